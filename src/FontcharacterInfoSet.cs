/*
 * Assigns characterInfoIn to a Font's characterInfo and passes the same Font on through FontOut.
 * When no Font is supplied, it sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets characterInfo (CharacterInfo[]) property of Font")]
	[VisualLogicBlockAttribute("characterInfo", "UnityEngine/Font", ParentName="Font Set")]
	public class FontcharacterInfoSet : LogicBlock
	{
		public Variable FontIn;
		public Variable characterInfoIn;
		public Variable FontOut;
		public Variable errorMessage;
		
		public FontcharacterInfoSet()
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
			// check is always true, so the else-if is taken exactly when the Font is non-null, and
			// no input falls through both branches.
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
				FontVar.characterInfo = (CharacterInfo[]) (characterInfoIn.Value);
				FontOut.Value = FontVar;
				ActivateTrigger();
			}
		}
	}
}
