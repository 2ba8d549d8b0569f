/*
 * Reads the UV offset of a Material's texture property into result as a Vector2. It echoes the
 * property name to propertyNameOut and then calls the no-argument ActivateTrigger. A null or
 * non-Material MaterialIn takes the Error path instead: errorMessage gets a fixed message and no
 * outputs are touched.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("GetTextureOffset", "UnityEngine/Material", ParentName = "Material Do")]
	[VisualLogicBlockDescription (
	"Material.GetTextureOffset()\r\n" +
	"\r\n" +
	"Input parameters:\r\n" +
	" - Material Instance (Material)\r\n" +
	" - propertyName (String)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - propertyName (String)\r\n" +
	" - result (Vector2)\r\n" +
	"")]
	public class MaterialGetTextureOffsetDo : LogicBlock
	{
		//input parameters
		public Variable MaterialIn;
		public Variable errorMessage;
		public Variable propertyNameIn;

		//output parameters
		public Variable propertyNameOut;
		public Variable result;

		public MaterialGetTextureOffsetDo ()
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

			// Only propertyNameIn selects which texture's offset is read. It must hold a string,
			// or the cast throws.
			result.Value = MaterialVar.GetTextureOffset ((string)propertyNameIn.Value);
			propertyNameOut.Value = propertyNameIn.Value; 

			ActivateTrigger ();
		}
	}
}
