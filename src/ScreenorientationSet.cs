/*
 * Sets Screen.orientation from an input when In fires, then fires the parameterless trigger and
 * afterwards any custom triggers, which GetUseCustomTriggers enables.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets orientation (ScreenOrientation) property of Screen")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("orientation", "UnityEngine/Screen", ParentName = "Screen Set")]
    public class ScreenorientationSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable orientation;

        public ScreenorientationSet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            // The input must unbox to ScreenOrientation. A null or unrelated value throws before
            // the assignment, leaving the orientation and the triggers untouched.
            UnityEngine.Screen.orientation = (UnityEngine.ScreenOrientation)orientation.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
