/*
 * Assigns heightIn to the height of the Texture2D in Texture2DIn and forwards the same texture
 * through Texture2DOut. A null or non-Texture2D input sets errorMessage and fires Error with
 * nothing assigned.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets height (Int32) property of Texture2D")]
	[VisualLogicBlock(
		"height",
		"UnityEngine/Texture2D",
		ParentName = "[Inherited] Texture2D Set"
	)]
	public class Texture2DheightSet : LogicBlock 
	{
		
		public Variable Texture2DIn;
		public Variable heightIn;
		
		public Variable Texture2DOut;
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool expected = true;
			Texture2D texture2D = this.Texture2DIn.Value as Texture2D;
			bool hasTexture2D = texture2D != null;

			if(hasTexture2D == false)
			{
				errorMessage.Value = "Texture2D is NULL";
				base.ActivateTrigger("Error");				
			}
			else
			{
				// Inside this else hasTexture2D is true, so the check always passes and the write
				// runs.
				if(hasTexture2D == expected)
				{
					texture2D.height = (int)heightIn.Value;
					// Texture2DOut receives the same reference, not a copy, so later blocks see
					// the texture after the assignment.
					Texture2DOut.Value = texture2D;
					
					base.ActivateTrigger();
				}
			}
		}
		
	}
}
