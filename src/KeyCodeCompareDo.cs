/*
 * Tests two KeyCode inputs for equality, stores the bool in result and branches on it.
 */
using Obvobex.Elrivik.Runtime;
using Conversions;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"Compares the two KeyCode enumerations")]
	[VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/KeyCode", ParentName = "KeyCode Do")]
	public class KeyCodeCompareDo : LogicBlock
	{
		public Variable lhs;
		public Variable rhs;
		public Variable result;
		public KeyCodeCompareDo()
		{
		}
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// Both casts unbox, so an empty input throws NullReferenceException. For example,
			// Space and Space give true, while Space and Return give false.
			result.Value = ((KeyCode) lhs.Value == (KeyCode) rhs.Value);
			if ((bool) result.Value)
			{
				// The true case uses the parameterless trigger call; only false names its trigger.
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
}
