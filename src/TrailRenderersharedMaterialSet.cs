/*
 * Assigns a Material from an input variable as a TrailRenderer's shared material and forwards the
 * renderer through an output variable. Only the renderer is validated; without one, an error
 * message is set and Error fires before any write.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("sharedMaterial", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
	[VisualLogicBlockDescription("Sets sharedMaterial (Material) property of TrailRenderer")]
	public class TrailRenderersharedMaterialSet : LogicBlock
	{
		public Variable TrailRendererIn;
		public Variable sharedMaterialIn;
		public Variable TrailRendererOut;
		public Variable errorMessage;
	
		public TrailRenderersharedMaterialSet()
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
				// The material input is cast and assigned as it comes, with no check of its own.
				input1.sharedMaterial = (Material)this.sharedMaterialIn.Value;
				this.TrailRendererOut.Value = input1;
				this.ActivateTrigger();
			}
	
		}
	}
}
