/*
 * Reads the length of a Vector4 input when its entry trigger fires and writes it to magnitudeOut
 * before calling both trigger methods.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Return magnitude (Single) property of Vector4
	/// </summary>
	[VisualLogicBlock( "magnitude", "Math/Vector4", ParentName = "Vector4 Get" )]
	[VisualLogicBlockDescription( "Return magnitude (Single) property of Vector4" )]
	public class Vector4magnitudeGet : LogicBlock
	{
		public Variable Vector4In;
		public Variable magnitudeOut;

		public Vector4magnitudeGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() 
		{
			// Vector4In must hold a boxed Vector4, or this unboxing cast throws.
			var vector4 = (Vector4)this.Vector4In.Value;
			// The length includes w: (1,2,2,4) gives 5.
			this.magnitudeOut.Value = vector4.magnitude;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
