/*
 * Reads a Matrix4x4 property from a Material. In writes it to result, echoes the property name,
 * and then calls the no-argument ActivateTrigger. If MaterialIn does not hold a Material,
 * errorMessage gets a fixed message, Error fires, and In returns before any output changes.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("GetMatrix", "UnityEngine/Material", ParentName = "Material Do")]
	[VisualLogicBlockDescription (
	"Material.GetMatrix()\r\n" +
	"\r\n" +
	"Input parameters:\r\n" +
	" - Material Instance (Material)\r\n" +
	" - propertyName (String)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - propertyName (String)\r\n" +
	" - result (Matrix4x4)\r\n" +
	"")]
	public class MaterialGetMatrixDo : LogicBlock
	{
		//input parameters
		public Variable MaterialIn;
		public Variable errorMessage;
		public Variable propertyNameIn;

		//output parameters
		public Variable propertyNameOut;
		public Variable result;

		public MaterialGetMatrixDo ()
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

			result.Value = MaterialVar.GetMatrix ((string)propertyNameIn.Value);
			// The name is echoed only after GetMatrix returns, so if that call throws,
			// propertyNameOut is also left unchanged.
			propertyNameOut.Value = propertyNameIn.Value; 

			ActivateTrigger ();
		}
	}
}
