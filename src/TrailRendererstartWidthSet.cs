/*
 * Sets the start width of a TrailRenderer from a float input and passes the same renderer on
 * through an output variable so later blocks can use it. With no valid renderer, an error message
 * is set and Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("startWidth", "UnityEngine/TrailRenderer", ParentName = "TrailRenderer Set")]
	[VisualLogicBlockDescription("Sets startWidth (Single) property of TrailRenderer")]
	public class TrailRendererstartWidthSet : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable startWidthIn;
		public Variable TrailRendererOut;
		public Variable errorMessage;
	
		public TrailRendererstartWidthSet()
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
				// Any float that casts is written as is; zero or negative widths are not filtered
				// here.
				input1.startWidth = (float)this.startWidthIn.Value;
				this.TrailRendererOut.Value = input1;
				this.ActivateTrigger();
			}
	
		}
	}
}
