/*
 * Reports whether a TrailRenderer taken from an input variable is enabled, storing the flag in an
 * output variable. Input that is null, destroyed or not a TrailRenderer produces an error message
 * and the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("enabled", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return enabled (Boolean) property of TrailRenderer")]
	public class TrailRendererenabledGet : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable enabledOut;
		public Variable errorMessage;
	
		public TrailRendererenabledGet()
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
	
			// Past the early return success is always true, so this comparison with trueFlag
			// always holds.
			if( success == trueFlag )
			{
				this.enabledOut.Value = input1.enabled;
				this.ActivateTrigger();
			}
	
		}
	}
}
