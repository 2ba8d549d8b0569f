/*
 * Reads mipmapCount from the Texture2D in Texture2DIn into mipmapcountOut and fires the default
 * trigger. A missing texture sets errorMessage and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;




namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return mipmapCount (Int32) property of Texture2D")]
	[VisualLogicBlock(
		"mipmapCount",
		"UnityEngine/Texture2D",
		ParentName="Texture2D Get"
	)]
	public class Texture2DmipmapCountGet : LogicBlock 
	{
		
		public Variable Texture2DIn;
		
		public Variable mipmapcountOut;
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
			// A Value that is null, of another type or a destroyed texture makes this false.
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
					// No setter counterpart is shown, so this count is only read and never changed
					// by these blocks.
					mipmapcountOut.Value =  Texture2DIn.mipmapCount;
					
					base.ActivateTrigger();
				}
			}
		}
		
	}
}
