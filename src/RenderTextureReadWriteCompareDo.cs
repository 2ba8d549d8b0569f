/*
 * Tests two RenderTextureReadWrite values for equality and stores the bool in result. It fires the
 * unnamed trigger when they are equal and the FALSE output otherwise.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Compares the two RenderTextureReadWrite enumerations")]
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/RenderTextureReadWrite", ParentName = "RenderTextureReadWrite Do")]
	public class RenderTextureReadWriteCompareDo : LogicBlock
	{
		public Variable lhs;
		public Variable rhs;
		public Variable result;
		
		public RenderTextureReadWriteCompareDo()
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
			// Both sides are unboxed as int with no try, so a null input throws out of In and
			// neither output fires.
			result.Value = (int) lhs.Value  == (int) rhs.Value;
			if((bool) result.Value)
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
