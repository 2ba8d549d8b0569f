/*
 * Reads the autodestruct flag of a TrailRenderer passed in through a visual-logic variable and
 * publishes it on an output variable. When the input holds no live renderer, the block writes a
 * message and fires its Error trigger instead of reading.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("autodestruct", "UnityEngine/TrailRenderer", ParentName = "TrailRenderer Get")]
	[VisualLogicBlockDescription("Return autodestruct (Boolean) property of TrailRenderer")]
	public class TrailRendererautodestructGet : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable autodestructOut;
		public Variable errorMessage;
	
		public TrailRendererautodestructGet()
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
			// Unity's overloaded != treats a destroyed renderer as null, so a destroyed one also
			// takes the Error path.
			bool success = input1 != null;
	
			if( success == false )
			{
				this.errorMessage.Value = "TrailRenderer is NULL";
				this.ActivateTrigger( "Error" );
				return;
			}
	
			if( success == trueFlag )
			{
				this.autodestructOut.Value = input1.autodestruct;
				this.ActivateTrigger();
			}
	
		}
	}
}
