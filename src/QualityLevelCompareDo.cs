/*
 * Compares two values as integers and routes execution on the outcome. In stores the boolean in
 * result, then fires the parameterless trigger when they are equal and "FALSE" when they differ.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Compares the two QualityLevel enumerations")]
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/QualityLevel", ParentName = "QualityLevel Do")]
	public class QualityLevelCompareDo : LogicBlock
	{
		public Variable lhs, rhs, result;
		
		public QualityLevelCompareDo() {}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Both values are unboxed to int, so each must hold an int or an int-backed enum; for
			// example, underlying values 2 and 2 give true, and anything else throws before result
			// is set.
			result.Value = (int)lhs.Value == (int)rhs.Value;
			if ((bool)result.Value) ActivateTrigger();
			else ActivateTrigger("FALSE");
		}
	}
}
