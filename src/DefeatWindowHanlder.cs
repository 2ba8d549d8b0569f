/*
 * Runs the defeat window and holds the shared rule for the Next button. Start registers message
 * handlers. UpdateScore messages keep the latest score. Show_DefeatWindow opens the second window
 * message, writes the score and level label, and applies the Next-button rule with victory false.
 * Restart reloads the active scene. Next picks the following level by campaign type.
 * SetNextLevelState is static and is also called by the victory window.
 */
using System.Collections;
using Obvobex.AGUI.FSM;
using Obvobex.AGUI.Message;
using Pirates.Controll;
using Pirates.Tool;
using UnityEngine;

public class DefeatWindowHanlder : MonoBehaviour
{
    [SerializeField]
    private AccessTextScript countScore = null;

    [SerializeField]
    private AccessTextScript levelNumber = null;

    private int score;

    public void Start()
    {
        Manager.MessageRegister(this, Name.Click_RestartLevel.ToString(), RestartLevelHandler);
        // The lambda parameter reuses the name countScore but only stores the int in score, so the
        // window shows the last value received before it opened.
        Manager.MessageRegister<int>(this, ScoreCmd.UpdateScore.ToString(), (countScore) => score = countScore);
        Manager.MessageRegister(this, Name.Click_NextLevel.ToString(), NextLevelHandler);
        Manager.MessageRegister(this, Name.Show_DefeatWindow.ToString(), CallAdvancedDefeat);
    }

    private void CallAdvancedDefeat()
    {
        OnDefeatOpen();
        SetNextLevelState(false, this);
    }

    private void OnDefeatOpen()
    {
        Manager.MessageCall(this, Name.Show_DefeatWindow2.ConvertToString());
        countScore.SetText(score.ToString());
        levelNumber.SetText(GameLevelsManager.GetCompanyAndLevelNumber());
    }

    private void RestartLevelHandler()
    {
        SceneManager.Instance.LoadLevel(SceneManager.GetActiveSceneName());
    }

    private void NextLevelHandler()
    {
        string currentLevelName = SceneManager.GetActiveSceneName();
        // GEO and Bonus levels always go to the next company level; other types advance only when
        // the current level is not the last in its company, otherwise nothing loads.
        switch (GameLevelsManager.GetTypeCompaignLevel(GameLevelsManager.GetTypeCampainForName(currentLevelName)))
        {
            case TypeCompaignLevel.GEO:
                LoadGeoOrBonus(currentLevelName);
                break;
            case TypeCompaignLevel.Bonus:
                LoadGeoOrBonus(currentLevelName);
                break;
            default:
                if (!GameToolsFactory.Instanse.LevelScoreManager.IsLastLevelInCompany(currentLevelName))
                    LoadSelectLevel(GameLevelsManager.GetNextCompanyLevel(currentLevelName));
                break;
        }
    }

    private void LoadGeoOrBonus(string levelName)
    {
        LoadSelectLevel(GameLevelsManager.GetNextCompanyLevel(SceneManager.GetActiveSceneName()));
    }

    /// <summary>
    /// Checks run in order: last level disables Next; an already open next level leaves it enabled;
    /// a non-Compaign type disables it; a victory leaves it enabled; a completed current level
    /// leaves it enabled; otherwise it is disabled. For example, losing an uncompleted campaign
    /// level whose next level is locked disables Next.
    /// </summary>
    public static void SetNextLevelState(bool victory, object invoker)
    {
        string curLevelName = SceneManager.GetActiveSceneName();

        if (GameToolsFactory.Instanse.LevelScoreManager.IsLastLevelInCompany(curLevelName))
        {
            Manager.MessageCall(invoker, Name.Disable_ButtonNext.ConvertToString());
            return;
        }

        string nextLvl = GameLevelsManager.GetNextCompanyLevel(curLevelName);
        LevelDataInfo nextLvlInfo = GameToolsFactory.Instanse.LevelScoreManager.GetLevelInfo(nextLvl);
        if (nextLvlInfo.IsOpen) return;


        TypeCompaignLevel curLvlType = GameLevelsManager.GetTypeCompaignLevel(GameLevelsManager.GetTypeCampainForName(curLevelName));
        
        if (curLvlType != TypeCompaignLevel.Compaign)
        {
            Manager.MessageCall(invoker, Name.Disable_ButtonNext.ConvertToString());
            return;
        }
        
        if (victory) return;
        Debug.Log(GameToolsFactory.Instanse.LevelScoreManager.GetLevelInfo(curLevelName).IsComplete);
        if (GameToolsFactory.Instanse.LevelScoreManager.GetLevelInfo(curLevelName).IsComplete) return;
        
        Manager.MessageCall(invoker, Name.Disable_ButtonNext.ConvertToString());
    }

    private void LoadSelectLevel(string sceneName)
    {
        StartCoroutine(LoadAfter(sceneName));
    }
    /// <summary>
    /// The scene load is deferred until the end of the current frame.
    /// </summary>
    IEnumerator LoadAfter(string levelName)
    {
        yield return new WaitForEndOfFrame();
        SceneManager.Instance.LoadLevel(levelName);
    }
}
