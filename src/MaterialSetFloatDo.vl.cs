/*
 * Sets a float property on a Material. In calls SetFloat with the name and value, echoes both
 * inputs, writes the Material to result, and then calls the no-argument ActivateTrigger. If the
 * input is not a Material, In writes errorMessage and fires Error, leaving the Material and every
 * output untouched.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("SetFloat", "UnityEngine/Material", ParentName = "Material Do")]
	[VisualLogicBlockDescription (
	"Material.SetFloat()\r\n" +
	"\r\n" +
	"Input parameters:\r\n" +
	" - Material Instance (Material)\r\n" +
	" - propertyName (String)\r\n" +
	" - value (Single)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - propertyName (String)\r\n" +
	" - value (Single)\r\n" +
	"")]
	public class MaterialSetFloatDo : LogicBlock
	{
		//input parameters
		public Variable MaterialIn;
		public Variable errorMessage;
		public Variable propertyNameIn;
		public Variable valueIn;

		//output parameters
		public Variable propertyNameOut;
		public Variable valueOut;
		public Variable result;

		public MaterialSetFloatDo ()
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

            // The (float) cast unboxes, so valueIn must hold a boxed float exactly. A boxed int
            // such as 1 or a double such as 0.5 throws InvalidCastException even though the number
            // would fit.
            MaterialVar.SetFloat((string)propertyNameIn.Value, (float)valueIn.Value);
			propertyNameOut.Value = propertyNameIn.Value;
			valueOut.Value = valueIn.Value;
            result.Value = MaterialVar;

			ActivateTrigger ();
		}
	}
}
