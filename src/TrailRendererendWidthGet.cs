/*
 * Reads the trail's end width, a float, from a TrailRenderer given on an input variable and places
 * it in an output variable. If the input is not a usable renderer, an error message is set and
 * Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("endWidth", "UnityEngine/TrailRenderer", ParentName = "TrailRenderer Get")]
	[VisualLogicBlockDescription("Return endWidth (Single) property of TrailRenderer")]
	public class TrailRendererendWidthGet : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable endwidthOut;
		public Variable errorMessage;
	
		public TrailRendererendWidthGet()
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
	
			// The as cast yields null for a wrong type as well as a missing value, so both reach
			// Error.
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
				this.endwidthOut.Value = input1.endWidth;
				this.ActivateTrigger();
			}
	
		}
	}
}
