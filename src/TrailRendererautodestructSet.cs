/*
 * Writes a boolean into the autodestruct flag of a TrailRenderer taken from an input variable,
 * then hands the same renderer on through an output variable for later blocks. A missing renderer
 * sets an error message and fires Error with nothing changed.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("autodestruct", "UnityEngine/TrailRenderer", ParentName = "TrailRenderer Set")]
	[VisualLogicBlockDescription("Sets autodestruct (Boolean) property of TrailRenderer")]
	public class TrailRendererautodestructSet : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable autodestructIn;
		public Variable TrailRendererOut;
		public Variable errorMessage;
	
		public TrailRendererautodestructSet()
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
				// Only the renderer is checked; the new value is cast to bool with no check of its
				// own.
				input1.autodestruct = (bool)this.autodestructIn.Value;
				this.TrailRendererOut.Value = input1;
				this.ActivateTrigger();
			}
	
		}
	}
}
