/*
 * Reads a shader tag from a Material using the three-argument Material.GetTag, which returns
 * defaultValue when the tag is not found. In stores the string in result and copies tag,
 * searchFallbacks and defaultValue to their Out Variables. It then calls the no-argument
 * ActivateTrigger. If the input is not a Material, In sets errorMessage and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("GetTag", "UnityEngine/Material", ParentName = "Material Do")]
	[VisualLogicBlockDescription (
	"Material.GetTag()\r\n" +
	"\r\n" +
	"Input parameters:\r\n" +
	" - Material Instance (Material)\r\n" +
	" - tag (String)\r\n" +
	" - searchFallbacks (Boolean)\r\n" +
	" - defaultValue (String)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - tag (String)\r\n" +
	" - searchFallbacks (Boolean)\r\n" +
	" - defaultValue (String)\r\n" +
	" - result (String)\r\n" +
	"")]
	public class MaterialGetTagDo : LogicBlock
	{
		//input parameters
		public Variable MaterialIn;
		public Variable errorMessage;
		public Variable tagIn;
		public Variable searchFallbacksIn;
		public Variable defaultValueIn;

		//output parameters
		public Variable tagOut;
		public Variable searchFallbacksOut;
		public Variable defaultValueOut;
		public Variable result;

		public MaterialGetTagDo ()
		{
		}

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			Material MaterialVar = MaterialIn.Value as Material;
			if (MaterialVar == null)
			{
				errorMessage.Value = "Material Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// Each argument is cast on its own. A null defaultValueIn passes the string cast as
			// null, but a null searchFallbacksIn cannot unbox to bool and throws.
			result.Value = MaterialVar.GetTag ((string)tagIn.Value, (bool)searchFallbacksIn.Value, (string)defaultValueIn.Value);
			tagOut.Value = tagIn.Value;
			searchFallbacksOut.Value = searchFallbacksIn.Value;
			defaultValueOut.Value = defaultValueIn.Value; 

			ActivateTrigger ();
		}
	}
}
