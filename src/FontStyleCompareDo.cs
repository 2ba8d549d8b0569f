/*
 * Compares two FontStyle values by their integer form, firing the unnamed trigger when they are
 * equal and FALSE otherwise.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Compares the two FontStyle enumerations")]
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/FontStyle", ParentName="FontStyle Do")]
    public class FontStyleCompareDo: LogicBlock
    {
        public Variable lhs;
        public Variable rhs;
        public Variable result;

        public FontStyleCompareDo()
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
// Both casts unbox to int; for example, Bold (1) against BoldAndItalic (3) gives false.
result.Value = (int)lhs.Value == (int)rhs.Value;
if ((bool)result.Value)
	ActivateTrigger();
else
	ActivateTrigger("FALSE");

		}
	}
}
