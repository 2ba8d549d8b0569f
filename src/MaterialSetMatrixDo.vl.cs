/*
 * Writes a Matrix4x4 into a named Material property. After the Material check, In calls SetMatrix,
 * copies the name and matrix to their Out Variables, and places the same Material in result. It
 * then calls the no-argument ActivateTrigger. If the check fails, In sets errorMessage and fires
 * Error with nothing written.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("SetMatrix", "UnityEngine/Material", ParentName = "Material Do")]
	[VisualLogicBlockDescription (
	"Material.SetMatrix()\r\n" +
	"\r\n" +
	"Input parameters:\r\n" +
	" - Material Instance (Material)\r\n" +
	" - propertyName (String)\r\n" +
	" - matrix (Matrix4x4)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - propertyName (String)\r\n" +
	" - matrix (Matrix4x4)\r\n" +
	"")]
	public class MaterialSetMatrixDo : LogicBlock
	{
		//input parameters
		public Variable MaterialIn;
		public Variable errorMessage;
		public Variable propertyNameIn;
		public Variable matrixIn;

		//output parameters
		public Variable propertyNameOut;
		public Variable matrixOut;
		public Variable result;

		public MaterialSetMatrixDo ()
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

            // Matrix4x4 is a struct, so this cast unboxes. A null matrixIn throws
            // NullReferenceException, and a value of another type throws InvalidCastException.
            MaterialVar.SetMatrix((string)propertyNameIn.Value, (Matrix4x4)matrixIn.Value);
			propertyNameOut.Value = propertyNameIn.Value;
			matrixOut.Value = matrixIn.Value;
            result.Value = MaterialVar;

			ActivateTrigger ();
		}
	}
}
