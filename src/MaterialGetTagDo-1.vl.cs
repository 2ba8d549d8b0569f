/*
 * Looks up a tag on a Material's shader through Material.GetTag(tag, searchFallbacks). In writes
 * the returned string to result and echoes both inputs to their Out Variables. It then calls the
 * no-argument ActivateTrigger. If the input is not a Material, In sets errorMessage, fires Error,
 * and writes no outputs.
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
	"\r\n" +
	"Output parameters:\r\n" +
	" - tag (String)\r\n" +
	" - searchFallbacks (Boolean)\r\n" +
	" - result (String)\r\n" +
	"")]
	public class MaterialGetTagDo1 : LogicBlock
	{
		//input parameters
		public Variable MaterialIn;
		public Variable errorMessage;
		public Variable tagIn;
		public Variable searchFallbacksIn;

		//output parameters
		public Variable tagOut;
		public Variable searchFallbacksOut;
		public Variable result;

		public MaterialGetTagDo1 ()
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

			// The (bool) cast unboxes the value. A null searchFallbacksIn throws
			// NullReferenceException, and any non-bool value throws InvalidCastException.
			result.Value = MaterialVar.GetTag ((string)tagIn.Value, (bool)searchFallbacksIn.Value);
			tagOut.Value = tagIn.Value;
			searchFallbacksOut.Value = searchFallbacksIn.Value; 

			ActivateTrigger ();
		}
	}
}
