/*
 * Sets the UV offset of a named texture property on a Material from a Vector2. In applies the
 * offset, echoes the name and offset, and places the Material in result. It then calls the
 * no-argument ActivateTrigger. If MaterialIn is null or of another type, In sets errorMessage and
 * fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("SetTextureOffset", "UnityEngine/Material", ParentName = "Material Do")]
	[VisualLogicBlockDescription (
	"Material.SetTextureOffset()\r\n" +
	"\r\n" +
	"Input parameters:\r\n" +
	" - Material Instance (Material)\r\n" +
	" - propertyName (String)\r\n" +
	" - offset (Vector2)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - propertyName (String)\r\n" +
	" - offset (Vector2)\r\n" +
	"")]
	public class MaterialSetTextureOffsetDo : LogicBlock
	{
		//input parameters
		public Variable MaterialIn;
		public Variable errorMessage;
		public Variable propertyNameIn;
		public Variable offsetIn;

		//output parameters
		public Variable propertyNameOut;
		public Variable offsetOut;
		public Variable result;

		public MaterialSetTextureOffsetDo ()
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

            // Vector2 is a struct, so offsetIn must hold a boxed Vector2. A Vector3 or Vector4
            // value throws InvalidCastException here rather than being converted.
            MaterialVar.SetTextureOffset((string)propertyNameIn.Value, (Vector2)offsetIn.Value);
			propertyNameOut.Value = propertyNameIn.Value;
			offsetOut.Value = offsetIn.Value;
            result.Value = MaterialVar;

			ActivateTrigger ();
		}
	}
}
