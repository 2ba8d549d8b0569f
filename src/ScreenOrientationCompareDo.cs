/*
 * Compares two enum values from lhs and rhs by their integer values, stores the boolean outcome in
 * result and branches on it. Equal values leave through the parameterless trigger, and unequal
 * ones leave through FALSE.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/ScreenOrientation", ParentName = "ScreenOrientation Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Compares the two ScreenOrientation enumerations")]
    public class ScreenOrientationCompareDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable lhs;
        public Obvobex.Elrivik.Runtime.Variable rhs;
        public Obvobex.Elrivik.Runtime.Variable result;

        public ScreenOrientationCompareDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            // Both inputs must box an int or an int-backed enum, or the unboxing cast throws
            // before result is written and no trigger fires. For example, 1 and 1 give true, while
            // 1 and 3 give false.
            result.Value = ((int)lhs.Value == (int)rhs.Value);

            if ((bool) result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }
}
