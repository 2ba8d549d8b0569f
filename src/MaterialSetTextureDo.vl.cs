/*
 * Assigns a Texture to a named property of a Material. In calls SetTexture, echoes the name and
 * texture, stores the Material in result, and then calls the no-argument ActivateTrigger. If
 * MaterialIn does not hold a Material, In sets errorMessage and fires Error before the Material
 * can change.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("SetTexture", "UnityEngine/Material", ParentName = "Material Do")]
	[VisualLogicBlockDescription (
	"Material.SetTexture()\r\n" +
	"\r\n" +
	"Input parameters:\r\n" +
	" - Material Instance (Material)\r\n" +
	" - propertyName (String)\r\n" +
	" - texture (Texture)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - propertyName (String)\r\n" +
	" - texture (Texture)\r\n" +
	"")]
	public class MaterialSetTextureDo : LogicBlock
	{
		//input parameters
		public Variable MaterialIn;
		public Variable errorMessage;
		public Variable propertyNameIn;
		public Variable textureIn;

		//output parameters
		public Variable propertyNameOut;
		public Variable textureOut;
		public Variable result;

		public MaterialSetTextureDo ()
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

            // The Texture cast accepts null, which reaches SetTexture unchanged. A non-Texture
            // value throws InvalidCastException instead.
            MaterialVar.SetTexture((string)propertyNameIn.Value, (Texture)textureIn.Value);
			propertyNameOut.Value = propertyNameIn.Value;
			textureOut.Value = textureIn.Value;
            // result carries the modified Material onward; it is the same reference that arrived
            // in MaterialIn.
            result.Value = MaterialVar;

			ActivateTrigger ();
		}
	}
}
