/*
 * Offers a vote prompt widget from an object that survives scene loads. On each level load it
 * checks, at the end of the frame, that no answer is stored, the network is reachable and the game
 * is in play. A check with no pending postponement starts a timer, and once the timer sets the
 * flag, the next check creates the widget. Answers and postponements persist in PlayerPrefs, and
 * resuming the app after the widget appeared sends the reward message once.
 */
using Obvobex.AGUI.FSM;
using UnityEngine;
using System.Collections;
using Obvobex.AGUI.Attributes;
using Obvobex.AGUI.MonoBehaviours;
using Obvobex.AGUI.Message;
using static Obvobex.AGUI.Message.Manager;

[Group("Pirates/GUI")]
public class OnVoteHandler : ObvobexGUIEventHandler
{
	private const string canceled = "voteCanceled";
	private const string late = "voteLate";
	public GameObject widgetPrefab;
	public GameObject widgetPrefabLight;
	
	bool isActive;
	
	bool showAfterLoadScene;
	
	public float timeShowAfterRunGame = 300f;
	internal override void AStart ()
	{
		// OnLevelWasLoaded calls Subscribe again, which registers the same handlers once more;
		// only one Unsubscribe runs on destroy.
		SceneManagerExtension.MakeMeDontDestroy (this, this.gameObject);
		SceneManager.AddOnLevelWasLoadListner (Subscribe);
		this.Subscribe ();
	}

	internal override void AOnDestroy ()
	{
		this.Unsubscribe ();
	}

	void Subscribe ()
	{
		MessageRegister (this, Name.Vote_Button_Canceled.ConvertToString (), OnVoteCanceled);
		MessageRegister (this, Name.Vote_Button_Confirm.ConvertToString (), OnVoteConfirm);
		MessageRegister (this, Name.Vote_Button_Late.ConvertToString (), OnVoteLate);
		StartCoroutine (OnLevelLoadUpdate ());
		
	}
	
	void Unsubscribe ()
	{

		MessageUnRegister (this, Name.Vote_Button_Canceled.ConvertToString (), OnVoteCanceled);
		MessageUnRegister (this, Name.Vote_Button_Confirm.ConvertToString (), OnVoteConfirm);
		MessageUnRegister (this, Name.Vote_Button_Late.ConvertToString (), OnVoteLate);
		
	}

	IEnumerator OnLevelLoadUpdate ()
	{
		// The check runs at the end of the frame in which Subscribe ran.
		yield return new WaitForEndOfFrame ();
		CheckInstance ();
		
	}
	
	void CheckInstance ()
	{
		// Confirm and cancel both write this key, so either answer stops the prompt for good. Only
		// the key's presence is checked, not the 0 or 1 stored.
		if (PlayerPrefs.HasKey (canceled)) {
			return;
		}
		if (Application.internetReachability == NetworkReachability.NotReachable)
			return;
		if (!FSMCore.GetStateCondition (FSMStates.Game_InPlay)) {
			return;
		}
		
		// The widget therefore appears on a check made at least timeShowAfterRunGame seconds (300
		// by default) after an earlier qualifying check, and the flag is then reset.
		if (showAfterLoadScene) {
			Instance ();
			showAfterLoadScene = false;
			return;
		}
		
		// The "late" deadline is compared with the wall-clock time in seconds, so it holds
		// across restarts.
		var time = PlayerPrefs.GetFloat (late, 0f);
		if (time > NowSeconds ()) {
			return;
		}
		StartCoroutine (WaitBeforeShow ());
	}

	void Instance ()
	{
		isActive = true;
		if (LightUtil.IsLightVersion ()) {
			Instantiate (widgetPrefabLight);
		} else {
			Instantiate (widgetPrefab);
		}
	}
	
	IEnumerator WaitBeforeShow ()
	{
		yield return new WaitForSeconds (timeShowAfterRunGame);
		this.showAfterLoadScene = true;
	}
	
	protected void OnApplicationPause (bool pause)
	{
		// The reward goes out on the first resume after a widget was created, and clearing
		// isActive keeps later resumes from sending it again.
		if (!isActive) {
			return;
		}
		if (pause) {
			return;
		}
		MessageCall (this, Name.Vote_RewardPlayer.ConvertToString ());
		isActive = false;
		
	}
	
	private void OnVoteCanceled ()
	{
		PlayerPrefs.SetInt (canceled, 0);
	}
	
	private void OnVoteConfirm ()
	{
		PlayerPrefs.SetInt (canceled, 1);
	}
	
	private void OnVoteLate ()
	{
		// Postpones the prompt by 86400 seconds, one day.
		PlayerPrefs.SetFloat (late, NowSeconds () + 60 * 60 * 24);
	}

	private static float NowSeconds ()
	{
		// Returns seconds since the Unix epoch in UTC, the same clock that OnVoteLate writes and
		// CheckInstance compares.
		return (float)(System.DateTime.UtcNow - new System.DateTime (1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc)).TotalSeconds;
	}
}
