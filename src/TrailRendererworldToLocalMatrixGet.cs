/*
 * Reads a TrailRenderer's world-to-local transform matrix and stores it in an output variable for
 * later blocks. An input that does not resolve to a live renderer produces an error message and
 * the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("worldToLocalMatrix", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return worldToLocalMatrix (Matrix4x4) property of TrailRenderer")]
	public class TrailRendererworldToLocalMatrixGet : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable worldtolocalmatrixOut;
		public Variable errorMessage;
	
		public TrailRendererworldToLocalMatrixGet()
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
				// The Matrix4x4 struct is taken at this moment, so the output does not track later
				// changes to the transform.
				this.worldtolocalmatrixOut.Value = input1.worldToLocalMatrix;
				this.ActivateTrigger();
			}
	
		}
	}
}
