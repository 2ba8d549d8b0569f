/*
 * Writes a float from an input variable to a TrailRenderer's time property and forwards the
 * renderer on an output variable. Only the renderer input is checked; a null one gets an error
 * message and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("time", "UnityEngine/TrailRenderer", ParentName = "TrailRenderer Set")]
	[VisualLogicBlockDescription("Sets time (Single) property of TrailRenderer")]
	public class TrailRenderertimeSet : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable timeIn;
		public Variable TrailRendererOut;
		public Variable errorMessage;
	
		public TrailRenderertimeSet()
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
				// No range check is made; the cast value goes to the renderer as is.
				input1.time = (float)this.timeIn.Value;
				this.TrailRendererOut.Value = input1;
				this.ActivateTrigger();
			}
	
		}
	}
}
