/*
 * Exposes Screen.autorotateToLandscapeLeft as a read-only boolean output. The block has no entry
 * trigger and registers no output triggers, and its value comes only from the handler named in the
 * attribute.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("autorotateToLandscapeLeft", "UnityEngine/Screen", ParentName = "Screen Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return autorotateToLandscapeLeft (Boolean) property of Screen")]
    public class ScreenautorotateToLandscapeLeftGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        /// <summary>
        /// The string names the handler method below, including its Out suffix that the field
        /// lacks, so keep the two in step when renaming.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterEventsAttribute(OnGetValueDelegate = "autorotateToLandscapeLeftOut_onGetValue")]
        public Obvobex.Elrivik.Runtime.Variable autorotateToLandscapeLeft;

        public ScreenautorotateToLandscapeLeftGet()
        {
        }

        public void autorotateToLandscapeLeftOut_onGetValue(Obvobex.Elrivik.Runtime.VariableEventArgs args)
        {
            args.variableValue = UnityEngine.Screen.autorotateToLandscapeLeft;
        }
    }
}
