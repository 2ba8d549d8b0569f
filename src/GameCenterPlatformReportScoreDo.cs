/*
 * Submits a score to a leaderboard on a GameCenterPlatform supplied on GameCenterPlatformIn. In
 * sends a missing or mistyped instance to the Error trigger. Otherwise it calls ReportScore with
 * the score, the board ID and the callback, echoes those three inputs, stores the platform in
 * result and fires the default trigger.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngine.SocialPlatforms.GameCenter;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("ReportScore", "UnityEngine/GameCenterPlatform", ParentName = "[Inherited] GameCenterPlatform Do")]
    [VisualLogicBlockDescription(@"GameCenterPlatform.ReportScore()

Input parameters:
 - GameCenterPlatform Instance (GameCenterPlatform)
 - score (Int64)
 - board (String)
 - callback (Action`1)

Output parameters:
 - score (Int64)
 - board (String)
 - callback (Action<Boolean>)
")]
    public class GameCenterPlatformReportScoreDo : LogicBlock
    {
        public Variable GameCenterPlatformIn = null;
        public Variable errorMessage = null;
        public Variable scoreIn = null;
        public Variable scoreOut = null;
        public Variable boardIn = null;
        public Variable boardOut = null;
        public Variable callbackIn = null;
        public Variable callbackOut = null;
        public Variable result = null;

        public GameCenterPlatformReportScoreDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            var instance = this.GameCenterPlatformIn.Value as GameCenterPlatform;
            // The as cast yields null for an empty port and for a value of another type. Both
            // cases write errorMessage and fire Error before any score is sent.
            if (instance == null)
            {
                this.errorMessage.Value = "GameCenterPlatform Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // The score is cast to Int64 and the board to String, in the order ReportScore
            // expects. The Action<Boolean> callback receives the outcome of the report.
            instance.ReportScore((Int64)scoreIn.Value,
								(String)boardIn.Value,
								(Action<Boolean>)callbackIn.Value
								);
            this.scoreOut.Value = this.scoreIn.Value;
            this.boardOut.Value = this.boardIn.Value;
            this.callbackOut.Value = this.callbackIn.Value;

            // Return the result
            result.Value = instance;

            // The trigger fires after the call returns, not after the callback runs. result
            // carries only the platform instance.
            this.ActivateTrigger();
        }
    }
}
