/*
 * Runs the victory window. One frame after start it records whether the level was already complete
 * and sums the scores of all non-bonus DeathObjects into _startScore. When the victory message
 * arrives with the final score, it saves any new record and star count and deposits coins, then
 * counts the score up on screen in steps while lighting stars. The same message also calls
 * DefeatWindowHanlder.SetNextLevelState with victory set, to update the next-level button.
 */
using Pirates.Controll;
using Pirates.Tool;
using Pirates.Tool.Core;
using UnityEngine;
using Obvobex.AGUI.Message;
using static Obvobex.AGUI.Message.Manager;
using Obvobex.AGUI.Attributes;
using Obvobex.AGUI.MonoBehaviours;
using System.Collections;
using System.Collections.Generic;

[Group("TORREDOR")]
public class VictoryWindowHandler : ObvobexGUIEventHandler
{
    /// <summary>
    /// The on-screen counter advances by this many points per tick.
    /// </summary>
    private const int StepScore = 1000;
    [SerializeField]
    private AccessTextScript countScore;
    [SerializeField]
    private List<MeshRenderer> stars;

    [SerializeField]
    private AccessTextScript countPrefScore;

    [SerializeField]
    private List<MeshRenderer> prefStars;

    private int _startScore;

    [SerializeField]
    private int sceneSumRewardCoins;
	/// <summary>
	/// Read before this level's score is saved, so it reflects the state before the current win.
	/// </summary>
	private bool levelCompleteBefore;
    private int _finishScore;
    private int _countScore;

    [SerializeField]
    private float TimeSetScore = 2f;

    internal override void AStart()
    {
        StartCoroutine("LateStart");
    }
    private IEnumerator LateStart()
    {
        // wait for sync with LevelScoreManager
        yield return null;

        levelCompleteBefore = GetLevelScoreManager().GetLevelInfo(SceneManager.GetActiveSceneName()).IsComplete;
		// A first completion sends the disable-high-score message after 0.2 seconds, and the
		// new-high-score message at the end of the count is then never sent.
		if(!levelCompleteBefore) StartCoroutine(WaitToDisableHighScore());
        Obvobex.AGUI.Message.Manager.MessageRegister<int>(this, Name.Show_VictoryWindow.ToString(), OnVictoryOpen);
        Obvobex.AGUI.Message.Manager.MessageRegister<CoinInfo>(this, CoinsCommand.RewardCoins.ToString(), RewardCoinsHandler);
        Obvobex.AGUI.Message.Manager.MessageRegister<int>(
            this,
            Name.Show_VictoryWindow.ToString(),
            (a) =>
            {
                DefeatWindowHanlder.SetNextLevelState(true, this);
            }
            );

        // _startScore is the level's maximum obtainable score; objects tagged Bonus are left out.
        // It is the divisor for the star coefficient and for the coin deposit.
        foreach (var dob in FindObjectsOfType(typeof(DeathObject)) as DeathObject[])
        {
            if (dob.tag == "Bonus") continue;
            _startScore += dob.gameScore.score;
        }
    }
	private IEnumerator WaitToDisableHighScore()
    {
		yield return new WaitForSeconds(0.2f);
		MessageCall (this, Name.Disable_HighScore.ConvertToString());
    }
    internal override void AOnDestroy()
    {
        Obvobex.AGUI.Message.Manager.MessageUnRegister<int>(this, Name.Show_VictoryWindow.ToString(), OnVictoryOpen);
    }

    private static aLevelMemory GetLevelScoreManager()
    {
        return GameToolsFactory.Instanse.LevelScoreManager;
    }

    void OnVictoryOpen(int gameScore)
    {
        OnEvent(gameScore);
        countPrefScore.SetText(GameLevelsManager.GetCompanyAndLevelNumber());
        StartCoroutine(ShowScoreDelayed(gameScore));
    }

    private void RewardCoinsHandler(CoinInfo info)
    {
        // Adds up reward coins reported during the scene, starting from the inspector value.
        sceneSumRewardCoins += info.count;
    }

    private IEnumerator ShowScoreDelayed(int levelCountScore)
    {
        var curLevelName = SceneManager.GetActiveSceneName();
        _countScore = _finishScore = levelCountScore;
        var prevRecord = GetLevelScoreManager().GetLevelInfo(curLevelName).Score;

        var countStar = ScoreManagerNm.GetCoutnenableStars(GetDestroyedCoeff());
        // The deposit is computed from the passed score before the record is saved, so prevRecord
        // still holds the old best.
        DepositCoins(levelCountScore, IsNewRecord(_finishScore, prevRecord));
		if (IsNewRecord (_finishScore, prevRecord))
			GetLevelScoreManager().SaveLevelscore(curLevelName, _finishScore);
        // The star count only ever rises; a worse run never lowers a stored count.
        if (GetLevelScoreManager().GetLevelInfo(curLevelName).Stars < countStar)
            GetLevelScoreManager().SetCountStars(curLevelName, countStar);

        yield return new WaitForSeconds(.1f);
        // play sound
        MessageCall(this, Name.TickSoundScore.ConvertToString());

        // With a final score of 2500 the ticks show 0, 1000 and 2000, while _countScore goes 1500,
        // 500, then 0 because 500 is below StepScore. The text after the loop shows 2500. A score
        // of 0 skips the loop entirely.
        while (_countScore != 0)
        {
            var txtScore = Mathf.Clamp(_finishScore - _countScore, 0, _finishScore);
            countScore.SetText(txtScore.ToString());
            var coeff = (float)txtScore / (float)_finishScore;
            if (_countScore < StepScore)
            { 
                _countScore = 0;
            }
            else
            {
                _countScore -= StepScore;
            }

            if (countStar > 0)
            {
                // With 3 earned stars the coefficients 0, 0.4 and 0.8 light 1, 2 and 3 stars
                // (0*3+1, 2.2 and 3.4 truncated). The stars list needs at least as many entries as
                // earned stars.
                IndicateStars((int)(coeff * countStar + 1));
            }
            // The delay scales inversely with the score: 2 seconds over 2500 points times 400
            // gives 0.32 seconds per tick.
            yield return new WaitForSeconds((TimeSetScore / levelCountScore) * 400);
        }
        countScore.SetText(Mathf.Clamp(_finishScore - _countScore, 0, _finishScore).ToString());
        // The high-score message is sent only for a beaten record on a level that was completed
        // before this win.
        if (IsNewRecord(_finishScore, prevRecord) && levelCompleteBefore)
        {
            MessageCall(this, Name.NewHighScore.ConvertToString());
        }
    }

    private bool IsNewRecord(int newScore, int prevRecord)
    {
        return (newScore > prevRecord);
    }

    private float GetDestroyedCoeff()
    {
        var bonus = ScoreManagerNm.Instance.bonusReward;
        // The ratio of _finishScore to _startScore minus bonus is clamped to 0..1.
        return Mathf.Clamp01((float)_finishScore / (float)(_startScore - bonus));
    }

    private void IndicateStars(int countStars)
    {
        // Stars already lit are skipped, so each star plays its tick sound only once.
        for (int i = 0; i <= countStars - 1; i++)
        {
            if (stars[i].enabled) continue;
            stars[i].enabled = true;
            MessageCall(this, Name.TickSoundStart.ConvertToString());
        }
    }

    private void DepositCoins(int countScore, bool newRecord)
    {
        var rewardCoinsCount = SceneResourseNm.Instanse.GetRewardCoinsToLevel();
        // A score of 2500 out of 5000 with 100 reward coins deposits 50. Without a new record this
        // is quartered to 12.5, and the int cast adds 12.
        var depositCoins = (float)countScore / (float)_startScore * rewardCoinsCount;
        if (!newRecord) depositCoins = depositCoins / 4;
        AddCoins((int)depositCoins);
    }

    private void AddCoins(int rewardCoinsCount)
    {
        GameToolsFactory.GetCoinManager().AddCoins(rewardCoinsCount);
        // The added amount is broadcast so that listeners can show the coins just rewarded.
        Obvobex.AGUI.Message.Manager.MessageCall<int>(this, ScoreCmd.UpdateRewardCoins.ToString(), rewardCoinsCount);
    }
}
