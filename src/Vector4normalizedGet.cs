/*
 * Produces the unit-length form of a Vector4 input when its entry trigger fires and writes it to
 * normalizedOut before calling both trigger methods.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Return normalized (Vector4) property of Vector4
	/// </summary>
	[VisualLogicBlock( "normalized", "Math/Vector4", ParentName = "Vector4 Get" )]
	[VisualLogicBlockDescription( "Return normalized (Vector4) property of Vector4" )]
	public class Vector4normalizedGet : LogicBlock
	{
		public Variable Vector4In;
		public Variable normalizedOut;

		public Vector4normalizedGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() 
		{
			var vector4 = (Vector4)this.Vector4In.Value;
			// normalized returns a new vector and leaves the input alone: (0,3,0,4) gives
			// (0,0.6,0,0.8), and a vector too short to normalize gives zero.
			this.normalizedOut.Value = vector4.normalized;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
