/*
 * Tests two PlayMode inputs for equality, stores the bool in result, and then calls the unnamed
 * ActivateTrigger on a match or the FALSE trigger otherwise.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Types

	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/PlayMode", ParentName="PlayMode Do")]
	[VisualLogicBlockDescription("Compares the two PlayMode enumerations")]
	public class PlayModeCompareDo : LogicBlock
	{
		public Variable				lhs;
		public Variable				rhs;
		public Variable				result;
		
		// Methods
	
		public PlayModeCompareDo()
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
			// Both sides are cast to int so that equal members compare by value; an input that
			// cannot be cast throws here, before any trigger fires.
			result.Value = (int)lhs.Value == (int)rhs.Value;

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
