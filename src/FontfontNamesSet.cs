/*
 * Assigns fontNamesIn to a Font's fontNames and passes the same Font on through FontOut. A null or
 * destroyed Font sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets fontNames (String[]) property of Font")]
	[VisualLogicBlockAttribute("fontNames", "UnityEngine/Font", ParentName="Font Set")]
	public class FontfontNamesSet : LogicBlock
	{
		public Variable FontIn;
		public Variable fontNamesIn;
		public Variable FontOut;
		public Variable errorMessage;
		
		public FontfontNamesSet()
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
			bool bIsNotNull = FontVar != null;
			if(bIsNotNull==false)
			{
				errorMessage.Value="Font is NULL";
				ActivateTrigger("Error");
			}
			else if(bIsNotNull==check)
			{
				// A null fontNamesIn casts to a null array. A value that is not a String[] throws
				// InvalidCastException, leaving FontOut unwritten and no trigger fired.
				FontVar.fontNames = (String[]) (fontNamesIn.Value);
				FontOut.Value = FontVar;
				ActivateTrigger();
			}
		}
	}
}
