/*
 * Sets wrapMode on the Texture2D in Texture2DIn from wrapModeIn and forwards the same texture
 * through Texture2DOut. A null or non-Texture2D input sets errorMessage and fires Error with no
 * change made.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;




namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets wrapMode (TextureWrapMode) property of Texture2D")]
	[VisualLogicBlock(
		"wrapMode",
		"UnityEngine/Texture2D",
		ParentName = "[Inherited] Texture2D Set"
	)]
	public class Texture2DwrapModeSet : LogicBlock 
	{
		
		public Variable Texture2DIn;
		public Variable wrapModeIn;
		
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
					// The cast converts the input to the TextureWrapMode enum before it is
					// assigned to the texture.
					Texture2DIn.wrapMode = (TextureWrapMode)wrapModeIn.Value;
					// Forwarding the same object lets further setters chain onto the updated
					// texture.
					Texture2DOut.Value = Texture2DIn;
					
					base.ActivateTrigger();
				}
			}
		}
		
	}
}
