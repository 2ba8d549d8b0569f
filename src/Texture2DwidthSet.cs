/*
 * Assigns widthIn to the width of the Texture2D in Texture2DIn and forwards the same texture
 * through Texture2DOut. A missing texture sets errorMessage and fires Error without assigning.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;





namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets width (Int32) property of Texture2D")]
	[VisualLogicBlock(
		"width",
		"UnityEngine/Texture2D",
		ParentName = "[Inherited] Texture2D Set"
	)]
	public class Texture2DwidthSet : LogicBlock 
	{
		
		public Variable Texture2DIn;
		public Variable widthIn;
		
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
				// hasTexture2D is already known to be true here, so the assignment always runs in
				// this branch.
				if(hasTexture2D == expected)
				{
					texture2D.width = (int)widthIn.Value;
					// The output is the same reference, so later blocks see the texture after the
					// width assignment.
					Texture2DOut.Value = texture2D;
					
					base.ActivateTrigger();
				}
			}
		}
		
	}
}
