/*
 * Compares two DblClickSnapping values held as bytes, stores whether they are equal in result and
 * branches to a true or false trigger.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Compares the two DblClickSnapping enumerations")]
	[VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/DblClickSnapping", ParentName = "DblClickSnapping Do")]
	public class DblClickSnappingCompareDo : LogicBlock
	{
		
		public Variable lhs;
		public Variable rhs;
		
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("TRUE");
			this.RegisterOutputTrigger("FALSE");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			// Each value is cast to byte and turned into its decimal string, so the strings match
			// exactly when the bytes do; for example 2 and 2 both give "2".
			string _lhs = ((byte)lhs.Value).ToString();
			string _rhs = ((byte)rhs.Value).ToString();
			
			result.Value = _lhs == _rhs;

			// Only the false branch names its trigger; the true branch uses the no-argument call.
			if ((bool)result.Value)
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
