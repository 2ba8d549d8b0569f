/*
 * Exposes MeshRenderer properties as visual logic blocks. Get blocks copy a property into an
 * output variable. Set blocks write an input variable into the property and pass the renderer on
 * through MeshRendererOut. Every block registers Exit and Error triggers and, on In, resolves the
 * renderer from MeshRendererIn with an as cast. A null or non-MeshRenderer value sets errorMessage
 * and fires Error. paramCheck then stays false, so the property step and the unnamed success
 * trigger are skipped even though no return is used.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// isPartOfStaticBatch is read-only on MeshRenderer, so this block only reads it.
	/// </summary>
	[VisualLogicBlock( "isPartOfStaticBatch", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Get")]
	[VisualLogicBlockDescription("Return isPartOfStaticBatch (Boolean) property of MeshRenderer")]
	public class MeshRendererisPartOfStaticBatchGet : LogicBlock
	{
		public Variable MeshRendererIn;
		public Variable ispartofstaticbatchOut;
		public Variable errorMessage;
		
		public MeshRendererisPartOfStaticBatchGet ()
		{
		}

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// pass_condition is always true, so the later test amounts to asking whether
			// paramCheck was set, that is, whether the renderer resolved.
			bool pass_condition = true;
									
						bool paramCheck=false;
						// as yields null for any value that is not a MeshRenderer. The != test
						// uses UnityEngine.Object's overload, so a destroyed renderer also fails
						// the check.
						MeshRenderer _MeshRenderer = MeshRendererIn.Value as MeshRenderer;
						if(_MeshRenderer != null){paramCheck=true;}else{
							errorMessage.Value = "MeshRenderer is NULL";
							ActivateTrigger ("Error");}
						
						
						// Example: MeshRendererIn holds a Transform, so _MeshRenderer is null and
						// paramCheck stays false. Error fires once and this block is skipped, so
						// ispartofstaticbatchOut keeps its previous value and the success trigger
						// does not fire.
						if(paramCheck==pass_condition)
						{

						// The Boolean cast is an identity conversion; the bool is boxed when
						// stored in Value.
						ispartofstaticbatchOut.Value = (System.Boolean)_MeshRenderer.isPartOfStaticBatch;

												ActivateTrigger ();}
		}
	}
	[VisualLogicBlock( "worldToLocalMatrix", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Get")]
	[VisualLogicBlockDescription("Return worldToLocalMatrix (Matrix4x4) property of MeshRenderer")]
	public class MeshRendererworldToLocalMatrixGet : LogicBlock
	{
		public Variable MeshRendererIn;
		public Variable worldtolocalmatrixOut;
		public Variable errorMessage;
		
		public MeshRendererworldToLocalMatrixGet ()
		{
		}

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			bool pass_condition = true;
									
						bool paramCheck=false;
						MeshRenderer _MeshRenderer = MeshRendererIn.Value as MeshRenderer;
						if(_MeshRenderer != null){paramCheck=true;}else{
							errorMessage.Value = "MeshRenderer is NULL";
							ActivateTrigger ("Error");}
						
						
						if(paramCheck==pass_condition)
						{

						// Matrix4x4 is a struct, so the value stored in the output is a copy taken
						// when In runs and does not follow later movement of the renderer.
						worldtolocalmatrixOut.Value = (UnityEngine.Matrix4x4)_MeshRenderer.worldToLocalMatrix;

												ActivateTrigger ();}
		}
	}
	[VisualLogicBlock( "localToWorldMatrix", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Get")]
	[VisualLogicBlockDescription("Return localToWorldMatrix (Matrix4x4) property of MeshRenderer")]
	public class MeshRendererlocalToWorldMatrixGet : LogicBlock
	{
		public Variable MeshRendererIn;
		public Variable localtoworldmatrixOut;
		public Variable errorMessage;
		
		public MeshRendererlocalToWorldMatrixGet ()
		{
		}

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			bool pass_condition = true;
									
						bool paramCheck=false;
						MeshRenderer _MeshRenderer = MeshRendererIn.Value as MeshRenderer;
						if(_MeshRenderer != null){paramCheck=true;}else{
							errorMessage.Value = "MeshRenderer is NULL";
							ActivateTrigger ("Error");}
						
						
						if(paramCheck==pass_condition)
						{

						// Same snapshot behavior as the worldToLocalMatrix block: the boxed matrix
						// is fixed at the moment of reading.
						localtoworldmatrixOut.Value = (UnityEngine.Matrix4x4)_MeshRenderer.localToWorldMatrix;

												ActivateTrigger ();}
		}
	}
	[VisualLogicBlock( "enabled", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Get")]
	[VisualLogicBlockDescription("Return enabled (Boolean) property of MeshRenderer")]
	public class MeshRendererenabledGet : LogicBlock
	{
		public Variable MeshRendererIn;
		public Variable enabledOut;
		public Variable errorMessage;
		
		public MeshRendererenabledGet ()
		{
		}

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			bool pass_condition = true;
									
						bool paramCheck=false;
						MeshRenderer _MeshRenderer = MeshRendererIn.Value as MeshRenderer;
						if(_MeshRenderer != null){paramCheck=true;}else{
							errorMessage.Value = "MeshRenderer is NULL";
							ActivateTrigger ("Error");}
						
						
						if(paramCheck==pass_condition)
						{

						// Reports the renderer component's own flag. It can be true while nothing
						// is drawn, for example when the GameObject is inactive.
						enabledOut.Value = (System.Boolean)_MeshRenderer.enabled;

												ActivateTrigger ();}
		}
	}
	[VisualLogicBlock( "enabled", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Set")]
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of MeshRenderer")]
	public class MeshRendererenabledSet : LogicBlock
	{
		public Variable MeshRendererIn;
		public Variable enabledIn;
		public Variable MeshRendererOut;
		public Variable errorMessage;
		
		public MeshRendererenabledSet ()
		{
		}
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			bool pass_condition = true;
									
						bool paramCheck=false;
						MeshRenderer _MeshRenderer = MeshRendererIn.Value as MeshRenderer;
						if(_MeshRenderer != null){paramCheck=true;}else{
							errorMessage.Value = "MeshRenderer is NULL";
							ActivateTrigger ("Error");}
						
						
						if(paramCheck==pass_condition)
						{
						// enabledIn is unboxed to bool, so a null or non-bool value throws here
						// after the null check has passed. In that case neither MeshRendererOut
						// nor the success trigger is reached.
						_MeshRenderer.enabled = (System.Boolean)enabledIn.Value;
						
						// Passing the same renderer out lets Set blocks be chained on one instance
						// without wiring MeshRendererIn again.
						MeshRendererOut.Value=_MeshRenderer;
						
						ActivateTrigger ();}
		}
	}
	[VisualLogicBlock( "castShadows", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Get")]
	[VisualLogicBlockDescription("Return castShadows (Boolean) property of MeshRenderer")]
	public class MeshRenderercastShadowsGet : LogicBlock
	{
		public Variable MeshRendererIn;
		public Variable castshadowsOut;
		public Variable errorMessage;
		
		public MeshRenderercastShadowsGet ()
		{
		}

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			bool pass_condition = true;
									
						bool paramCheck=false;
						MeshRenderer _MeshRenderer = MeshRendererIn.Value as MeshRenderer;
						if(_MeshRenderer != null){paramCheck=true;}else{
							errorMessage.Value = "MeshRenderer is NULL";
							ActivateTrigger ("Error");}
						
						
						if(paramCheck==pass_condition)
						{

						// castShadows is read as a plain bool and boxed into castshadowsOut.
						castshadowsOut.Value = (System.Boolean)_MeshRenderer.castShadows;

												ActivateTrigger ();}
		}
	}
	[VisualLogicBlock( "castShadows", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Set")]
	[VisualLogicBlockDescription("Sets castShadows (Boolean) property of MeshRenderer")]
	public class MeshRenderercastShadowsSet : LogicBlock
	{
		public Variable MeshRendererIn;
		public Variable castShadowsIn;
		public Variable MeshRendererOut;
		public Variable errorMessage;
		
		public MeshRenderercastShadowsSet ()
		{
		}
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			bool pass_condition = true;
									
						bool paramCheck=false;
						MeshRenderer _MeshRenderer = MeshRendererIn.Value as MeshRenderer;
						if(_MeshRenderer != null){paramCheck=true;}else{
							errorMessage.Value = "MeshRenderer is NULL";
							ActivateTrigger ("Error");}
						
						
						if(paramCheck==pass_condition)
						{
						// Same unboxing rule as the enabled Set block: a null castShadowsIn throws
						// rather than firing Error.
						_MeshRenderer.castShadows = (System.Boolean)castShadowsIn.Value;
						
						MeshRendererOut.Value=_MeshRenderer;
						
						ActivateTrigger ();}
		}
	}
	[VisualLogicBlock( "receiveShadows", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Get")]
	[VisualLogicBlockDescription("Return receiveShadows (Boolean) property of MeshRenderer")]
	public class MeshRendererreceiveShadowsGet : LogicBlock
	{
		public Variable MeshRendererIn;
		public Variable receiveshadowsOut;
		public Variable errorMessage;
		
		public MeshRendererreceiveShadowsGet ()
		{
		}

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			bool pass_condition = true;
									
						bool paramCheck=false;
						MeshRenderer _MeshRenderer = MeshRendererIn.Value as MeshRenderer;
						if(_MeshRenderer != null){paramCheck=true;}else{
							errorMessage.Value = "MeshRenderer is NULL";
							ActivateTrigger ("Error");}
						
						
						if(paramCheck==pass_condition)
						{

						// receiveShadows is read as a plain bool and boxed into receiveshadowsOut.
						receiveshadowsOut.Value = (System.Boolean)_MeshRenderer.receiveShadows;

												ActivateTrigger ();}
		}
	}
	[VisualLogicBlock( "receiveShadows", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Set")]
	[VisualLogicBlockDescription("Sets receiveShadows (Boolean) property of MeshRenderer")]
	public class MeshRendererreceiveShadowsSet : LogicBlock
	{
		public Variable MeshRendererIn;
		public Variable receiveShadowsIn;
		public Variable MeshRendererOut;
		public Variable errorMessage;
		
		public MeshRendererreceiveShadowsSet ()
		{
		}
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			bool pass_condition = true;
									
						bool paramCheck=false;
						MeshRenderer _MeshRenderer = MeshRendererIn.Value as MeshRenderer;
						if(_MeshRenderer != null){paramCheck=true;}else{
							errorMessage.Value = "MeshRenderer is NULL";
							ActivateTrigger ("Error");}
						
						
						if(paramCheck==pass_condition)
						{
						// receiveShadowsIn must unbox to bool; any other content throws before
						// MeshRendererOut is written.
						_MeshRenderer.receiveShadows = (System.Boolean)receiveShadowsIn.Value;
						
						MeshRendererOut.Value=_MeshRenderer;
						
						ActivateTrigger ();}
		}
	}
	[VisualLogicBlock( "material", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Get")]
	[VisualLogicBlockDescription("Return material (Material) property of MeshRenderer")]
	public class MeshRenderermaterialGet : LogicBlock
	{
		public Variable MeshRendererIn;
		public Variable materialOut;
		public Variable errorMessage;
		
		public MeshRenderermaterialGet ()
		{
		}

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			bool pass_condition = true;
									
						bool paramCheck=false;
						MeshRenderer _MeshRenderer = MeshRendererIn.Value as MeshRenderer;
						if(_MeshRenderer != null){paramCheck=true;}else{
							errorMessage.Value = "MeshRenderer is NULL";
							ActivateTrigger ("Error");}
						
						
						if(paramCheck==pass_condition)
						{

						// Reading material gives this renderer its own Material instance, created
						// on first access if it was still shared. Later edits through materialOut
						// therefore affect only this renderer; the sharedMaterial block reads
						// without making that copy.
						materialOut.Value = (UnityEngine.Material)_MeshRenderer.material;

												ActivateTrigger ();}
		}
	}
	[VisualLogicBlock( "material", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Set")]
	[VisualLogicBlockDescription("Sets material (Material) property of MeshRenderer")]
	public class MeshRenderermaterialSet : LogicBlock
	{
		public Variable MeshRendererIn;
		public Variable materialIn;
		public Variable MeshRendererOut;
		public Variable errorMessage;
		
		public MeshRenderermaterialSet ()
		{
		}
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			bool pass_condition = true;
									
						bool paramCheck=false;
						MeshRenderer _MeshRenderer = MeshRendererIn.Value as MeshRenderer;
						if(_MeshRenderer != null){paramCheck=true;}else{
							errorMessage.Value = "MeshRenderer is NULL";
							ActivateTrigger ("Error");}
						
						
						if(paramCheck==pass_condition)
						{
						// A null materialIn is a valid reference cast and is assigned as is. A
						// non-Material value throws InvalidCastException instead of reaching
						// Error.
						_MeshRenderer.material = (UnityEngine.Material)materialIn.Value;
						
						MeshRendererOut.Value=_MeshRenderer;
						
						ActivateTrigger ();}
		}
	}
	[VisualLogicBlock( "sharedMaterial", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Get")]
	[VisualLogicBlockDescription("Return sharedMaterial (Material) property of MeshRenderer")]
	public class MeshRenderersharedMaterialGet : LogicBlock
	{
		public Variable MeshRendererIn;
		public Variable sharedmaterialOut;
		public Variable errorMessage;
		
		public MeshRenderersharedMaterialGet ()
		{
		}

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			bool pass_condition = true;
									
						bool paramCheck=false;
						MeshRenderer _MeshRenderer = MeshRendererIn.Value as MeshRenderer;
						if(_MeshRenderer != null){paramCheck=true;}else{
							errorMessage.Value = "MeshRenderer is NULL";
							ActivateTrigger ("Error");}
						
						
						if(paramCheck==pass_condition)
						{

						// sharedMaterial is the Material referenced by the renderer without a
						// per-renderer copy, so changes made through sharedmaterialOut reach every
						// renderer using it.
						sharedmaterialOut.Value = (UnityEngine.Material)_MeshRenderer.sharedMaterial;

												ActivateTrigger ();}
		}
	}
	[VisualLogicBlock( "sharedMaterial", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Set")]
	[VisualLogicBlockDescription("Sets sharedMaterial (Material) property of MeshRenderer")]
	public class MeshRenderersharedMaterialSet : LogicBlock
	{
		public Variable MeshRendererIn;
		public Variable sharedMaterialIn;
		public Variable MeshRendererOut;
		public Variable errorMessage;
		
		public MeshRenderersharedMaterialSet ()
		{
		}
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			bool pass_condition = true;
									
						bool paramCheck=false;
						MeshRenderer _MeshRenderer = MeshRendererIn.Value as MeshRenderer;
						if(_MeshRenderer != null){paramCheck=true;}else{
							errorMessage.Value = "MeshRenderer is NULL";
							ActivateTrigger ("Error");}
						
						
						if(paramCheck==pass_condition)
						{
						// Assigning sharedMaterial swaps the Material reference without creating a
						// per-renderer instance. A null input is assigned as is, like in the
						// material Set block.
						_MeshRenderer.sharedMaterial = (UnityEngine.Material)sharedMaterialIn.Value;
						
						MeshRendererOut.Value=_MeshRenderer;
						
						ActivateTrigger ();}
		}
	}
}
