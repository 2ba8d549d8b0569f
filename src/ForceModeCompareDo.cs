/*
 * Compares two ForceMode values by unboxing each to int, firing the unnamed trigger on a match and
 * FALSE otherwise. result keeps the boolean for other blocks to read.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Compares the two ForceMode enumerations")]
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/ForceMode", ParentName="ForceMode Do")]
    public class ForceModeCompareDo: LogicBlock
    {
        public Variable lhs;
        public Variable rhs;
        public Variable result;

        public ForceModeCompareDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
result.Value = (int)lhs.Value == (int)rhs.Value;
// For example, Impulse against Impulse gives equal integers and takes the first branch.
if ((bool)result.Value)
	ActivateTrigger();
else
	ActivateTrigger("FALSE");

		}
	}
}
