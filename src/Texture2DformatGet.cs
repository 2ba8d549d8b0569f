/*
 * Reads the TextureFormat of the Texture2D in Texture2DIn into formatOut and fires the default
 * trigger. A null or wrong-typed input sets errorMessage and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;




namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return format (TextureFormat) property of Texture2D")]
	[VisualLogicBlock(
		"format",
		"UnityEngine/Texture2D",
		ParentName="Texture2D Get"
	)]
	public class Texture2DformatGet : LogicBlock 
	{
	
		public Variable Texture2DIn;
		
		public Variable formatOut;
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
			// A destroyed texture also counts as null, because UnityEngine.Object overrides the !=
			// operator.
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
					// formatOut is written only on this path, so after Error it keeps whatever
					// value it held before.
					formatOut.Value =  Texture2DIn.format;
					
					base.ActivateTrigger();
				}
			}
		}
		
	}
}
