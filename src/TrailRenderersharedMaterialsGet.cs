/*
 * Reads the sharedMaterials array of a TrailRenderer supplied through an input variable and stores
 * it in an output variable. If the input is not a usable renderer, the block sets an error message
 * and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("sharedMaterials", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return sharedMaterials (Material[]) property of TrailRenderer")]
	public class TrailRenderersharedMaterialsGet : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable sharedmaterialsOut;
		public Variable errorMessage;
	
		public TrailRenderersharedMaterialsGet()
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
	
			// A value of another type, not just null, also fails this as cast and ends in the
			// Error branch.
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
				this.sharedmaterialsOut.Value = input1.sharedMaterials;
				this.ActivateTrigger();
			}
	
		}
	}
}
