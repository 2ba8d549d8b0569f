/*
 * Exposes Screen.autorotateToLandscapeRight as a read-only boolean output with no entry or output
 * triggers. The value is produced only by the handler the attribute names.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("autorotateToLandscapeRight", "UnityEngine/Screen", ParentName = "Screen Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return autorotateToLandscapeRight (Boolean) property of Screen")]
    public class ScreenautorotateToLandscapeRightGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        /// <summary>
        /// The handler is referenced by this string, which carries the Out suffix the field name
        /// lacks, so a rename must change both.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterEventsAttribute(OnGetValueDelegate = "autorotateToLandscapeRightOut_onGetValue")]
        public Obvobex.Elrivik.Runtime.Variable autorotateToLandscapeRight;

        public ScreenautorotateToLandscapeRightGet()
        {
        }

        public void autorotateToLandscapeRightOut_onGetValue(Obvobex.Elrivik.Runtime.VariableEventArgs args)
        {
            args.variableValue = UnityEngine.Screen.autorotateToLandscapeRight;
        }
    }
}
