/*
 * Reads the pixel height of the Texture2D in Texture2DIn into heightOut and fires the default
 * trigger. A missing texture sets errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return height (Int32) property of Texture2D")]
	[VisualLogicBlock(
		"height",
		"UnityEngine/Texture2D",
		ParentName = "[Inherited] Texture2D Get"
	)]
	public class Texture2DheightGet : LogicBlock 
	{
		
		public Variable Texture2DIn;
		
		public Variable heightOut;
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
			// A texture that is null, of another type or destroyed all make this false.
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
					// heightOut keeps its earlier value whenever the Error branch runs instead.
					heightOut.Value =  Texture2DIn.height;
					
					base.ActivateTrigger();
				}
			}
		}
		
	}
}
