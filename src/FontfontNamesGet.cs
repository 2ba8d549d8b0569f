/*
 * Reads the fontNames array of a Font into fontnamesOut and calls ActivateTrigger(). A null or
 * destroyed Font sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return fontNames (String[]) property of Font")]
	[VisualLogicBlockAttribute("fontNames", "UnityEngine/Font", ParentName="Font Get")]
	public class FontfontNamesGet : LogicBlock
	{
		public Variable FontIn;
		public Variable fontnamesOut;
		public Variable errorMessage;
		
		public FontfontNamesGet()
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
			// Because check is true, the else-if below covers every non-null Font, so one of the
			// two triggers always fires.
			bool check = true;
			Font FontVar = FontIn.Value as Font;
			bool bIsNotNull = FontVar != null;
			if(bIsNotNull==false)
			{
				errorMessage.Value="Font is NULL";
				ActivateTrigger("Error");
			}
			else if(bIsNotNull==check)
			{
				fontnamesOut.Value = FontVar.fontNames;
				ActivateTrigger();
			}
		}
	}
}
