/*
 * Fetches the Material assigned to a TrailRenderer named by an input variable and stores it in an
 * output variable. With no usable renderer the block sets an error message, fires Error and reads
 * nothing.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("material", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return material (Material) property of TrailRenderer")]
	public class TrailRenderermaterialGet : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable materialOut;
		public Variable errorMessage;
	
		public TrailRenderermaterialGet()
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
				// This reads the material property, not sharedMaterial, which the sharedMaterial
				// Get block reads instead.
				this.materialOut.Value = input1.material;
				this.ActivateTrigger();
			}
	
		}
	}
}
