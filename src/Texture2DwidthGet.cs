/*
 * Reads the pixel width of the Texture2D in Texture2DIn into widthOut and fires the default
 * trigger. A null, wrong-typed or destroyed texture sets errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;




namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return width (Int32) property of Texture2D")]
	[VisualLogicBlock(
		"width",
		"UnityEngine/Texture2D",
		ParentName = "[Inherited] Texture2D Get"
	)]
	public class Texture2DwidthGet : LogicBlock 
	{
		
		public Variable Texture2DIn;
		
		public Variable widthOut;
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool result = true;
			Texture2D Texture2DIn = this.Texture2DIn.Value as Texture2D;
			bool pass = Texture2DIn != null;

			if(pass == false)
			{
				errorMessage.Value = "Texture2D is NULL";
				base.ActivateTrigger("Error");				
			}
			else
			{
				if(pass == result)
				{
					// This mirrors the height getter, so the two blocks together give the
					// texture's full pixel size.
					widthOut.Value =  Texture2DIn.width;
					
					base.ActivateTrigger();
				}
			}
		}
		
	}
}
