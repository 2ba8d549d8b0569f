/*
 * Writes mipMapBiasIn onto the Texture2D in Texture2DIn and forwards that texture through
 * Texture2DOut. A null or wrong-typed input sets errorMessage and fires Error with no change made.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;




namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets mipMapBias (Single) property of Texture2D")]
	[VisualLogicBlock(
		"mipMapBias",
		"UnityEngine/Texture2D",
		ParentName = "[Inherited] Texture2D Set"
	)]
	public class Texture2DmipMapBiasSet : LogicBlock 
	{
		
		public Variable Texture2DIn;
		public Variable mipMapBiasIn;
		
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
					// The float cast is applied to the input value before it is assigned to the
					// texture.
					Texture2DIn.mipMapBias = (float)mipMapBiasIn.Value;
					// Forwarding the same reference lets downstream blocks keep working on the
					// adjusted texture.
					Texture2DOut.Value = Texture2DIn;
					
					base.ActivateTrigger();
				}
			}
		}
		
	}
}
