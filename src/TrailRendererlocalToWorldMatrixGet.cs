/*
 * Reads a TrailRenderer's local-to-world transform matrix, a Matrix4x4, into an output variable
 * for use by later blocks. A null or destroyed renderer is reported through the error message and
 * the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("localToWorldMatrix", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return localToWorldMatrix (Matrix4x4) property of TrailRenderer")]
	public class TrailRendererlocalToWorldMatrixGet : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable localtoworldmatrixOut;
		public Variable errorMessage;
	
		public TrailRendererlocalToWorldMatrixGet()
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
				// Matrix4x4 is a struct, so the output holds this moment's matrix and does not
				// follow later movement of the renderer.
				this.localtoworldmatrixOut.Value = input1.localToWorldMatrix;
				this.ActivateTrigger();
			}
	
		}
	}
}
