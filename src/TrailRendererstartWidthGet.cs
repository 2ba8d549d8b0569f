/*
 * Reads the start width, a float, of a TrailRenderer taken from an input variable and writes it to
 * an output variable. An input that is null, destroyed or of another type instead sets an error
 * message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("startWidth", "UnityEngine/TrailRenderer", ParentName = "TrailRenderer Get")]
	[VisualLogicBlockDescription("Return startWidth (Single) property of TrailRenderer")]
	public class TrailRendererstartWidthGet : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable startwidthOut;
		public Variable errorMessage;
	
		public TrailRendererstartWidthGet()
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
				// The return keeps the read below from running on a null renderer.
				return;
			}
	
			if( success == trueFlag )
			{
				this.startwidthOut.Value = input1.startWidth;
				this.ActivateTrigger();
			}
	
		}
	}
}
