/*
 * Reads the sharedMaterial of a TrailRenderer given on an input variable and places it on an
 * output variable. Anything that is not a live TrailRenderer goes to the Error trigger with a
 * message instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("sharedMaterial", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return sharedMaterial (Material) property of TrailRenderer")]
	public class TrailRenderersharedMaterialGet : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable sharedmaterialOut;
		public Variable errorMessage;
	
		public TrailRenderersharedMaterialGet()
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
				// The error message is set first so that whatever runs from Error finds it already
				// filled in.
				this.errorMessage.Value = "TrailRenderer is NULL";
				this.ActivateTrigger( "Error" );
				return;
			}
	
			if( success == trueFlag )
			{
				this.sharedmaterialOut.Value = input1.sharedMaterial;
				this.ActivateTrigger();
			}
	
		}
	}
}
