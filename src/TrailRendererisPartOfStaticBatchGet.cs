/*
 * Reports whether a TrailRenderer from an input variable is part of a static batch, writing the
 * flag to an output variable. The block only reads the renderer; an invalid input sets an error
 * message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("isPartOfStaticBatch", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return isPartOfStaticBatch (Boolean) property of TrailRenderer")]
	public class TrailRendererisPartOfStaticBatchGet : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable ispartofstaticbatchOut;
		public Variable errorMessage;
	
		public TrailRendererisPartOfStaticBatchGet()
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
	
			// Failure returns at once, so the output keeps whatever value it held before, and
			// callers must follow the Error trigger.
			if( success == false )
			{
				this.errorMessage.Value = "TrailRenderer is NULL";
				this.ActivateTrigger( "Error" );
				return;
			}
	
			if( success == trueFlag )
			{
				this.ispartofstaticbatchOut.Value = input1.isPartOfStaticBatch;
				this.ActivateTrigger();
			}
	
		}
	}
}
