/*
 * Reads the material of a Font into materialOut and calls ActivateTrigger(). A null or destroyed
 * Font sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("material", "UnityEngine/Font", ParentName="Font Get")]
	[VisualLogicBlockDescriptionAttribute("Return material (Material) property of Font")]
	public class FontmaterialGet : LogicBlock
	{
		public Variable FontIn;
		public Variable materialOut;
		public Variable errorMessage;
		
		public FontmaterialGet()
		{
		}
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		
		[EntryTrigger()]
		public void In()
		{
			bool check = true;
			Font FontVar = FontIn.Value as Font;
			// Unity's overloaded != makes a destroyed Font compare equal to null, so it is
			// reported the same way as a missing one.
			bool bIsNotNull = FontVar != null;
			if(bIsNotNull==false)
			{
				errorMessage.Value="Font is NULL";
				ActivateTrigger("Error");
			}
			else if(bIsNotNull==check)
			{
				materialOut.Value = FontVar.material;
				ActivateTrigger();
			}
		}
	}
}
