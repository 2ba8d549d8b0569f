/*
 * Writes a new y into a Vector4 input when its entry trigger fires and sends the changed vector to
 * Vector4Out before calling both trigger methods.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Sets y (Single) field of Vector4
	/// </summary>
	[VisualLogicBlock( "y", "Math/Vector4", ParentName = "Vector4 Set" )]
	[VisualLogicBlockDescription( "Sets y (Single) field of Vector4" )]
	public class Vector4ySet : LogicBlock
	{
		public Variable Vector4In;
		public Variable yIn;
		public Variable Vector4Out;
		public Variable errorMessage;

		public Vector4ySet()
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
			// vector4 is an unboxed copy, so Vector4In keeps its old y and only Vector4Out carries
			// the change. yIn must hold a boxed float: (1,2,3,4) with 9 gives (1,9,3,4).
			vector4.y = (float)this.yIn.Value;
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
