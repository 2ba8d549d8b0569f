/*
 * Exposes Screen.autorotateToPortraitUpsideDown as a read-only boolean output. The block has no
 * entry trigger and no output triggers, and only the handler named in the attribute supplies its
 * value.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("autorotateToPortraitUpsideDown", "UnityEngine/Screen", ParentName = "Screen Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return autorotateToPortraitUpsideDown (Boolean) property of Screen")]
    public class ScreenautorotateToPortraitUpsideDownGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        /// <summary>
        /// This string must match the handler method name exactly, including the Out suffix absent
        /// from the field name.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterEventsAttribute(OnGetValueDelegate = "autorotateToPortraitUpsideDownOut_onGetValue")]
        public Obvobex.Elrivik.Runtime.Variable autorotateToPortraitUpsideDown;

        public ScreenautorotateToPortraitUpsideDownGet()
        {
        }

        public void autorotateToPortraitUpsideDownOut_onGetValue(Obvobex.Elrivik.Runtime.VariableEventArgs args)
        {
            args.variableValue = UnityEngine.Screen.autorotateToPortraitUpsideDown;
        }
    }
}
