/*
 * Writes a new x into a Vector4 input when its entry trigger fires and sends the changed vector to
 * Vector4Out before calling both trigger methods.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Sets x (Single) field of Vector4
	/// </summary>
	[VisualLogicBlock( "x", "Math/Vector4", ParentName = "Vector4 Set" )]
	[VisualLogicBlockDescription( "Sets x (Single) field of Vector4" )]
	public class Vector4xSet : LogicBlock
	{
		public Variable Vector4In;
		public Variable xIn;
		public Variable Vector4Out;
		public Variable errorMessage;

		public Vector4xSet()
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
			// vector4 is an unboxed copy, so Vector4In keeps its old x and only Vector4Out carries
			// the change. xIn must hold a boxed float: (1,2,3,4) with 9 gives (9,2,3,4).
			vector4.x = (float)this.xIn.Value;
			this.Vector4Out.Value = vector4;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
