/*
 * Assigns a Material from an input variable to a TrailRenderer's material property, then forwards
 * the renderer on an output variable. The renderer alone is checked; a missing one leads to an
 * error message and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("material", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
	[VisualLogicBlockDescription("Sets material (Material) property of TrailRenderer")]
	public class TrailRenderermaterialSet : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable materialIn;
		public Variable TrailRendererOut;
		public Variable errorMessage;
	
		public TrailRenderermaterialSet()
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
				// The material input itself is not checked before this cast and assignment; the
				// forwarded renderer already carries it.
				input1.material = (Material)this.materialIn.Value;
				this.TrailRendererOut.Value = input1;
				this.ActivateTrigger();
			}
	
		}
	}
}
