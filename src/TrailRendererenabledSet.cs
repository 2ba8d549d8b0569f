/*
 * Switches a TrailRenderer on or off from a boolean input, then republishes the renderer on an
 * output variable and continues the graph. Without a valid renderer it reports an error message
 * through the Error trigger and changes nothing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("enabled", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of TrailRenderer")]
	public class TrailRendererenabledSet : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable enabledIn;
		public Variable TrailRendererOut;
		public Variable errorMessage;
	
		public TrailRendererenabledSet()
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
				// The value is cast straight to bool; only the renderer input was checked
				// beforehand.
				input1.enabled = (bool)this.enabledIn.Value;
				this.TrailRendererOut.Value = input1;
				this.ActivateTrigger();
			}
	
		}
	}
}
