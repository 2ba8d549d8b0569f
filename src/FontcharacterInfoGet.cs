/*
 * Reads the characterInfo array of a Font into characterinfoOut and calls ActivateTrigger(). When
 * no Font is supplied, it sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return characterInfo (CharacterInfo[]) property of Font")]
	[VisualLogicBlockAttribute("characterInfo", "UnityEngine/Font", ParentName="Font Get")]
	public class FontcharacterInfoGet : LogicBlock
	{
		public Variable FontIn;
		public Variable characterinfoOut;
		public Variable errorMessage;
		
		public FontcharacterInfoGet()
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
			// Unity's overloaded != treats a destroyed Font as null, so a destroyed font also
			// takes the Error branch.
			bool bIsNotNull = FontVar != null;
			if(bIsNotNull==false)
			{
				errorMessage.Value="Font is NULL";
				ActivateTrigger("Error");
			}
			else if(bIsNotNull==check)
			{
				characterinfoOut.Value = FontVar.characterInfo;
				ActivateTrigger();
			}
		}
	}
}
