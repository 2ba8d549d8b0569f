/*
 * Drives the defeat window: it keeps the latest score pushed by the score-update message, fills
 * the window's score and level texts when the show-defeat message arrives, and handles restart and
 * next-level clicks. Showing the window also runs the static SetNextLevelState, which the victory
 * window calls too, to decide whether the next-level button is disabled. Next-level loads go
 * through a coroutine that waits for the end of the frame before loading the scene.
 */
using Obvobex.AGUI.Message;
using Manager = Obvobex.AGUI.Message.Manager;
using Pirates.Controll;
using Pirates.Tool;
using Pirates.Tool.Core;
using UnityEngine;
using System.Collections;

public class DefeatWindowHanlder : MonoBehaviour
{
	[SerializeField]
	private AccessTextScript countScore;

	[SerializeField]
	private AccessTextScript levelNumber;

	private int score = 0;

	public void Start ()
	{
		Obvobex.AGUI.Message.Manager.MessageRegister (this, Name.Click_RestartLevel.ToString (), RestartLevelHandler);
		Obvobex.AGUI.Message.Manager.MessageRegister<int> (
			this,
			ScoreCmd.UpdateScore.ToString (), 
			(countScore) => {
			// Only the last score received before the window opens is displayed; if no update ever
			// arrives, the window shows 0.
			score = countScore;
		} 
		);
		Obvobex.AGUI.Message.Manager.MessageRegister (this, Name.Click_NextLevel.ToString (), NextLevelHandler);
		Obvobex.AGUI.Message.Manager.MessageRegister (this, Name.Show_DefeatWindow.ToString (), CallAdvancedDefeat);
	}

	private void CallAdvancedDefeat ()
	{
		this.OnDefeatOpen ();
		SetNextLevelState (false, this);

	}

	private void OnDefeatOpen ()
	{
		Obvobex.AGUI.Message.Manager.MessageCall (this, Name.Show_DefeatWindow2.ConvertToString ());
		countScore.SetText (score.ToString ());
		levelNumber.SetText (GameLevelsManager.GetCompanyAndLevelNumber ());
	}

	void RestartLevelHandler ()
	{
		SceneManager.Instance.LoadLevel (SceneManager.GetActiveSceneName ());
	}

	void NextLevelHandler ()
	{
		var curLevelName = SceneManager.GetActiveSceneName ();
		var type = GameLevelsManager.GetTypeCompaignLevel (
			GameLevelsManager.GetTypeCampainForName (curLevelName));
		// GEO and Bonus levels always load the next company level, while other types load it only
		// when the current level is not the last in its company, so a click on the last level does
		// nothing here.
		switch (type) {
		case TypeCompaignLevel.GEO:
			LoadGeoOrBonus (curLevelName);
			break;
		case TypeCompaignLevel.Bonus:
			LoadGeoOrBonus (curLevelName);
			break;
		default:
			if (!GameToolsFactory.Instanse.LevelScoreManager.IsLastLevelInCompany (curLevelName))
				LoadSelectLevel (GameLevelsManager.GetNextCompanyLevel (curLevelName));
			break;
		}
	}

	void LoadGeoOrBonus (string curLevelName)
	{
		var nextLevel = GameLevelsManager.GetNextCompanyLevel (SceneManager.GetActiveSceneName ());
		LoadSelectLevel (nextLevel);
	}

	/// <summary>
	/// Rules in order: the last level of a company always disables the next button; an already open
	/// next level leaves it untouched; a non-Compaign level disables it; a victory leaves it; a
	/// defeat disables it only when the current level was never completed. The invoker is passed as
	/// the sender of the disable message.
	/// </summary>
	public static void SetNextLevelState (bool victory, object invoker)
	{
		var curLevelName = SceneManager.GetActiveSceneName ();
		if (GameToolsFactory.Instanse.LevelScoreManager.IsLastLevelInCompany (curLevelName)) {
			Obvobex.AGUI.Message.Manager.MessageCall (invoker, Name.Disable_ButtonNext.ConvertToString ());
			return;
		}
		var nextLevelName = GameLevelsManager.GetNextCompanyLevel (curLevelName);
		LevelDataInfo nextLevelInfo = GameToolsFactory.Instanse.LevelScoreManager.GetLevelInfo (nextLevelName);
		if (nextLevelInfo.IsOpen)
			return;
		if (GameLevelsManager.GetTypeCompaignLevel (GameLevelsManager.GetTypeCampainForName (curLevelName)) != TypeCompaignLevel.Compaign) {
			Obvobex.AGUI.Message.Manager.MessageCall (invoker, Name.Disable_ButtonNext.ConvertToString ());
			return;
		}
		if (victory)
			return;
		Debug.Log (GameToolsFactory.Instanse.LevelScoreManager.GetLevelInfo (curLevelName).IsComplete);
		if (GameToolsFactory.Instanse.LevelScoreManager.GetLevelInfo (curLevelName).IsComplete)
			return;
		Obvobex.AGUI.Message.Manager.MessageCall (invoker, Name.Disable_ButtonNext.ConvertToString ());
	}

	void LoadSelectLevel (string sceneName)
	{
		StartCoroutine (LoadAfter (sceneName));
	}

	IEnumerator LoadAfter (string levelName)
	{
		// The scene load is deferred until the end of the frame in which the click was handled.
		yield return new WaitForEndOfFrame ();
		SceneManager.Instance.LoadLevel (levelName);
	}

}
