/*
 * Wraps Physics.IgnoreLayerCollision: In sets whether colliders on layer1 ignore colliders on
 * layer2, copies the layers and the flag to their outputs, and fires the default trigger and then
 * the custom ones. The setting is a physics-wide one that lasts until changed again, and the
 * GetIgnoreLayerCollision block reads it back.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("IgnoreLayerCollision", "UnityEngine/Physics", ParentName = "Physics Do")]
	[VisualLogicBlockDescription("Physics.IgnoreLayerCollision()\r\n\r\n" +
		"Input parameters:\r\n" +
		" - layer1 (Int32)\r\n" +
		" - layer2 (Int32)\r\n" +
		" - ignore (Boolean)\r\n\r\n" +
		"Output parameters:\r\n" +
		" - layer1 (Int32)\r\n" +
		" - layer2 (Int32)\r\n" +
		" - ignore (Boolean)\r\n"
	)]
	public class PhysicsIgnoreLayerCollisionDo : LogicBlock
	{
		public Variable layer1In;
		public Variable layer1Out;

		public Variable layer2In;
		/// <summary>
		/// Layer numbers run from 0 to 31, one for each bit of a layer mask.
		/// </summary>
		public Variable layer2Out;

		public Variable ignoreIn;
		public Variable ignoreOut;

		public PhysicsIgnoreLayerCollisionDo() { }

		public override void OnInitializeDefaultData()
		{
			// Register output triggers
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Read input values.			
			// Execute block code.
			Physics.IgnoreLayerCollision((int)layer1In.Value, (int)layer2In.Value, (bool)ignoreIn.Value);

			// Write output values.
			layer1Out.Value = layer1In.Value;
			layer2Out.Value = layer2In.Value;
			ignoreOut.Value = ignoreIn.Value;
			

			// Fire block execution.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
