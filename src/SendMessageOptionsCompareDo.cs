/*
 * Compares two enum values by their integer values, writes the boolean outcome to result and then
 * routes control. A match goes out through the parameterless trigger, and a mismatch goes out
 * through FALSE.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Compares the two SendMessageOptions enumerations")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/SendMessageOptions", ParentName = "SendMessageOptions Do")]
    public class SendMessageOptionsCompareDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable lhs;
        public Obvobex.Elrivik.Runtime.Variable rhs;
        public Obvobex.Elrivik.Runtime.Variable result;

        public SendMessageOptionsCompareDo()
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
            // A null or non-int-backed value in either input throws at the cast, so result is not
            // written. For example, inputs 0 and 0 yield true, while 0 and 2 yield false.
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
