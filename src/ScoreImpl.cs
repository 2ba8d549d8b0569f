/*
 * Exposes the leaderboardID string of a Score as a getter block and a setter block. Both check
 * that the input is a Score before touching it, and send a null or wrong-typed input to the Error
 * outlet with a message.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.Impl;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region leaderboardID-Get

    /// <summary>
    /// Return leaderboardID (String) property of Score
    /// </summary>
    [VisualLogicBlock("leaderboardID", "UnityEngine/Score", ParentName = "Score Get"), VisualLogicBlockDescription("Return leaderboardID (String) property of Score")]
    public class ScoreleaderboardIDGet : LogicBlock
    {
        public Variable ScoreIn;
        public Variable leaderboardidOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() 
        {
            var target = ScoreIn.Value as Score;
            // The null test is turned into 1 or 0 so the switch picks the success or error case.
            // Score is a plain class, so this is an ordinary reference check.
            switch (target != null ? 1 : 0)
            {                
                case 1:
                    leaderboardidOut.Value = target.leaderboardID;
                    ActivateTrigger();
                    break;
                    
                case 0:
                    errorMessage.Value = "Score is NULL";
                    ActivateTrigger("Error");
                    break;
                    
            }
           
        }
    }
    #endregion
    #region leaderboardID-Set

    /// <summary>
    /// Sets leaderboardID (String) property of Score
    /// </summary>
    [VisualLogicBlock("leaderboardID", "UnityEngine/Score", ParentName = "Score Set"), VisualLogicBlockDescription("Sets leaderboardID (String) property of Score")]
    public class ScoreleaderboardIDSet : LogicBlock
    {
        public Variable ScoreIn;
        public Variable leaderboardIDIn;
        
        public Variable ScoreOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() 
        {
            var target = ScoreIn.Value as Score;
            switch (target != null ? 1 : 0)
            {                
                case 1:
                    // The cast throws InvalidCastException for a non-string value but accepts
                    // null. The Score is changed in place.
                    target.leaderboardID = (string) leaderboardIDIn.Value;
                    // ScoreOut holds the same reference as ScoreIn, so every other holder of that
                    // Score sees the new ID.
                    ScoreOut.Value = target;
                    ActivateTrigger();
                    break;
                    
                case 0:
                    errorMessage.Value = "Score is NULL";
                    ActivateTrigger("Error");
                    break;
                    
            }
           
        }
    }
    #endregion
}
