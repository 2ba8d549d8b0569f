/*
 * Reads one float property from a Material and passes it on. In stores the value in result, copies
 * the property name to propertyNameOut, and then calls the no-argument ActivateTrigger. If the
 * input is missing or is not a Material, In sets errorMessage, fires Error, and writes no outputs.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("GetFloat", "UnityEngine/Material", ParentName = "Material Do")]
	[VisualLogicBlockDescription (
	"Material.GetFloat()\r\n" +
	"\r\n" +
	"Input parameters:\r\n" +
	" - Material Instance (Material)\r\n" +
	" - propertyName (String)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - propertyName (String)\r\n" +
	" - result (Single)\r\n" +
	"")]
	public class MaterialGetFloatDo : LogicBlock
	{
		//input parameters
		public Variable MaterialIn;
		public Variable errorMessage;
		public Variable propertyNameIn;

		//output parameters
		public Variable propertyNameOut;
		public Variable result;

		public MaterialGetFloatDo ()
		{
		}

		public override void OnInitializeDefaultData ()
		{
			// Registers both the Exit and Error triggers. In reaches Error only through the
			// Material check.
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

			result.Value = MaterialVar.GetFloat ((string)propertyNameIn.Value);
			propertyNameOut.Value = propertyNameIn.Value; 

			ActivateTrigger ();
		}
	}
}
