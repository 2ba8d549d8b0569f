/*
 * Binds a ComputeBuffer to a named property of a Material. In calls SetBuffer, echoes the name and
 * buffer to their Out Variables, and puts the Material itself in result. It then calls the
 * no-argument ActivateTrigger. If MaterialIn is not a Material, In sets errorMessage and fires
 * Error before anything is bound.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("SetBuffer", "UnityEngine/Material", ParentName = "Material Do")]
	[VisualLogicBlockDescription (
	"Material.SetBuffer()\r\n" +
	"\r\n" +
	"Input parameters:\r\n" +
	" - Material Instance (Material)\r\n" +
	" - propertyName (String)\r\n" +
	" - buffer (ComputeBuffer)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - propertyName (String)\r\n" +
	" - buffer (ComputeBuffer)\r\n" +
	"")]
	public class MaterialSetBufferDo : LogicBlock
	{
		//input parameters
		public Variable MaterialIn;
		public Variable errorMessage;
		public Variable propertyNameIn;
		public Variable bufferIn;

		//output parameters
		public Variable propertyNameOut;
		public Variable bufferOut;
		public Variable result;

		public MaterialSetBufferDo ()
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

            // The ComputeBuffer cast is a reference cast. A null value passes through to
            // SetBuffer, while a value of any other type throws InvalidCastException before the
            // Material changes.
            MaterialVar.SetBuffer((string)propertyNameIn.Value, (ComputeBuffer)bufferIn.Value);
			propertyNameOut.Value = propertyNameIn.Value;
			bufferOut.Value = bufferIn.Value;
            result.Value = MaterialVar;

			ActivateTrigger ();
		}
	}
}
