/*
 * Reads the name of the Texture2D in Texture2DIn into nameOut and fires the default trigger. A
 * missing texture sets errorMessage and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
	[VisualLogicBlockDescription("Return name (String) property of Texture2D")]
	[VisualLogicBlock(
		"name",
		"UnityEngine/Texture2D",
		ParentName = "[Inherited] Texture2D Get"
	)]
	public class Texture2DnameGet : LogicBlock 
	{
		
		public Variable Texture2DIn;
		
		public Variable nameOut;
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
			// The as cast turns any non-Texture2D value into null, so such values take the same
			// Error path as an empty input.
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
					// Written only on success, so nameOut keeps its previous value when Error
					// fires.
					nameOut.Value =  Texture2DIn.name;
					
					base.ActivateTrigger();
				}
			}
		}
		
	}
}
