/*
 * Reads one color property from a Material. In takes the Material and the property name, stores
 * the color in result, echoes the name, and then calls the no-argument ActivateTrigger. If the
 * input is not a Material, In sets errorMessage, fires Error, and leaves result as it was.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("GetColor", "UnityEngine/Material", ParentName = "Material Do")]
	[VisualLogicBlockDescription (
	"Material.GetColor()\r\n" +
	"\r\n" +
	"Input parameters:\r\n" +
	" - Material Instance (Material)\r\n" +
	" - propertyName (String)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - propertyName (String)\r\n" +
	" - result (Color)\r\n" +
	"")]
	public class MaterialGetColorDo : LogicBlock
	{
		//input parameters
		public Variable MaterialIn;
		public Variable errorMessage;
		public Variable propertyNameIn;

		//output parameters
		public Variable propertyNameOut;
		public Variable result;

		public MaterialGetColorDo ()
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
			// The "as" cast turns both null and non-Material values into null, so neither throws
			// here.
			Material MaterialVar = MaterialIn.Value as Material;
			if (MaterialVar == null)
			{
				errorMessage.Value = "Material Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// If propertyNameIn holds a value that is not a string, this hard cast throws
			// InvalidCastException.
			result.Value = MaterialVar.GetColor ((string)propertyNameIn.Value);
			propertyNameOut.Value = propertyNameIn.Value; 

			ActivateTrigger ();
		}
	}
}
