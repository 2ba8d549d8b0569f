/*
 * Runs the victory screen: it animates the score, lights stars, saves records and stars, and
 * deposits coins. LateStart waits one frame, records whether the level was already complete,
 * registers handlers and sums the score of every non-Bonus DeathObject as the maximum score.
 * Show_VictoryWindow with the level score triggers OnVictoryOpen, which starts ShowScoreDelayed.
 * RewardCoins messages add to sceneSumRewardCoins.
 */
using System.Collections;
using System.Collections.Generic;
using Obvobex.AGUI.FSM;
using Obvobex.AGUI.Message;
using Pirates.Controll;
using Pirates.Tool;
using UnityEngine;
using ACCESS.Attributes;

[Group("TORREDOR")]
public class VictoryWindowHandler : AccessEventHandler 
{
    /// <summary>
    /// Score subtracted from the remaining count on each animation tick.
    /// </summary>
    private const int StepScore = 1000;
    [SerializeField]
    private AccessTextScript countScore = null;
    [SerializeField]
    private List<MeshRenderer> stars = new List<MeshRenderer>();

    [SerializeField]
    private AccessTextScript countPrefScore = null;
    [SerializeField]
    private List<MeshRenderer> prefStars = new List<MeshRenderer>();
    private int _startScore = 0;
    [SerializeField]
    private int sceneSumRewardCoins = 0;

    private bool levelCompleteBefore = false;

    [SerializeField]
    private float TimeSetScore = 2.0f;

    private int _finishScore = 0;
    private int _countScore = 0;

    void Start () 
    {
        // Проблема в том, что аргумент затирается при старции корутина
        StartCoroutine("LateStart");
    }

    private IEnumerator LateStart()
    {
        yield return null;
        // Read before this victory saves anything, so it reflects earlier runs; it decides between
        // hiding and announcing a new high score.
        levelCompleteBefore = GetLevelScoreManager().GetLevelInfo(SceneManager.GetActiveSceneName()).IsComplete;
        if (!levelCompleteBefore)
        {
            // Хак в связи с нестабильностью fsm, дисейбля экрана New HighScore
            StartCoroutine(WaitToDisableHighScore());
        }

        Manager.MessageRegister<int>(this, Name.Show_VictoryWindow.ToString(), OnVictoryOpen);
        Manager.MessageRegister<CoinInfo>(this, CoinsCommand.RewardCoins.ToString(), RewardCoinsHandler);
        // A second handler on the same message applies the Next-button rule with victory true.
        Manager.MessageRegister(this, Name.Show_VictoryWindow.ToString(), (int a) => DefeatWindowHanlder.SetNextLevelState(true, this));

        // Bonus-tagged objects are skipped, so _startScore totals the other objects' scores and
        // later serves as the divisor for stars and coins.
        foreach (var dob in FindObjectsOfType(typeof (DeathObject)) as DeathObject[])
        {
            if (dob.tag == "Bonus") continue;
            _startScore += dob.gameScore.score;
        }
    }

    private IEnumerator WaitToDisableHighScore()
    {
        yield return new WaitForSeconds(0.2f);
        Manager.MessageCall(this, Name.Disable_HighScore.ConvertToString());
    }

    internal override void AOnDestroy()
    {
        Manager.MessageUnRegister<int>(this, Name.Show_VictoryWindow.ToString(), OnVictoryOpen);
    }

    private aLevelMemory GetLevelScoreManager()
    {
        return GameToolsFactory.Instanse.LevelScoreManager;
    }

    private void OnVictoryOpen(int gameScore)
    {
        OnEvent(gameScore);

        countPrefScore.SetText(GameLevelsManager.GetCompanyAndLevelNumber());

        StartCoroutine(ShowScoreDelayed(gameScore));
    }
    private void RewardCoinsHandler(CoinInfo info)
    {
        sceneSumRewardCoins += info.count;
    }

    private IEnumerator ShowScoreDelayed(int levelCountScore)
    {
        var curLevelName = SceneManager.GetActiveSceneName();

        _countScore = _finishScore = levelCountScore;
        int prevRecord = GetLevelScoreManager().GetLevelInfo(curLevelName).Score;
        // Must follow the assignment above, since GetDestroyedCoeff divides _finishScore, which
        // would otherwise still be 0.
        int countStar = ScoreManagerNm.GetCoutnenableStars(GetDestroyedCoeff());
        // Coins are deposited before the record is saved, so the comparison still uses the
        // previous record.
        DepositCoins(levelCountScore, IsNewRecord(_finishScore, prevRecord));

        if (IsNewRecord(_finishScore, prevRecord))
            GetLevelScoreManager().SaveLevelscore(curLevelName, _finishScore);

        if (GetLevelScoreManager().GetLevelInfo(curLevelName).Stars < countStar)
        {
            GetLevelScoreManager().SetCountStars(curLevelName, countStar);
        }

        yield return new WaitForSeconds(0.1f);

        Manager.MessageCall(this, Name.TickSoundScore.ConvertToString());

        while (_countScore != 0)
        {
            // Displayed value is finish minus remaining, so it counts up; for 2500 the ticks show
            // 0, 1000, 2000 and the line after the loop shows 2500. A score of 0 skips the loop.
            var txtScore = Mathf.Clamp(_finishScore - _countScore, 0, _finishScore);
            countScore.SetText(txtScore.ToString());
            float coeff = (float)txtScore / _finishScore;

            if (_countScore < StepScore) _countScore = 0;
            else _countScore -= StepScore;

            if(countStar > 0)
                IndicateStars((int)(coeff * countStar + 1));
            // Tick delay is TimeSetScore / score * 400; for 2.0 and 2500 that is 0.32 s.
            yield return new WaitForSeconds(TimeSetScore / levelCountScore * 400);
        }
        countScore.SetText(Mathf.Clamp(_finishScore - _countScore, 0, _finishScore).ToString());
        IndicateStars(countStar);
        
        // Announced only on replays that beat the earlier record; first completions had the
        // high-score screen disabled in LateStart.
        if (IsNewRecord(_finishScore, prevRecord) && levelCompleteBefore)
        {
            Manager.MessageCall(this, Name.NewHighScore.ConvertToString());
        }
    }

    private bool IsNewRecord(int newScore, int prevRecord)
    {
        return newScore > prevRecord;
    }

    private float GetDestroyedCoeff()
    {
        var bonusReward = ScoreManagerNm.Instance.bonusReward;
        // Score divided by the non-bonus maximum less bonusReward, clamped to 0..1; 3000 / (4000 -
        // 1000) gives 1.
        return Mathf.Clamp01(_finishScore/(float)(_startScore - bonusReward));
    }

    private void IndicateStars(int countStars)
    {
        // Enables stars up to the given count, playing a tick only for stars not already lit; it
        // never hides any.
        for (int i = 0; i <= countStars - 1; i++)
        {
            if (stars[i].enabled) continue;
            stars[i].enabled = true;
            Manager.MessageCall(this, Name.TickSoundStart.ConvertToString());
        }
    }

    private void DepositCoins(int countScore, bool newRecord)
    {
        var fullCoins = SceneResourseNm.Instanse.GetRewardCoinsToLevel();
        // Share of the maximum score times the level's reward; 2000 of 4000 with 100 coins gives
        // 50, and without a new record (int)(50 / 4) gives 12.
        var rewCoins = (float)countScore / _startScore * fullCoins;
        if (!newRecord)
        {
            rewCoins = (int)(rewCoins / 4f);
        }
        AddCoins((int) rewCoins);
    }

    private void AddCoins(int rewardCoinsCount)
    {
        GameToolsFactory.GetCoinManager().AddCoins(rewardCoinsCount);
        Manager.MessageCall(this, ScoreCmd.UpdateRewardCoins.ToString(), rewardCoinsCount);
    }
}
