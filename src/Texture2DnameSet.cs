/*
 * Renames the Texture2D in Texture2DIn to nameIn and forwards the same texture through
 * Texture2DOut. A null or wrong-typed input sets errorMessage and fires Error without renaming.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete()]
	[VisualLogicBlockDescription("Sets name (String) property of Texture2D")]
	[VisualLogicBlock(
		"name",
		"UnityEngine/Texture2D",
		ParentName = "[Inherited] Texture2D Set"
	)]
	public class Texture2DnameSet : LogicBlock 
	{
		
		public Variable Texture2DIn;
		public Variable nameIn;
		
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
					// A null nameIn.Value casts to a null string without throwing.
					Texture2DIn.name = (string)nameIn.Value;
					
					// The forwarded object is the renamed texture itself, not a copy.
					Texture2DOut.Value = Texture2DIn;
					
					base.ActivateTrigger();
				}
			}
		}
		
	}
}
