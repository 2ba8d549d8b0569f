/*
 * Reads the time value, a float, of a TrailRenderer from an input variable into an output
 * variable, then continues the graph. Missing or destroyed renderers route to the Error trigger
 * with a message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("time", "UnityEngine/TrailRenderer", ParentName = "TrailRenderer Get")]
	[VisualLogicBlockDescription("Return time (Single) property of TrailRenderer")]
	public class TrailRenderertimeGet : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable timeOut;
		public Variable errorMessage;
	
		public TrailRenderertimeGet()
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
			// Unity overloads != for its objects, so a destroyed renderer counts as null here.
			bool success = input1 != null;
	
			if( success == false )
			{
				this.errorMessage.Value = "TrailRenderer is NULL";
				this.ActivateTrigger( "Error" );
				return;
			}
	
			if( success == trueFlag )
			{
				this.timeOut.Value = input1.time;
				this.ActivateTrigger();
			}
	
		}
	}
}
