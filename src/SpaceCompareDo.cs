/*
 * Checks whether two enum values are equal by comparing their integer values and stores the
 * boolean in result. The parameterless trigger fires when they match, and FALSE fires when they do
 * not.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/Space", ParentName = "Space Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Compares the two Space enumerations")]
    public class SpaceCompareDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable lhs;
        public Obvobex.Elrivik.Runtime.Variable rhs;
        public Obvobex.Elrivik.Runtime.Variable result;

        public SpaceCompareDo()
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
            // Both inputs must box an int or an int-backed enum, or this throws and no trigger
            // fires. For example, 1 and 1 give true, while 0 and 1 give false.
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
