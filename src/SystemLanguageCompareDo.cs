/*
 * Compares two SystemLanguage values, stores whether they are equal in result and branches on it:
 * the parameterless trigger fires on equality and FALSE fires otherwise.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;




namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Compares the two SystemLanguage enumerations")]
	[VisualLogicBlock(
		"Compare",
		"UnityEngine/[Enumerations]/SystemLanguage",
		ParentName = "SystemLanguage Do"
	)]
	public class SystemLanguageCompareDo : LogicBlock
	{
		
		public Variable lhs;		
		public Variable rhs;
		
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");

		}
		
		[EntryTrigger]
		public void In()
		{
			// The values are compared as integers, so two equal enum members give true and two
			// different members give false.
			result.Value = (int)lhs.Value == (int)rhs.Value;

			if((bool)result.Value)
			{
				base.ActivateTrigger();	
			}
			else
			{
				base.ActivateTrigger("FALSE");
			}
		}
		
		
		
	}
}
