/*
 * Sets the end width of a TrailRenderer from a float input and returns the same renderer on an
 * output variable for further blocks. The only check is on the renderer; a null one sets an error
 * message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("endWidth", "UnityEngine/TrailRenderer", ParentName = "TrailRenderer Set")]
	[VisualLogicBlockDescription("Sets endWidth (Single) property of TrailRenderer")]
	public class TrailRendererendWidthSet : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable endWidthIn;
		public Variable TrailRendererOut;
		public Variable errorMessage;
	
		public TrailRendererendWidthSet()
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
				// No range check is made: whatever float arrives, zero or negative included, goes
				// straight to the renderer.
				input1.endWidth = (float)this.endWidthIn.Value;
				this.TrailRendererOut.Value = input1;
				this.ActivateTrigger();
			}
	
		}
	}
}
