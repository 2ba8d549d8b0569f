/*
 * Writes a Vector4 into a named property of a Material. In calls SetVector, echoes the name and
 * vector, stores the Material in result, and then calls the no-argument ActivateTrigger. If
 * MaterialIn is not a Material, In sets errorMessage and fires Error before any write.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("SetVector", "UnityEngine/Material", ParentName = "Material Do")]
	[VisualLogicBlockDescription (
	"Material.SetVector()\r\n" +
	"\r\n" +
	"Input parameters:\r\n" +
	" - Material Instance (Material)\r\n" +
	" - propertyName (String)\r\n" +
	" - vector (Vector4)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - propertyName (String)\r\n" +
	" - vector (Vector4)\r\n" +
	"")]
	public class MaterialSetVectorDo : LogicBlock
	{
		//input parameters
		public Variable MaterialIn;
		public Variable errorMessage;
		public Variable propertyNameIn;
		public Variable vectorIn;

		//output parameters
		public Variable propertyNameOut;
		public Variable vectorOut;
		public Variable result;

		public MaterialSetVectorDo ()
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

            // This unboxing cast needs a boxed Vector4. A Vector2, Vector3 or Color value throws
            // InvalidCastException instead of being converted, and a null value throws
            // NullReferenceException.
            MaterialVar.SetVector((string)propertyNameIn.Value, (Vector4)vectorIn.Value);
			propertyNameOut.Value = propertyNameIn.Value;
			vectorOut.Value = vectorIn.Value;
            result.Value = MaterialVar;

			ActivateTrigger ();
		}
	}
}
