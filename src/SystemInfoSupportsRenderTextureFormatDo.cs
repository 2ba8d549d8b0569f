/*
 * Asks Unity whether the running device supports the render texture format in formatIn and stores
 * the answer in result. It copies the format to formatOut and then branches: the parameterless
 * trigger fires on true and FALSE fires on false.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;




namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"SystemInfo.SupportsRenderTextureFormat()

Input parameters:
 - format (RenderTextureFormat)

Output parameters:
 - format (RenderTextureFormat)
 - result (Boolean)
")]
	[VisualLogicBlock(
		"SupportsRenderTextureFormat",
		"UnityEngine/SystemInfo",
		ParentName = "SystemInfo Do"
	)]
	public class SystemInfoSupportsRenderTextureFormatDo : LogicBlock
	{
		
		public Variable formatIn;		
		public Variable formatOut;
		
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");

		}
		
		[EntryTrigger]
		public void In()
		{
			result.Value = SystemInfo.SupportsRenderTextureFormat((RenderTextureFormat)formatIn.Value);

			// formatOut is written before either trigger fires, so blocks on both branches see the
			// copied format.
			formatOut.Value = formatIn.Value;
			if((bool)result.Value)
			{
				base.ActivateTrigger();	
			}
			else
			{
				base.ActivateTrigger("FALSE");
			}
		}
		
		
		
	}
}
