/*
 * Reads filterMode from the Texture2D in Texture2DIn into filtermodeOut and fires the default
 * trigger. If no texture is present, it sets errorMessage and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;




namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return filterMode (FilterMode) property of Texture2D")]
	[VisualLogicBlock(
		"filterMode",
		"UnityEngine/Texture2D",
		ParentName="[Inherited] Texture2D Get"
	)]
	public class Texture2DfilterModeGet : LogicBlock 
	{
		
		public Variable Texture2DIn;
		
		public Variable filtermodeOut;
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
			// The as cast yields null both for a null Value and for a value that is not a
			// Texture2D, so both cases reach the Error branch.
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
					filtermodeOut.Value =  Texture2DIn.filterMode;
					
					base.ActivateTrigger();
				}
			}
		}
	}
}
