/*
 * Reads wrapMode from the Texture2D in Texture2DIn into wrapmodeOut and fires the default trigger.
 * A missing texture sets errorMessage and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;




namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return wrapMode (TextureWrapMode) property of Texture2D")]
	[VisualLogicBlock(
		"wrapMode",
		"UnityEngine/Texture2D",
		ParentName="[Inherited] Texture2D Get"
	)]
	public class Texture2DwrapModeGet : LogicBlock 
	{
		
		public Variable Texture2DIn;
		
		public Variable wrapmodeOut;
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
			// Unity's overloaded != makes a destroyed texture fail this test as well as a null
			// one.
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
					// The enum value is stored as is, ready for the wrapMode setter block to take.
					wrapmodeOut.Value =  Texture2DIn.wrapMode;
					
					base.ActivateTrigger();
				}
			}
		}
		
	}
}
