/*
 * Sets the tiling scale of a named texture property on a Material from a Vector2. In applies the
 * scale, copies the name and scale through, and hands the Material on in result. It then calls the
 * no-argument ActivateTrigger. If the input is not a Material, In writes errorMessage and fires
 * Error, leaving the Material unchanged.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("SetTextureScale", "UnityEngine/Material", ParentName = "Material Do")]
	[VisualLogicBlockDescription (
	"Material.SetTextureScale()\r\n" +
	"\r\n" +
	"Input parameters:\r\n" +
	" - Material Instance (Material)\r\n" +
	" - propertyName (String)\r\n" +
	" - scale (Vector2)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - propertyName (String)\r\n" +
	" - scale (Vector2)\r\n" +
	"")]
	public class MaterialSetTextureScaleDo : LogicBlock
	{
		//input parameters
		public Variable MaterialIn;
		public Variable errorMessage;
		public Variable propertyNameIn;
		public Variable scaleIn;

		//output parameters
		public Variable propertyNameOut;
		public Variable scaleOut;
		public Variable result;

		public MaterialSetTextureScaleDo ()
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

            // A null scaleIn cannot unbox to Vector2 and throws NullReferenceException, even
            // though the Material check has already passed.
            MaterialVar.SetTextureScale((string)propertyNameIn.Value, (Vector2)scaleIn.Value);
			propertyNameOut.Value = propertyNameIn.Value;
			scaleOut.Value = scaleIn.Value;
            // result holds the same Material that came in through MaterialIn.
            result.Value = MaterialVar;

			ActivateTrigger ();
		}
	}
}
