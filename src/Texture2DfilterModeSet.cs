/*
 * Sets filterMode on the Texture2D in Texture2DIn from filterModeIn and forwards the same texture
 * through Texture2DOut. A missing texture sets errorMessage and fires Error without applying the
 * mode.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets filterMode (FilterMode) property of Texture2D")]
	[VisualLogicBlock(
		"filterMode",
		"UnityEngine/Texture2D",
		ParentName = "[Inherited] Texture2D Set"
	)]
	public class Texture2DfilterModeSet : LogicBlock 
	{
		
		public Variable Texture2DIn;
		public Variable filterModeIn;
		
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
					// The cast converts the input to the FilterMode enum before it is assigned to
					// the texture.
					Texture2DIn.filterMode = (FilterMode)filterModeIn.Value;
					// The output references the changed texture itself, which lets later blocks
					// chain further setters on it.
					Texture2DOut.Value = Texture2DIn;
					
					base.ActivateTrigger();
				}
			}
		}
		
	}
}
