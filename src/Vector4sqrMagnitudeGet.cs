/*
 * Reads the squared length of a Vector4 input when its entry trigger fires and writes it to
 * sqrmagnitudeOut before calling both trigger methods.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Return sqrMagnitude (Single) property of Vector4
	/// </summary>
	[VisualLogicBlock( "sqrMagnitude", "Math/Vector4", ParentName = "Vector4 Get" )]
	[VisualLogicBlockDescription( "Return sqrMagnitude (Single) property of Vector4" )]
	public class Vector4sqrMagnitudeGet : LogicBlock
	{
		public Variable Vector4In;
		public Variable sqrmagnitudeOut;

		public Vector4sqrMagnitudeGet()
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
			// All four components count and no square root is taken: (1,2,2,4) gives 25, where
			// magnitude would give 5.
			this.sqrmagnitudeOut.Value = vector4.sqrMagnitude;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
