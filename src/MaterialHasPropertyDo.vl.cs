/*
 * Tests whether a Material has a named property and branches on the answer. In stores the bool in
 * result and echoes the name. It then calls the no-argument ActivateTrigger when the answer is
 * true and fires FALSE when it is not. This block registers TRUE and FALSE and never writes
 * errorMessage.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("HasProperty", "UnityEngine/Material", ParentName = "Material Do")]
	[VisualLogicBlockDescription (
	"Material.HasProperty()\r\n" +
	"\r\n" +
	"Input parameters:\r\n" +
	" - Material Instance (Material)\r\n" +
	" - propertyName (String)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - propertyName (String)\r\n" +
	" - result (Boolean)\r\n" +
	"")]
	public class MaterialHasPropertyDo : LogicBlock
	{
		//input parameters
		public Variable MaterialIn;
		public Variable errorMessage;
		public Variable propertyNameIn;

		//output parameters
		public Variable propertyNameOut;
		public Variable result;

		public MaterialHasPropertyDo ()
		{
		}

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("TRUE");
			RegisterOutputTrigger ("FALSE");
		}

		[EntryTrigger]
		public void In ()
		{
			// This direct cast throws InvalidCastException for a non-Material value. A null value
			// passes the cast and then throws NullReferenceException at the HasProperty call.
			Material MaterialVar = (Material)MaterialIn.Value;

			result.Value = MaterialVar.HasProperty ((string)propertyNameIn.Value);
			propertyNameOut.Value = propertyNameIn.Value; 

			if ((bool)result.Value == true)
			{
				ActivateTrigger ();
			}
			else
			{
				ActivateTrigger ("FALSE");
			}
		}
	}
}
