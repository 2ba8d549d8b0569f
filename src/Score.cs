/*
 * Wraps the Social Platforms Score class as visual logic blocks: getters and a setter for its
 * fields, Do blocks that call its Set methods and ReportScore, and three constructor blocks. Each
 * block runs from its In entry trigger and reads its inputs from Variable fields bound in the
 * graph. Blocks that act on an instance cast ScoreIn.Value to Score with as, so a missing or
 * wrongly typed input goes to the Error trigger with a message. Constructor blocks use try/catch
 * and report any failure the same way. Outputs are always assigned before the success trigger is
 * activated.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngine.SocialPlatforms.Impl;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Reads the Int64 value field of a Score. valueOut receives a boxed long, so a downstream cast
    /// must be to long and not to int.
    /// </summary>
    [VisualLogicBlock("value", "UnityEngine/Score", ParentName="Score Get")]
    [VisualLogicBlockDescription("Return value (Int64) property of Score")]
    public class ScorevalueGet : LogicBlock
    {
        /// <summary>
        /// Score instance to read. Anything that is not a Score, including null, is routed to
        /// Error.
        /// </summary>
        public Variable ScoreIn;
        public Variable valueOut;
        /// <summary>
        /// Written only on the Error path. After a successful run it keeps whatever it held before.
        /// </summary>
        public Variable errorMessage;
        
        
        public ScorevalueGet()
        {
        }
    
        /// <summary>
        /// Registers the two output trigger names that In uses. The "Error" string here must match
        /// the one passed to ActivateTrigger.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var score = ScoreIn.Value as Score;
            // The as cast yields null for both a null input and a non-Score input, so case 0
            // covers both. Any non-null score takes the default branch.
            switch (score != null ? 1 : 0)
            {
                case 0:
                    errorMessage.Value = "Score is NULL";
                    ActivateTrigger("Error");
                    return;
                default:
                    valueOut.Value = score.value;
                    // This parameterless call is distinct from the named Error trigger and marks
                    // success once valueOut is set.
                    ActivateTrigger();
                    return;
            }
        }
    
    }
    
    /// <summary>
    /// Writes a new value into an existing Score and passes the same instance on through ScoreOut.
    /// </summary>
    [VisualLogicBlock("value", "UnityEngine/Score", ParentName="Score Set")]
    [VisualLogicBlockDescription("Sets value (Int64) property of Score")]
    public class ScorevalueSet : LogicBlock
    {
        public Variable ScoreIn;
        public Variable valueIn;
        public Variable ScoreOut;
        public Variable errorMessage;
        
        
        public ScorevalueSet()
        {
        }
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var score = ScoreIn.Value as Score;
            switch (score != null ? 1 : 0)
            {
                case 0:
                    errorMessage.Value = "Score is NULL";
                    ActivateTrigger("Error");
                    return;
                default:
                    // This is an unboxing cast, so valueIn must hold a boxed long. A boxed int
                    // such as 5 throws InvalidCastException here, and the exception leaves In
                    // before ScoreOut is set and before any trigger fires.
                    score.value = (long) valueIn.Value;
                    // Score is a class, so this is the mutated object itself, and every variable
                    // holding it sees the new value.
                    ScoreOut.Value = score;
                    ActivateTrigger();
                    return;
            }
        }
    
    }
    
    /// <summary>
    /// Copies the DateTime date field of a Score into dateOut as a boxed value. A null Score never
    /// reaches score.date.
    /// </summary>
    [VisualLogicBlock("date", "UnityEngine/Score", ParentName="Score Get")]
    [VisualLogicBlockDescription("Return date (DateTime) property of Score")]
    public class ScoredateGet : LogicBlock
    {
        public Variable ScoreIn;
        public Variable dateOut;
        public Variable errorMessage;
        
        
        public ScoredateGet()
        {
        }
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var score = ScoreIn.Value as Score;
            switch (score != null ? 1 : 0)
            {
                case 0:
                    errorMessage.Value = "Score is NULL";
                    ActivateTrigger("Error");
                    return;
                default:
                    dateOut.Value = score.date;
                    ActivateTrigger();
                    return;
            }
        }
    
    }
    
    /// <summary>
    /// Copies the formattedValue string. A null string is passed through as is and still takes the
    /// success path.
    /// </summary>
    [VisualLogicBlock("formattedValue", "UnityEngine/Score", ParentName="Score Get")]
    [VisualLogicBlockDescription("Return formattedValue (String) property of Score")]
    public class ScoreformattedValueGet : LogicBlock
    {
        public Variable ScoreIn;
        public Variable formattedvalueOut;
        public Variable errorMessage;
        
        
        public ScoreformattedValueGet()
        {
        }
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var score = ScoreIn.Value as Score;
            switch (score != null ? 1 : 0)
            {
                case 0:
                    errorMessage.Value = "Score is NULL";
                    ActivateTrigger("Error");
                    return;
                default:
                    formattedvalueOut.Value = score.formattedValue;
                    ActivateTrigger();
                    return;
            }
        }
    
    }
    
    /// <summary>
    /// Copies the userID string of a Score. It follows the same null rule as the other getters:
    /// only a missing Score goes to Error.
    /// </summary>
    [VisualLogicBlock("userID", "UnityEngine/Score", ParentName="Score Get")]
    [VisualLogicBlockDescription("Return userID (String) property of Score")]
    public class ScoreuserIDGet : LogicBlock
    {
        public Variable ScoreIn;
        public Variable useridOut;
        public Variable errorMessage;
        
        
        public ScoreuserIDGet()
        {
        }
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var score = ScoreIn.Value as Score;
            switch (score != null ? 1 : 0)
            {
                case 0:
                    errorMessage.Value = "Score is NULL";
                    ActivateTrigger("Error");
                    return;
                default:
                    useridOut.Value = score.userID;
                    ActivateTrigger();
                    return;
            }
        }
    
    }
    
    /// <summary>
    /// rankOut receives a boxed int, so a downstream unboxing cast must be to int.
    /// </summary>
    [VisualLogicBlock("rank", "UnityEngine/Score", ParentName="Score Get")]
    [VisualLogicBlockDescription("Return rank (Int32) property of Score")]
    public class ScorerankGet : LogicBlock
    {
        public Variable ScoreIn;
        public Variable rankOut;
        public Variable errorMessage;
        
        
        public ScorerankGet()
        {
        }
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var score = ScoreIn.Value as Score;
            switch (score != null ? 1 : 0)
            {
                case 0:
                    errorMessage.Value = "Score is NULL";
                    ActivateTrigger("Error");
                    return;
                default:
                    rankOut.Value = score.rank;
                    ActivateTrigger();
                    return;
            }
        }
    
    }
    
    /// <summary>
    /// Calls ReportScore on the given Score with the callback from callbackIn. It then copies the
    /// callback to callbackOut and the instance to result.
    /// </summary>
    [VisualLogicBlock("ReportScore", "UnityEngine/Score", ParentName="Score Do")]
    [VisualLogicBlockDescription("Score.ReportScore()\r\n\r\nInput parameters:\r\n - Score Instance \u0028Score\u0029\r\n - callback \u0028Action`1\u0029\r\n\r\nOutput parameters:\r\n - callback \u0028Action<Boolean>\u0029\r\n")]
    public class ScoreReportScoreDo : LogicBlock
    {
        public Variable ScoreIn;
        public Variable errorMessage;
        /// <summary>
        /// Must hold an Action&lt;bool&gt; or null. A delegate of any other type makes the cast
        /// throw before ReportScore is called.
        /// </summary>
        public Variable callbackIn;
        public Variable callbackOut;
        public Variable result;
        
        
        public ScoreReportScoreDo()
        {
        }
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var score = ScoreIn.Value as Score;
            switch (score != null ? 1 : 0)
            {
                case 0:
                    errorMessage.Value = "Score Instance is NULL";
                    ActivateTrigger("Error");
                    return;
                default:
                    // Action<bool> is a reference type, so the cast passes a null callbackIn
                    // through without throwing.
                    score.ReportScore((System.Action<bool>) callbackIn.Value);
                    callbackOut.Value = callbackIn.Value;
                    // result holds the same Score reference that came in through ScoreIn, not a
                    // new object.
                    result.Value = score;
                    ActivateTrigger();
                    return;
            }
        }
    
    }
    
    /// <summary>
    /// Calls SetDate on the given Score with dateIn. It then copies the date to dateOut and the
    /// instance to result.
    /// </summary>
    [VisualLogicBlock("SetDate", "UnityEngine/Score", ParentName="Score Do")]
    [VisualLogicBlockDescription("Score.SetDate()\r\n\r\nInput parameters:\r\n - Score Instance \u0028Score\u0029\r\n - date \u0028DateTime\u0029\r\n\r\nOutput parameters:\r\n - date \u0028DateTime\u0029\r\n")]
    public class ScoreSetDateDo : LogicBlock
    {
        public Variable ScoreIn;
        public Variable errorMessage;
        public Variable dateIn;
        public Variable dateOut;
        public Variable result;
        
        
        public ScoreSetDateDo()
        {
        }
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var score = ScoreIn.Value as Score;
            switch (score != null ? 1 : 0)
            {
                case 0:
                    errorMessage.Value = "Score Instance is NULL";
                    ActivateTrigger("Error");
                    return;
                default:
                    // Unboxing to DateTime throws on null as well as on a wrong type, so dateIn
                    // must be set before In runs.
                    score.SetDate((System.DateTime) dateIn.Value);
                    dateOut.Value = dateIn.Value;
                    result.Value = score;
                    ActivateTrigger();
                    return;
            }
        }
    
    }
    
    /// <summary>
    /// Calls SetFormattedValue with valueIn. It then copies the string and the instance to the
    /// outputs.
    /// </summary>
    [VisualLogicBlock("SetFormattedValue", "UnityEngine/Score", ParentName="Score Do")]
    [VisualLogicBlockDescription("Score.SetFormattedValue()\r\n\r\nInput parameters:\r\n - Score Instance \u0028Score\u0029\r\n - value \u0028String\u0029\r\n\r\nOutput parameters:\r\n - value \u0028String\u0029\r\n")]
    public class ScoreSetFormattedValueDo : LogicBlock
    {
        public Variable ScoreIn;
        public Variable errorMessage;
        public Variable valueIn;
        public Variable valueOut;
        public Variable result;
        
        
        public ScoreSetFormattedValueDo()
        {
        }
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var score = ScoreIn.Value as Score;
            switch (score != null ? 1 : 0)
            {
                case 0:
                    errorMessage.Value = "Score Instance is NULL";
                    ActivateTrigger("Error");
                    return;
                default:
                    // The string cast lets null through, unlike the DateTime and int casts in the
                    // neighbouring blocks. A value of any other type throws.
                    score.SetFormattedValue((string) valueIn.Value);
                    valueOut.Value = valueIn.Value;
                    result.Value = score;
                    ActivateTrigger();
                    return;
            }
        }
    
    }
    
    /// <summary>
    /// Calls SetUserID with userIDIn. It then copies the string and the instance to the outputs,
    /// using the same string cast rule as SetFormattedValue.
    /// </summary>
    [VisualLogicBlock("SetUserID", "UnityEngine/Score", ParentName="Score Do")]
    [VisualLogicBlockDescription("Score.SetUserID()\r\n\r\nInput parameters:\r\n - Score Instance \u0028Score\u0029\r\n - userID \u0028String\u0029\r\n\r\nOutput parameters:\r\n - userID \u0028String\u0029\r\n")]
    public class ScoreSetUserIDDo : LogicBlock
    {
        public Variable ScoreIn;
        public Variable errorMessage;
        public Variable userIDIn;
        public Variable userIDOut;
        public Variable result;
        
        
        public ScoreSetUserIDDo()
        {
        }
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var score = ScoreIn.Value as Score;
            switch (score != null ? 1 : 0)
            {
                case 0:
                    errorMessage.Value = "Score Instance is NULL";
                    ActivateTrigger("Error");
                    return;
                default:
                    score.SetUserID((string) userIDIn.Value);
                    userIDOut.Value = userIDIn.Value;
                    result.Value = score;
                    ActivateTrigger();
                    return;
            }
        }
    
    }
    
    /// <summary>
    /// Calls SetRank with rankIn. It then copies the rank and the instance to the outputs.
    /// </summary>
    [VisualLogicBlock("SetRank", "UnityEngine/Score", ParentName="Score Do")]
    [VisualLogicBlockDescription("Score.SetRank()\r\n\r\nInput parameters:\r\n - Score Instance \u0028Score\u0029\r\n - rank \u0028Int32\u0029\r\n\r\nOutput parameters:\r\n - rank \u0028Int32\u0029\r\n")]
    public class ScoreSetRankDo : LogicBlock
    {
        public Variable ScoreIn;
        public Variable errorMessage;
        public Variable rankIn;
        public Variable rankOut;
        public Variable result;
        
        
        public ScoreSetRankDo()
        {
        }
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var score = ScoreIn.Value as Score;
            switch (score != null ? 1 : 0)
            {
                case 0:
                    errorMessage.Value = "Score Instance is NULL";
                    ActivateTrigger("Error");
                    return;
                default:
                    // rankIn must hold a boxed int exactly. A boxed long such as 3L throws
                    // InvalidCastException even though 3 fits in an int.
                    score.SetRank((int) rankIn.Value);
                    rankOut.Value = rankIn.Value;
                    result.Value = score;
                    ActivateTrigger();
                    return;
            }
        }
    
    }
    
    /// <summary>
    /// Creates a Score with the parameterless constructor and outputs it through result.
    /// </summary>
    [VisualLogicBlock("Instance", "UnityEngine/Score", ParentName="Score Create")]
    [VisualLogicBlockDescription("Score Constructor\r\n\r\nOutput parameters:\r\n - result \u0028Instance of Score\u0029\r\n - errorMessage \u0028String\u0029\r\n")]
    public class ScoreConstructor : LogicBlock
    {
        public Variable result;
        public Variable errorMessage;
        
        
        public ScoreConstructor()
        {
        }
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Failures here are caught rather than checked up front, unlike in the instance
            // blocks. Every exception becomes the same fixed message.
            try
            {
                result.Value = (object) new Score();
                // This call sits inside the try, so an exception thrown while it runs is also
                // caught and leads to the Error trigger.
                ActivateTrigger();
            }
            catch
            {
                errorMessage.Value = (object) "Object creation error!";
            ActivateTrigger("Error");
            }
        }

    }
    
    /// <summary>
    /// Builds a Score from a leaderboard ID and a value, then copies both inputs to their outputs.
    /// </summary>
    [VisualLogicBlock("Instance", "UnityEngine/Score", ParentName="Score Create")]
    [VisualLogicBlockDescription("Score Constructor\r\n\r\nInput parameters:\r\n - leaderboardID \u0028String\u0029\r\n - value \u0028Int64\u0029\r\n\r\nOutput parameters:\r\n - leaderboardID \u0028String\u0029\r\n - value \u0028Int64\u0029\r\n - result \u0028Instance of Score\u0029\r\n - errorMessage \u0028String\u0029\r\n")]
    public class ScoreConstructor1 : LogicBlock
    {
        public Variable leaderboardIDIn;
        public Variable leaderboardIDOut;
        public Variable valueIn;
        public Variable valueOut;
        public Variable result;
        public Variable errorMessage;
        
        
        public ScoreConstructor1()
        {
        }
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            try
            {
                // Both casts run before the constructor. leaderboardIDIn may be null, but valueIn
                // must be a boxed long. A boxed int 100 throws here, result keeps its old content
                // and the catch reports the fixed message.
                result.Value = (object) new Score((string) leaderboardIDIn.Value, (long) valueIn.Value);
                // These copies are made only after result is assigned, so on failure none of the
                // outputs change.
                leaderboardIDOut.Value = leaderboardIDIn.Value;

                valueOut.Value = valueIn.Value;
                ActivateTrigger();
            }
            catch
            {
                errorMessage.Value = (object) "Object creation error!";
            ActivateTrigger("Error");
            }
        }

    }
    
    /// <summary>
    /// Builds a Score from all six fields at once and copies every input to its matching output.
    /// </summary>
    [VisualLogicBlock("Instance", "UnityEngine/Score", ParentName="Score Create")]
    [VisualLogicBlockDescription("Score Constructor\r\n\r\nInput parameters:\r\n - leaderboardID \u0028String\u0029\r\n - value \u0028Int64\u0029\r\n - userID \u0028String\u0029\r\n - date \u0028DateTime\u0029\r\n - formattedValue \u0028String\u0029\r\n - rank \u0028Int32\u0029\r\n\r\nOutput parameters:\r\n - leaderboardID \u0028String\u0029\r\n - value \u0028Int64\u0029\r\n - userID \u0028String\u0029\r\n - date \u0028DateTime\u0029\r\n - formattedValue \u0028String\u0029\r\n - rank \u0028Int32\u0029\r\n - result \u0028Instance of Score\u0029\r\n - errorMessage \u0028String\u0029\r\n")]
    public class ScoreConstructor2 : LogicBlock
    {
        public Variable leaderboardIDIn;
        public Variable leaderboardIDOut;
        public Variable valueIn;
        public Variable valueOut;
        public Variable userIDIn;
        public Variable userIDOut;
        public Variable dateIn;
        public Variable dateOut;
        public Variable formattedValueIn;
        public Variable formattedValueOut;
        public Variable rankIn;
        public Variable rankOut;
        public Variable result;
        public Variable errorMessage;
        
        
        public ScoreConstructor2()
        {
        }
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            try
            {
                // Arguments are evaluated left to right, so the first bad input stops the rest.
                // With dateIn null, the DateTime unboxing throws NullReferenceException, the
                // formattedValue and rank casts never run, and control moves to the catch.
                result.Value = (object) new Score((string) leaderboardIDIn.Value, (long) valueIn.Value, (string) userIDIn.Value, (System.DateTime) dateIn.Value, (string) formattedValueIn.Value, (int) rankIn.Value);
                leaderboardIDOut.Value = leaderboardIDIn.Value;

                valueOut.Value = valueIn.Value;

                userIDOut.Value = userIDIn.Value;

                dateOut.Value = dateIn.Value;

                formattedValueOut.Value = formattedValueIn.Value;

                rankOut.Value = rankIn.Value;
                ActivateTrigger();
            }
            catch
            {
                // The message does not say which input failed. Every exception type maps to this
                // same text.
                errorMessage.Value = (object) "Object creation error!";
            ActivateTrigger("Error");
            }
        }

    }
}
