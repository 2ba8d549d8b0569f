/*
 * Reads the castShadows flag from a TrailRenderer supplied on an input variable and writes it to
 * an output variable, then continues the graph through the parameterless ActivateTrigger call. An
 * unusable input goes to Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("castShadows", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return castShadows (Boolean) property of TrailRenderer")]
	public class TrailRenderercastShadowsGet : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable castshadowsOut;
		public Variable errorMessage;
	
		public TrailRenderercastShadowsGet()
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
				// The message is stored before Error fires so blocks wired to Error can read it;
				// the early return leaves the output untouched.
				this.errorMessage.Value = "TrailRenderer is NULL";
				this.ActivateTrigger( "Error" );
				return;
			}
	
			if( success == trueFlag )
			{
				this.castshadowsOut.Value = input1.castShadows;
				this.ActivateTrigger();
			}
	
		}
	}
}
