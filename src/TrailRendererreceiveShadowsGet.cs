/*
 * Reads whether a TrailRenderer, taken from an input variable, receives shadows, and writes that
 * flag to an output variable. When the input does not resolve to a live renderer, an error message
 * is written and Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("receiveShadows", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return receiveShadows (Boolean) property of TrailRenderer")]
	public class TrailRendererreceiveShadowsGet : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable receiveshadowsOut;
		public Variable errorMessage;
	
		public TrailRendererreceiveShadowsGet()
			: base()
		{
		}
	
		public override void OnInitializeDefaultData()
		{
			// Exit and Error are registered as output triggers; Error is fired by name below, so
			// the two strings must match.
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
				this.receiveshadowsOut.Value = input1.receiveShadows;
				this.ActivateTrigger();
			}
	
		}
	}
}
