/*
 * Exposes single properties of a UnityEngine.ParticleSystemRenderer as visual logic blocks. Each
 * class reads a renderer from its ParticleSystemRendererIn variable when its In entry trigger
 * runs. A Get block copies one property into an output variable; a Set block assigns one property
 * from an input variable and passes the renderer onward. Every block registers Exit and Error
 * output triggers in OnInitializeDefaultData; In fires Error by name when no usable renderer
 * arrives and calls the parameterless ActivateTrigger after a successful read or write. The blocks
 * share no state; each keeps only its own Variable fields.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Get block for the rigidbody property; the attributes give its display name, the category
	/// path and the inherited Get group it is listed under.
	/// </summary>
	[VisualLogicBlock("rigidbody","UnityEngine/ParticleSystemRenderer",  ParentName="[Inherited] ParticleSystemRenderer Get")]
		[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of ParticleSystemRenderer")]
		[Obsolete]
	public class ParticleSystemRendererrigidbodyGet : LogicBlock
	{
		/// <summary>
		/// Input slot. Its Value is read with an as cast, so both null and any object that is not a
		/// ParticleSystemRenderer are treated as a missing renderer.
		/// </summary>
		public Variable ParticleSystemRendererIn;
		/// <summary>
		/// Written only on the success path; after a failed run it keeps whatever an earlier run
		/// stored.
		/// </summary>
		public Variable rigidbodyOut;
		/// <summary>
		/// Written only on failure, with a fixed text; a later successful run does not clear it.
		/// </summary>
		public Variable errorMessage;

		public ParticleSystemRendererrigidbodyGet()
			{}

		/// <summary>
		/// Registers the two named outputs. The "Error" string must stay identical to the literal
		/// that In passes to ActivateTrigger.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

			
		}
		
		[EntryTrigger]
		public void In()
		{
			var expected = true;
			// The as cast returns null instead of throwing. For example, if Value holds a Camera,
			// particleSystemRenderer is null and the block reports "ParticleSystemRenderer is
			// NULL" even though the input was not empty.
			var particleSystemRenderer = ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
		// Because of the static type, != uses UnityEngine.Object's overloaded equality, so a
		// renderer whose object has been destroyed also counts as absent here.
		var hasRenderer = particleSystemRenderer != null;

		if (!hasRenderer)
{
// The message is stored before Error fires, so it is already in place when the trigger is raised.
errorMessage.Value = "ParticleSystemRenderer is NULL";
 ActivateTrigger("Error");
		}
			else
				if(hasRenderer == expected)
				{
				// The as cast turns a property value that is not a Rigidbody into null. That null
				// is written to the output and the success trigger still fires, so an absent
				// rigidbody is not reported as an error.
				rigidbodyOut.Value = particleSystemRenderer.rigidbody as UnityEngine.Rigidbody;
					ActivateTrigger();}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Get block for the camera property, with the same null handling and trigger order as the
	/// rigidbody block.
	/// </summary>
	[VisualLogicBlock("camera","UnityEngine/ParticleSystemRenderer",  ParentName="[Inherited] ParticleSystemRenderer Get")]
		[VisualLogicBlockDescription("Return camera (Camera) property of ParticleSystemRenderer")]
		[Obsolete]
	public class ParticleSystemRenderercameraGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		public Variable cameraOut;
		public Variable errorMessage;

		public ParticleSystemRenderercameraGet()
			{}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

			
		}
		
		[EntryTrigger]
		public void In()
		{
			var expected = true;
			// A wrong-typed or destroyed input takes the Error branch exactly like a null one.
			var particleSystemRenderer = ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
		var hasRenderer = particleSystemRenderer != null;

		if (!hasRenderer)
{
errorMessage.Value = "ParticleSystemRenderer is NULL";
 ActivateTrigger("Error");
		}
			else
				if(hasRenderer == expected)
				{
				// A null camera or a non-Camera value reaches cameraOut as null while the block
				// still succeeds.
				cameraOut.Value = particleSystemRenderer.camera as UnityEngine.Camera;
					ActivateTrigger();}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Get block for the light property.
	/// </summary>
	[VisualLogicBlock("light","UnityEngine/ParticleSystemRenderer",  ParentName="[Inherited] ParticleSystemRenderer Get")]
		[VisualLogicBlockDescription("Return light (Light) property of ParticleSystemRenderer")]
		[Obsolete]
	public class ParticleSystemRendererlightGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		public Variable lightOut;
		public Variable errorMessage;

		public ParticleSystemRendererlightGet()
			{}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

			
		}
		
		[EntryTrigger]
		public void In()
		{
			var expected = true;
			// Only the renderer itself is checked for null; the property read below is not
			// checked.
			var particleSystemRenderer = ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
		var hasRenderer = particleSystemRenderer != null;

		if (!hasRenderer)
{
errorMessage.Value = "ParticleSystemRenderer is NULL";
 ActivateTrigger("Error");
		}
			else
				if(hasRenderer == expected)
				{
				// The output holds null when the renderer reports no Light; callers must test the
				// output rather than rely on the Error trigger.
				lightOut.Value = particleSystemRenderer.light as UnityEngine.Light;
					ActivateTrigger();}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Get block for the animation property.
	/// </summary>
	[VisualLogicBlock("animation","UnityEngine/ParticleSystemRenderer",  ParentName="[Inherited] ParticleSystemRenderer Get")]
		[VisualLogicBlockDescription("Return animation (Animation) property of ParticleSystemRenderer")]
		[Obsolete]
	public class ParticleSystemRendereranimationGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		public Variable animationOut;
		public Variable errorMessage;

		public ParticleSystemRendereranimationGet()
			{}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

			
		}
		
		[EntryTrigger]
		public void In()
		{
			var expected = true;
			var particleSystemRenderer = ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
		var hasRenderer = particleSystemRenderer != null;

		if (!hasRenderer)
{
errorMessage.Value = "ParticleSystemRenderer is NULL";
 ActivateTrigger("Error");
		}
			else
				if(hasRenderer == expected)
				{
				// The result of the as cast is stored unchanged, so a null here means "no
				// Animation", not a failure.
				animationOut.Value = particleSystemRenderer.animation as UnityEngine.Animation;
					ActivateTrigger();}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Get block for the constantForce property. Its output field is spelled constantforceOut,
	/// which differs in case from the property name.
	/// </summary>
	[VisualLogicBlock("constantForce","UnityEngine/ParticleSystemRenderer",  ParentName="[Inherited] ParticleSystemRenderer Get")]
		[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of ParticleSystemRenderer")]
		[Obsolete]
	public class ParticleSystemRendererconstantForceGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		public Variable constantforceOut;
		public Variable errorMessage;

		public ParticleSystemRendererconstantForceGet()
			{}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

			
		}
		
		[EntryTrigger]
		public void In()
		{
			var expected = true;
			var particleSystemRenderer = ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
		var hasRenderer = particleSystemRenderer != null;

		if (!hasRenderer)
{
errorMessage.Value = "ParticleSystemRenderer is NULL";
 ActivateTrigger("Error");
		}
			else
				if(hasRenderer == expected)
				{
				// A missing ConstantForce is delivered as null on the success path.
				constantforceOut.Value = particleSystemRenderer.constantForce as UnityEngine.ConstantForce;
					ActivateTrigger();}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Get block for the renderer property of the renderer component.
	/// </summary>
	[VisualLogicBlock("renderer","UnityEngine/ParticleSystemRenderer",  ParentName="[Inherited] ParticleSystemRenderer Get")]
		[VisualLogicBlockDescription("Return renderer (Renderer) property of ParticleSystemRenderer")]
		[Obsolete]
	public class ParticleSystemRendererrendererGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		public Variable rendererOut;
		public Variable errorMessage;

		public ParticleSystemRendererrendererGet()
			{}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

			
		}
		
		[EntryTrigger]
		public void In()
		{
			var expected = true;
			var particleSystemRenderer = ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
		var hasRenderer = particleSystemRenderer != null;

		if (!hasRenderer)
{
errorMessage.Value = "ParticleSystemRenderer is NULL";
 ActivateTrigger("Error");
		}
			else
				if(hasRenderer == expected)
				{
				// The value is cast to UnityEngine.Renderer with as, so anything else becomes null
				// without an error.
				rendererOut.Value = particleSystemRenderer.renderer as UnityEngine.Renderer;
					ActivateTrigger();}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Get block for the audio property, typed as AudioSource.
	/// </summary>
	[VisualLogicBlock("audio","UnityEngine/ParticleSystemRenderer",  ParentName="[Inherited] ParticleSystemRenderer Get")]
		[VisualLogicBlockDescription("Return audio (AudioSource) property of ParticleSystemRenderer")]
		[Obsolete]
	public class ParticleSystemRendereraudioGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		public Variable audioOut;
		public Variable errorMessage;

		public ParticleSystemRendereraudioGet()
			{}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

			
		}
		
		[EntryTrigger]
		public void In()
		{
			var expected = true;
			var particleSystemRenderer = ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
		var hasRenderer = particleSystemRenderer != null;

		if (!hasRenderer)
{
errorMessage.Value = "ParticleSystemRenderer is NULL";
 ActivateTrigger("Error");
		}
			else
				if(hasRenderer == expected)
				{
				// The cast target is AudioSource, not the property name; a value of another type
				// is stored as null.
				audioOut.Value = particleSystemRenderer.audio as UnityEngine.AudioSource;
					ActivateTrigger();}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Get block for the guiText property.
	/// </summary>
	[VisualLogicBlock("guiText","UnityEngine/ParticleSystemRenderer",  ParentName="[Inherited] ParticleSystemRenderer Get")]
		[VisualLogicBlockDescription("Return guiText (GUIText) property of ParticleSystemRenderer")]
		[Obsolete]
	public class ParticleSystemRendererguiTextGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		public Variable guitextOut;
		public Variable errorMessage;

		public ParticleSystemRendererguiTextGet()
			{}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

			
		}
		
		[EntryTrigger]
		public void In()
		{
			var expected = true;
			var particleSystemRenderer = ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
		var hasRenderer = particleSystemRenderer != null;

		if (!hasRenderer)
{
errorMessage.Value = "ParticleSystemRenderer is NULL";
 ActivateTrigger("Error");
		}
			else
				if(hasRenderer == expected)
				{
				// A null or non-GUIText value is written as null, and the parameterless trigger
				// still runs.
				guitextOut.Value = particleSystemRenderer.guiText as UnityEngine.GUIText;
					ActivateTrigger();}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Get block for the networkView property.
	/// </summary>
	[VisualLogicBlock("networkView","UnityEngine/ParticleSystemRenderer",  ParentName="[Inherited] ParticleSystemRenderer Get")]
		[VisualLogicBlockDescription("Return networkView (NetworkView) property of ParticleSystemRenderer")]
		[Obsolete]
	public class ParticleSystemRenderernetworkViewGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		public Variable networkviewOut;
		public Variable errorMessage;

		public ParticleSystemRenderernetworkViewGet()
			{}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

			
		}
		
		[EntryTrigger]
		public void In()
		{
			var expected = true;
			var particleSystemRenderer = ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
		var hasRenderer = particleSystemRenderer != null;

		if (!hasRenderer)
{
errorMessage.Value = "ParticleSystemRenderer is NULL";
 ActivateTrigger("Error");
		}
			else
				if(hasRenderer == expected)
				{
				// Only the input renderer can send this block to Error; a null networkView is a
				// normal result.
				networkviewOut.Value = particleSystemRenderer.networkView as UnityEngine.NetworkView;
					ActivateTrigger();}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Get block for the guiTexture property.
	/// </summary>
	[VisualLogicBlock("guiTexture","UnityEngine/ParticleSystemRenderer",  ParentName="[Inherited] ParticleSystemRenderer Get")]
		[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of ParticleSystemRenderer")]
		[Obsolete]
	public class ParticleSystemRendererguiTextureGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		public Variable guitextureOut;
		public Variable errorMessage;

		public ParticleSystemRendererguiTextureGet()
			{}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

			
		}
		
		[EntryTrigger]
		public void In()
		{
			var expected = true;
			var particleSystemRenderer = ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
		var hasRenderer = particleSystemRenderer != null;

		if (!hasRenderer)
{
errorMessage.Value = "ParticleSystemRenderer is NULL";
 ActivateTrigger("Error");
		}
			else
				if(hasRenderer == expected)
				{
				// The output is overwritten on each successful run, including with null.
				guitextureOut.Value = particleSystemRenderer.guiTexture as UnityEngine.GUITexture;
					ActivateTrigger();}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Get block for the collider property.
	/// </summary>
	[VisualLogicBlock("collider","UnityEngine/ParticleSystemRenderer",  ParentName="[Inherited] ParticleSystemRenderer Get")]
		[VisualLogicBlockDescription("Return collider (Collider) property of ParticleSystemRenderer")]
		[Obsolete]
	public class ParticleSystemRenderercolliderGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		public Variable colliderOut;
		public Variable errorMessage;

		public ParticleSystemRenderercolliderGet()
			{}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

			
		}
		
		[EntryTrigger]
		public void In()
		{
			var expected = true;
			var particleSystemRenderer = ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
		var hasRenderer = particleSystemRenderer != null;

		if (!hasRenderer)
{
errorMessage.Value = "ParticleSystemRenderer is NULL";
 ActivateTrigger("Error");
		}
			else
				if(hasRenderer == expected)
				{
				// The as cast yields null for a missing collider or one that is not a
				// UnityEngine.Collider, and the block still succeeds.
				colliderOut.Value = particleSystemRenderer.collider as UnityEngine.Collider;
					ActivateTrigger();}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Get block for the hingeJoint property.
	/// </summary>
	[VisualLogicBlock("hingeJoint","UnityEngine/ParticleSystemRenderer",  ParentName="[Inherited] ParticleSystemRenderer Get")]
		[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of ParticleSystemRenderer")]
		[Obsolete]
	public class ParticleSystemRendererhingeJointGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		public Variable hingejointOut;
		public Variable errorMessage;

		public ParticleSystemRendererhingeJointGet()
			{}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

			
		}
		
		[EntryTrigger]
		public void In()
		{
			var expected = true;
			var particleSystemRenderer = ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
		var hasRenderer = particleSystemRenderer != null;

		if (!hasRenderer)
{
errorMessage.Value = "ParticleSystemRenderer is NULL";
 ActivateTrigger("Error");
		}
			else
				if(hasRenderer == expected)
				{
				// Null is written when no HingeJoint is returned.
				hingejointOut.Value = particleSystemRenderer.hingeJoint as UnityEngine.HingeJoint;
					ActivateTrigger();}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Get block for the particleEmitter property.
	/// </summary>
	[VisualLogicBlock("particleEmitter","UnityEngine/ParticleSystemRenderer",  ParentName="[Inherited] ParticleSystemRenderer Get")]
		[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of ParticleSystemRenderer")]
		[Obsolete]
	public class ParticleSystemRendererparticleEmitterGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		public Variable particleemitterOut;
		public Variable errorMessage;

		public ParticleSystemRendererparticleEmitterGet()
			{}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

			
		}
		
		[EntryTrigger]
		public void In()
		{
			var expected = true;
			var particleSystemRenderer = ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
		var hasRenderer = particleSystemRenderer != null;

		if (!hasRenderer)
{
errorMessage.Value = "ParticleSystemRenderer is NULL";
 ActivateTrigger("Error");
		}
			else
				if(hasRenderer == expected)
				{
				// A value that is not a ParticleEmitter becomes null in particleemitterOut rather
				// than raising Error.
				particleemitterOut.Value = particleSystemRenderer.particleEmitter as UnityEngine.ParticleEmitter;
					ActivateTrigger();}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Get block for the particleSystem property. Unlike the other blocks here, it carries no
	/// Obsolete attribute.
	/// </summary>
	[VisualLogicBlock("particleSystem","UnityEngine/ParticleSystemRenderer",  ParentName="[Inherited] ParticleSystemRenderer Get")]
		[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of ParticleSystemRenderer")]
		public class ParticleSystemRendererparticleSystemGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		public Variable particlesystemOut;
		public Variable errorMessage;

		public ParticleSystemRendererparticleSystemGet()
			{}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

			
		}
		
		[EntryTrigger]
		public void In()
		{
			var expected = true;
			// This block shares the same input handling, so a null, wrong-typed or destroyed
			// renderer all produce the fixed error text.
			var particleSystemRenderer = ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
		var hasRenderer = particleSystemRenderer != null;

		if (!hasRenderer)
{
errorMessage.Value = "ParticleSystemRenderer is NULL";
 ActivateTrigger("Error");
		}
			else
				if(hasRenderer == expected)
				{
				// The renderer's particleSystem is cast to UnityEngine.ParticleSystem; a null
				// result is passed on as a success.
				particlesystemOut.Value = particleSystemRenderer.particleSystem as UnityEngine.ParticleSystem;
					ActivateTrigger();}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Get block for the gameObject that owns the renderer.
	/// </summary>
	[VisualLogicBlock("gameObject","UnityEngine/ParticleSystemRenderer",  ParentName="[Inherited] ParticleSystemRenderer Get")]
		[VisualLogicBlockDescription("Return gameObject (GameObject) property of ParticleSystemRenderer")]
		[Obsolete]
	public class ParticleSystemRenderergameObjectGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		public Variable gameobjectOut;
		public Variable errorMessage;

		public ParticleSystemRenderergameObjectGet()
			{}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

			
		}
		
		[EntryTrigger]
		public void In()
		{
			var expected = true;
			var particleSystemRenderer = ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
		var hasRenderer = particleSystemRenderer != null;

		if (!hasRenderer)
{
errorMessage.Value = "ParticleSystemRenderer is NULL";
 ActivateTrigger("Error");
		}
			else
				if(hasRenderer == expected)
				{
				// The renderer has already passed the null check, so this read runs on a live
				// component and its GameObject is stored as is.
				gameobjectOut.Value = particleSystemRenderer.gameObject as UnityEngine.GameObject;
					ActivateTrigger();}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Get block for the tag string.
	/// </summary>
	[VisualLogicBlock("tag","UnityEngine/ParticleSystemRenderer",  ParentName="[Inherited] ParticleSystemRenderer Get")]
		[VisualLogicBlockDescription("Return tag (String) property of ParticleSystemRenderer")]
		[Obsolete]
	public class ParticleSystemRenderertagGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		public Variable tagOut;
		public Variable errorMessage;

		public ParticleSystemRenderertagGet()
			{}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

			
		}
		
		[EntryTrigger]
		public void In()
		{
			var expected = true;
			var particleSystemRenderer = ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
		var hasRenderer = particleSystemRenderer != null;

		if (!hasRenderer)
{
errorMessage.Value = "ParticleSystemRenderer is NULL";
 ActivateTrigger("Error");
		}
			else
				if(hasRenderer == expected)
				{
				// No cast is applied here; the string from tag is stored directly in tagOut.
				tagOut.Value = particleSystemRenderer.tag;
					ActivateTrigger();}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Set block for tag: it writes tagIn to the renderer and then outputs the renderer.
	/// </summary>
	[VisualLogicBlock("tag","UnityEngine/ParticleSystemRenderer",  ParentName="[Inherited] ParticleSystemRenderer Set")]
		[VisualLogicBlockDescription("Sets tag (String) property of ParticleSystemRenderer")]
		[Obsolete]
	public class ParticleSystemRenderertagSet : LogicBlock
	{
		/// <summary>
		/// The renderer to modify; it follows the same as-cast and null rules as the Get blocks.
		/// </summary>
		public Variable ParticleSystemRendererIn;
		/// <summary>
		/// Supplies the new tag; it is read with a hard string cast when In runs.
		/// </summary>
		public Variable tagIn;
		/// <summary>
		/// Receives the modified renderer only on success, so after an error it keeps its previous
		/// value.
		/// </summary>
		public Variable ParticleSystemRendererOut;
		public Variable errorMessage;

		public ParticleSystemRenderertagSet()
			{}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

			
		}
		
		[EntryTrigger]
		public void In()
		{
			var expected = true;
			// The renderer is resolved before tagIn is read, so a missing renderer reports Error
			// without touching tagIn.
			var particleSystemRenderer = ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
		var hasRenderer = particleSystemRenderer != null;

		if (!hasRenderer)
{
errorMessage.Value = "ParticleSystemRenderer is NULL";
 ActivateTrigger("Error");
		}
			else
				if(hasRenderer == expected)
				{
				// (string) is a hard cast. A non-string Value throws InvalidCastException instead
				// of reaching the Error trigger, while a null Value passes through and is assigned
				// as null.
				particleSystemRenderer.tag = (string)tagIn.Value;
				// The output receives the same instance that was just changed, not a copy, so
				// anything reading ParticleSystemRendererOut sees the new tag.
				ParticleSystemRendererOut.Value = particleSystemRenderer;
					ActivateTrigger();}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Get block for the name string.
	/// </summary>
	[VisualLogicBlock("name","UnityEngine/ParticleSystemRenderer",  ParentName="[Inherited] ParticleSystemRenderer Get")]
		[VisualLogicBlockDescription("Return name (String) property of ParticleSystemRenderer")]
		[Obsolete]
	public class ParticleSystemRenderernameGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		public Variable nameOut;
		public Variable errorMessage;

		public ParticleSystemRenderernameGet()
			{}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

			
		}
		
		[EntryTrigger]
		public void In()
		{
			var expected = true;
			var particleSystemRenderer = ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
		var hasRenderer = particleSystemRenderer != null;

		if (!hasRenderer)
{
errorMessage.Value = "ParticleSystemRenderer is NULL";
 ActivateTrigger("Error");
		}
			else
				if(hasRenderer == expected)
				{
				// The name is stored without a cast, so its string value goes straight to nameOut.
				nameOut.Value = particleSystemRenderer.name;
					ActivateTrigger();}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Set block for name, built like the tag Set block.
	/// </summary>
	[VisualLogicBlock("name","UnityEngine/ParticleSystemRenderer",  ParentName="[Inherited] ParticleSystemRenderer Set")]
		[VisualLogicBlockDescription("Sets name (String) property of ParticleSystemRenderer")]
		[Obsolete]
	public class ParticleSystemRenderernameSet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		/// <summary>
		/// Supplies the new name; it is read only after the renderer check succeeds.
		/// </summary>
		public Variable nameIn;
		public Variable ParticleSystemRendererOut;
		public Variable errorMessage;

		public ParticleSystemRenderernameSet()
			{}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

			
		}
		
		[EntryTrigger]
		public void In()
		{
			var expected = true;
			// The input renderer is resolved with as, so a wrong-typed input leaves the name
			// unchanged and fires Error.
			var particleSystemRenderer = ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
		var hasRenderer = particleSystemRenderer != null;

		if (!hasRenderer)
{
errorMessage.Value = "ParticleSystemRenderer is NULL";
 ActivateTrigger("Error");
		}
			else
				if(hasRenderer == expected)
				{
				// A non-string nameIn throws at this cast rather than reaching the Error trigger;
				// null is assigned as is.
				particleSystemRenderer.name = (string)nameIn.Value;
				// The output is set only after the assignment above has succeeded, so it never
				// refers to a renderer whose name was not written.
				ParticleSystemRendererOut.Value = particleSystemRenderer;
					ActivateTrigger();}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Get block for the hideFlags value.
	/// </summary>
	[VisualLogicBlock("hideFlags","UnityEngine/ParticleSystemRenderer",  ParentName="[Inherited] ParticleSystemRenderer Get")]
		[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of ParticleSystemRenderer")]
		[Obsolete]
	public class ParticleSystemRendererhideFlagsGet : LogicBlock
	{
		public Variable ParticleSystemRendererIn;
		public Variable hideflagsOut;
		public Variable errorMessage;

		public ParticleSystemRendererhideFlagsGet()
			{}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

			
		}
		
		[EntryTrigger]
		public void In()
		{
			var expected = true;
			var particleSystemRenderer = ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
		var hasRenderer = particleSystemRenderer != null;

		if (!hasRenderer)
{
errorMessage.Value = "ParticleSystemRenderer is NULL";
 ActivateTrigger("Error");
		}
			else
				if(hasRenderer == expected)
				{
				// HideFlags is an enum, so it is stored boxed in Value with its flag bits kept; no
				// null case arises for the property itself.
				hideflagsOut.Value = particleSystemRenderer.hideFlags;
					ActivateTrigger();}
		}
	}
}
