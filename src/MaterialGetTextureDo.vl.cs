/*
 * Fetches the Texture bound to a named property of a Material. In stores it in result, echoes the
 * property name, and then calls the no-argument ActivateTrigger. If MaterialIn holds anything
 * other than a Material, In sets errorMessage, fires Error, and returns early.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("GetTexture", "UnityEngine/Material", ParentName = "Material Do")]
	[VisualLogicBlockDescription (
	"Material.GetTexture()\r\n" +
	"\r\n" +
	"Input parameters:\r\n" +
	" - Material Instance (Material)\r\n" +
	" - propertyName (String)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - propertyName (String)\r\n" +
	" - result (Texture)\r\n" +
	"")]
	public class MaterialGetTextureDo : LogicBlock
	{
		//input parameters
		public Variable MaterialIn;
		public Variable errorMessage;
		public Variable propertyNameIn;

		//output parameters
		public Variable propertyNameOut;
		public Variable result;

		public MaterialGetTextureDo ()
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

			// Nothing checks the returned Texture, so whatever GetTexture gives back, null
			// included, goes straight into result.
			result.Value = MaterialVar.GetTexture ((string)propertyNameIn.Value);
			propertyNameOut.Value = propertyNameIn.Value; 

			ActivateTrigger ();
		}
	}
}
