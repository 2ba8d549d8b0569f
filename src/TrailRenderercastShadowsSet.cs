/*
 * Sets the castShadows flag of a TrailRenderer from a boolean input and passes the same renderer
 * on through an output variable. Without a valid renderer, the block sets an error message and
 * fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("castShadows", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
	[VisualLogicBlockDescription("Sets castShadows (Boolean) property of TrailRenderer")]
	public class TrailRenderercastShadowsSet : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable castShadowsIn;
		public Variable TrailRendererOut;
		public Variable errorMessage;
	
		public TrailRenderercastShadowsSet()
			: base()
		{
		}
	
		public override void OnInitializeDefaultData()
		{
			// Both output triggers are registered here; In fires Error by this exact name, so the
			// strings must match.
			this.RegisterOutputTrigger( "Exit" );
			this.RegisterOutputTrigger( "Error" );
		}
	
		[EntryTrigger]
		public void In()
		{
			bool trueFlag = true;
	
			TrailRenderer input1 = this.TrailRendererIn.Value as TrailRenderer;
			bool success = input1 != null;
	
			if( success == false )
			{
				this.errorMessage.Value = "TrailRenderer is NULL";
				this.ActivateTrigger( "Error" );
				return;
			}
	
			if( success == trueFlag )
			{
				input1.castShadows = (bool)this.castShadowsIn.Value;
				// Passing the renderer on lets Set blocks be chained on one object.
				this.TrailRendererOut.Value = input1;
				this.ActivateTrigger();
			}
	
		}
	}
}
