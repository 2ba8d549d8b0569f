/*
 * Compares two enum values as ints, stores the bool in result, then fires the parameterless
 * trigger on a match and FALSE otherwise.
 */
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/AnimationCullingType", ParentName="AnimationCullingType Do")]
	[VisualLogicBlockDescriptionAttribute("Compares the two AnimationCullingType enumerations")]
	public class AnimationCullingTypeCompareDo:LogicBlock
	{		
		public Variable lhs;
		public Variable rhs;
		public Variable result;

		public AnimationCullingTypeCompareDo()
		{
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			// Each Value must box an int or an int-backed enum; null or any other type throws
			// before result is written.
			result.Value = ((int)lhs.Value == (int)rhs.Value);
			if((Boolean)result.Value == true)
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
