/*
 * Turns shadow receiving on or off for a TrailRenderer from a boolean input and publishes the same
 * renderer on an output variable. A null or destroyed renderer causes an error message and the
 * Error trigger, leaving the renderer output unchanged.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("receiveShadows", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
	[VisualLogicBlockDescription("Sets receiveShadows (Boolean) property of TrailRenderer")]
	public class TrailRendererreceiveShadowsSet : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable receiveShadowsIn;
		public Variable TrailRendererOut;
		public Variable errorMessage;
	
		public TrailRendererreceiveShadowsSet()
			: base()
		{
		}
	
		public override void OnInitializeDefaultData()
		{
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
				// The flag is written before the renderer is forwarded, so blocks after this one
				// see the new setting.
				input1.receiveShadows = (bool)this.receiveShadowsIn.Value;
				this.TrailRendererOut.Value = input1;
				this.ActivateTrigger();
			}
	
		}
	}
}
