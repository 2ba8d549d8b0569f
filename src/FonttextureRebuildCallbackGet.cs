/*
 * Reads a Font's textureRebuildCallback delegate into texturerebuildcallbackOut and calls
 * ActivateTrigger(). When the Font is null or destroyed, it sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("textureRebuildCallback", "UnityEngine/Font", ParentName="Font Get")]
	[VisualLogicBlockDescriptionAttribute("Return textureRebuildCallback (FontTextureRebuildCallback) property of Font")]
	public class FonttextureRebuildCallbackGet : LogicBlock
	{
		public Variable FontIn;
		public Variable texturerebuildcallbackOut;
		public Variable errorMessage;
		
		public FonttextureRebuildCallbackGet()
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
				// The delegate itself is output, not invoked, and it is null while no callback is
				// assigned to the Font.
				texturerebuildcallbackOut.Value = FontVar.textureRebuildCallback;
				ActivateTrigger();
			}
		}
	}
}
