/*
 * Reads texelSize from the Texture2D in Texture2DIn into texelsizeOut and fires the default
 * trigger. A missing texture sets errorMessage and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;




namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return texelSize (Vector2) property of Texture2D")]
	[VisualLogicBlock(
		"texelSize",
		"UnityEngine/Texture2D",
		ParentName="[Inherited] Texture2D Get"
	)]
	public class Texture2DtexelSizeGet : LogicBlock 
	{
		
		public Variable Texture2DIn;
		
		public Variable texelsizeOut;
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
					// texelSize is one over width and height, so a 256×128 texture gives
					// (0.00390625, 0.0078125). Vector2 is a struct, so the output holds a copy of
					// the value.
					texelsizeOut.Value =  Texture2DIn.texelSize;
					
					base.ActivateTrigger();
				}
			}
		}
		
	}
}
