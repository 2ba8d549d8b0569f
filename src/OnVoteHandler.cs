/*
 * Shows a vote prompt widget after enough play time and rewards the player when the app resumes
 * after the prompt. Start keeps the object across scenes and reruns Subscribe on every level load.
 * Each run registers handlers and, at the end of the frame, calls CheckInstance. CheckInstance
 * either creates the widget, if an earlier wait set the flag, or starts a wait that sets it.
 * Cancel and confirm persist a key that stops further prompts; "later" persists a deadline.
 */
using System.Collections;
using Obvobex.AGUI.FSM;
using Obvobex.AGUI.Message;
using UnityEngine;
using ACCESS.Attributes;

[Group("Pirates/GUI")]
public class OnVoteHandler : AccessEventHandler
{
    const string canceled = "voteCanceled";
    const string late = "voteLate";

    public GameObject widgetPrefab;
    public GameObject widgetPrefabLight;
    bool isActive;
    bool showAfterLoadScene;
    /// <summary>
    /// Default wait is 300 seconds.
    /// </summary>
    public float timeShowAfterRunGame = 5 * 60;

    void Start()
    {
        this.MakeMeDontDestroy(this.gameObject);
        SceneManager.AddOnLevelWasLoadListner(this.Subscribe);
        Subscribe();
    }

    internal override void AOnDestroy()
    {
        Unsubscribe();
    }

    void Subscribe()
    {
        Manager.MessageRegister(this, Name.Vote_Button_Canceled.ConvertToString(), OnVoteCanceled);
        Manager.MessageRegister(this, Name.Vote_Button_Confirm.ConvertToString(), OnVoteConfirm);
        Manager.MessageRegister(this, Name.Vote_Button_Late.ConvertToString(), OnVoteLate);
        StartCoroutine(OnLevelLoadUpdate());
    }

    void Unsubscribe()
    {
        Manager.MessageUnRegister(this, Name.Vote_Button_Canceled.ConvertToString(), OnVoteCanceled);
        Manager.MessageUnRegister(this, Name.Vote_Button_Confirm.ConvertToString(), OnVoteConfirm);
        Manager.MessageUnRegister(this, Name.Vote_Button_Late.ConvertToString(), OnVoteLate);
    }

    IEnumerator OnLevelLoadUpdate()
    {
        yield return new WaitForEndOfFrame();
        CheckInstance();
    }

    void CheckInstance()
    {
        // Both cancel and confirm write this key, so either one stops the prompt; the stored 0 or
        // 1 is not read here.
        if (PlayerPrefs.HasKey(canceled))
            return;
        if (Application.internetReachability == NetworkReachability.NotReachable)
            return;
        if (!FSMCore.GetStateCondition(FSMStates.Game_InPlay))
            return;

        if (showAfterLoadScene)
        {
            Instance();
            showAfterLoadScene = false;
            return;
        }
        // The stored "later" deadline is wall-clock seconds, so it holds across runs.
        var time = PlayerPrefs.GetFloat(late, 0);
        if (time > NowSeconds())
            return;

        // The widget is not created here; the wait only sets the flag, and the next passing check
        // after it, such as a later level load, creates it. With the default 300 s, a level loaded
        // after five minutes of play shows it.
        StartCoroutine(WaitBeforeShow());
    }

    void Instance()
    {
        isActive = true;
        if (LightUtil.IsLightVersion())
            Instantiate(widgetPrefabLight);
        else
            Instantiate(widgetPrefab);
    }

    IEnumerator WaitBeforeShow()
    {
        yield return new WaitForSeconds(this.timeShowAfterRunGame);
        showAfterLoadScene = true;
    }

    /// <summary>
    /// Only a resume after the widget was created sends the reward, and isActive is cleared so it
    /// is sent once per widget.
    /// </summary>
    protected void OnApplicationPause(bool pause)
    {
        if (!isActive)
            return;
        if (pause)
            return;

        Manager.MessageCall(this, Name.Vote_RewardPlayer.ConvertToString());

        isActive = false;
    }

    void OnVoteCanceled()
    {
        PlayerPrefs.SetInt(canceled, 0);
    }

    void OnVoteConfirm()
    {
        PlayerPrefs.SetInt(canceled, 1);
    }

    void OnVoteLate()
    {
        // Postpones the prompt by 86400 seconds (24 hours) of wall-clock time.
        PlayerPrefs.SetFloat(late, NowSeconds() + 24 * 60 * 60);
    }

    static float NowSeconds()
    {
        return (float)(System.DateTime.UtcNow - new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc)).TotalSeconds;
    }
}
