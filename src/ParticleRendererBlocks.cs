/*
 * Exposes members of Unity's ParticleRenderer component as visual logic blocks. Each class reads
 * one property, writes one property, or calls one method on the object held in its
 * ParticleRendererIn variable. Every block registers an Exit and an Error trigger in
 * OnInitializeDefaultData, and its In entry method does the work when the block is triggered. If
 * the input is null, destroyed or not a ParticleRenderer, In writes a message to errorMessage and
 * fires Error. Otherwise it writes its output variables and calls the parameterless
 * ActivateTrigger. Set and Do blocks also copy their inputs to outputs so later blocks can keep
 * working on them.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// Return renderer (Renderer) property of ParticleRenderer
	[ObsoleteAttribute]
	[VisualLogicBlock("renderer", "UnityEngine/ParticleRenderer", 
		ParentName = "[Inherited] ParticleRenderer Get")]
	[VisualLogicBlockDescription(
		"Return renderer (Renderer) property of ParticleRenderer")]
	public class ParticleRendererrendererGet : LogicBlock
	{
		/// <summary>
		/// Read through an as cast, so a value of any other type is treated the same as null.
		/// </summary>
		public Variable ParticleRendererIn;
		public Variable rendererOut;
		/// <summary>
		/// Written only on the Error path. A later successful run leaves the old message in place.
		/// </summary>
		public Variable errorMessage;

		/// <summary>
		/// Empty; both triggers are registered in OnInitializeDefaultData instead.
		/// </summary>
		public ParticleRendererrendererGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			// In fires Error by name and, on success, calls ActivateTrigger with no name.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			// expected is always true, so the else-if below is reached exactly when isValid is
			// true. One of the two branches runs on every call.
			Boolean		expected = true;
			ParticleRenderer		instance = ParticleRendererIn.Value as ParticleRenderer;
			// typeof(ParticleRenderer) is compared with itself, so the condition is always true
			// and isValid is just instance != null. That test uses UnityEngine.Object's overloaded
			// inequality, so a destroyed renderer is rejected along with a null one.
			Boolean		isValid = (typeof(ParticleRenderer) == typeof(ParticleRenderer)) ? (instance != null) : (instance != null && instance.GetType().IsAssignableFrom(typeof(ParticleRenderer)));
			{
				if ( !isValid ) 
				{
					// The same message is used whether the input was null, destroyed or of another
					// type, and rendererOut is left untouched.
					errorMessage.Value = "ParticleRenderer is NULL";
					ActivateTrigger("Error");
				}
				else if ( ( isValid == expected ) )
				{
					// The value is stored as is. Nothing checks it, so this path always ends on
					// the success trigger, never on Error.
					rendererOut.Value = instance.renderer;
					ActivateTrigger();
				}
			}
		}	
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// Return audio (AudioSource) property of ParticleRenderer
	[ObsoleteAttribute]
	[VisualLogicBlock("audio", "UnityEngine/ParticleRenderer", 
		ParentName = "[Inherited] ParticleRenderer Get")]
	[VisualLogicBlockDescription(
		"Return audio (AudioSource) property of ParticleRenderer")]
	public class ParticleRendereraudioGet : LogicBlock
	{
		/// <summary>
		/// Same contract as the other getters here: a null, destroyed or non-ParticleRenderer value
		/// sends the block to Error.
		/// </summary>
		public Variable ParticleRendererIn;
		public Variable audioOut;
		public Variable errorMessage;

		public ParticleRendereraudioGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			Boolean		expected = true;
			ParticleRenderer		instance = ParticleRendererIn.Value as ParticleRenderer;
			// Collapses to a null check through UnityEngine.Object's operator, as in the renderer
			// getter.
			Boolean		isValid = (typeof(ParticleRenderer) == typeof(ParticleRenderer)) ? (instance != null) : (instance != null && instance.GetType().IsAssignableFrom(typeof(ParticleRenderer)));
			{
				if ( !isValid ) 
				{
					errorMessage.Value = "ParticleRenderer is NULL";
					// No output is written on this path, so audioOut keeps whatever an earlier run
					// stored.
					ActivateTrigger("Error");
				}
				else if ( ( isValid == expected ) )
				{
					// instance is known to be non-null here. The AudioSource read from it is
					// passed on without any check.
					audioOut.Value = instance.audio;
					ActivateTrigger();
				}
			}
		}	
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// Return guiText (GUIText) property of ParticleRenderer
	[ObsoleteAttribute]
	[VisualLogicBlock("guiText", "UnityEngine/ParticleRenderer", 
		ParentName = "[Inherited] ParticleRenderer Get")]
	[VisualLogicBlockDescription(
		"Return guiText (GUIText) property of ParticleRenderer")]
	public class ParticleRendererguiTextGet : LogicBlock
	{
		public Variable ParticleRendererIn;
		public Variable guitextOut;
		public Variable errorMessage;

		public ParticleRendererguiTextGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			Boolean		expected = true;
			ParticleRenderer		instance = ParticleRendererIn.Value as ParticleRenderer;
			// Evaluates to instance != null, because the typeof comparison on its left is always
			// true.
			Boolean		isValid = (typeof(ParticleRenderer) == typeof(ParticleRenderer)) ? (instance != null) : (instance != null && instance.GetType().IsAssignableFrom(typeof(ParticleRenderer)));
			{
				if ( !isValid ) 
				{
					errorMessage.Value = "ParticleRenderer is NULL";
					// After Error, guitextOut still holds the result of the last successful run,
					// if any.
					ActivateTrigger("Error");
				}
				else if ( ( isValid == expected ) )
				{
					// Stores the guiText value unchecked and then takes the success trigger.
					guitextOut.Value = instance.guiText;
					ActivateTrigger();
				}
			}
		}	
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// Return networkView (NetworkView) property of ParticleRenderer
	[ObsoleteAttribute]
	[VisualLogicBlock("networkView", "UnityEngine/ParticleRenderer", 
		ParentName = "[Inherited] ParticleRenderer Get")]
	[VisualLogicBlockDescription(
		"Return networkView (NetworkView) property of ParticleRenderer")]
	public class ParticleRenderernetworkViewGet : LogicBlock
	{
		public Variable ParticleRendererIn;
		public Variable networkviewOut;
		public Variable errorMessage;

		public ParticleRenderernetworkViewGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			Boolean		expected = true;
			ParticleRenderer		instance = ParticleRendererIn.Value as ParticleRenderer;
			// The IsAssignableFrom branch is never evaluated, because the condition before the ?
			// is always true.
			Boolean		isValid = (typeof(ParticleRenderer) == typeof(ParticleRenderer)) ? (instance != null) : (instance != null && instance.GetType().IsAssignableFrom(typeof(ParticleRenderer)));
			{
				if ( !isValid ) 
				{
					errorMessage.Value = "ParticleRenderer is NULL";
					// Error fires without touching networkviewOut.
					ActivateTrigger("Error");
				}
				else if ( ( isValid == expected ) )
				{
					// Reads networkView only after the input has passed the null and
					// destroyed-object test.
					networkviewOut.Value = instance.networkView;
					ActivateTrigger();
				}
			}
		}	
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// Return guiTexture (GUITexture) property of ParticleRenderer
	[ObsoleteAttribute]
	[VisualLogicBlock("guiTexture", "UnityEngine/ParticleRenderer", 
		ParentName = "[Inherited] ParticleRenderer Get")]
	[VisualLogicBlockDescription(
		"Return guiTexture (GUITexture) property of ParticleRenderer")]
	public class ParticleRendererguiTextureGet : LogicBlock
	{
		public Variable ParticleRendererIn;
		public Variable guitextureOut;
		public Variable errorMessage;

		public ParticleRendererguiTextureGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			Boolean		expected = true;
			ParticleRenderer		instance = ParticleRendererIn.Value as ParticleRenderer;
			// Reduces to instance != null under Unity's equality rules.
			Boolean		isValid = (typeof(ParticleRenderer) == typeof(ParticleRenderer)) ? (instance != null) : (instance != null && instance.GetType().IsAssignableFrom(typeof(ParticleRenderer)));
			{
				if ( !isValid ) 
				{
					errorMessage.Value = "ParticleRenderer is NULL";
					// Fires Error; guitextureOut is left as it was.
					ActivateTrigger("Error");
				}
				else if ( ( isValid == expected ) )
				{
					// Any guiTexture value, including null, is written out and followed by the
					// success trigger.
					guitextureOut.Value = instance.guiTexture;
					ActivateTrigger();
				}
			}
		}	
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// Return collider (Collider) property of ParticleRenderer
	[ObsoleteAttribute]
	[VisualLogicBlock("collider", "UnityEngine/ParticleRenderer", 
		ParentName = "[Inherited] ParticleRenderer Get")]
	[VisualLogicBlockDescription(
		"Return collider (Collider) property of ParticleRenderer")]
	public class ParticleRenderercolliderGet : LogicBlock
	{
		public Variable ParticleRendererIn;
		public Variable colliderOut;
		public Variable errorMessage;

		public ParticleRenderercolliderGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			Boolean		expected = true;
			ParticleRenderer		instance = ParticleRendererIn.Value as ParticleRenderer;
			// Same validity test as every other getter in this file: a plain Unity null check.
			Boolean		isValid = (typeof(ParticleRenderer) == typeof(ParticleRenderer)) ? (instance != null) : (instance != null && instance.GetType().IsAssignableFrom(typeof(ParticleRenderer)));
			{
				if ( !isValid ) 
				{
					errorMessage.Value = "ParticleRenderer is NULL";
					// Error path: colliderOut is not written.
					ActivateTrigger("Error");
				}
				else if ( ( isValid == expected ) )
				{
					// collider is copied into colliderOut without inspection.
					colliderOut.Value = instance.collider;
					ActivateTrigger();
				}
			}
		}	
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// Return hingeJoint (HingeJoint) property of ParticleRenderer
	[ObsoleteAttribute]
	[VisualLogicBlock("hingeJoint", "UnityEngine/ParticleRenderer", 
		ParentName = "[Inherited] ParticleRenderer Get")]
	[VisualLogicBlockDescription(
		"Return hingeJoint (HingeJoint) property of ParticleRenderer")]
	public class ParticleRendererhingeJointGet : LogicBlock
	{
		public Variable ParticleRendererIn;
		public Variable hingejointOut;
		public Variable errorMessage;

		public ParticleRendererhingeJointGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			Boolean		expected = true;
			ParticleRenderer		instance = ParticleRendererIn.Value as ParticleRenderer;
			// Because expected is true, the branches below split purely on this null check.
			Boolean		isValid = (typeof(ParticleRenderer) == typeof(ParticleRenderer)) ? (instance != null) : (instance != null && instance.GetType().IsAssignableFrom(typeof(ParticleRenderer)));
			{
				if ( !isValid ) 
				{
					errorMessage.Value = "ParticleRenderer is NULL";
					// hingejointOut keeps its earlier value when this trigger fires.
					ActivateTrigger("Error");
				}
				else if ( ( isValid == expected ) )
				{
					// hingeJoint is read only when instance is valid. Its own value is not checked
					// before the success trigger.
					hingejointOut.Value = instance.hingeJoint;
					ActivateTrigger();
				}
			}
		}	
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// Return particleEmitter (ParticleEmitter) property of ParticleRenderer
	[ObsoleteAttribute]
	[VisualLogicBlock("particleEmitter", "UnityEngine/ParticleRenderer", 
		ParentName = "[Inherited] ParticleRenderer Get")]
	[VisualLogicBlockDescription(
		"Return particleEmitter (ParticleEmitter) property of ParticleRenderer")]
	public class ParticleRendererparticleEmitterGet : LogicBlock
	{
		public Variable ParticleRendererIn;
		public Variable particleemitterOut;
		public Variable errorMessage;

		public ParticleRendererparticleEmitterGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			Boolean		expected = true;
			ParticleRenderer		instance = ParticleRendererIn.Value as ParticleRenderer;
			// Same always-true typeof test, so only the null check matters.
			Boolean		isValid = (typeof(ParticleRenderer) == typeof(ParticleRenderer)) ? (instance != null) : (instance != null && instance.GetType().IsAssignableFrom(typeof(ParticleRenderer)));
			{
				if ( !isValid ) 
				{
					errorMessage.Value = "ParticleRenderer is NULL";
					// particleemitterOut is not changed when the input is rejected.
					ActivateTrigger("Error");
				}
				else if ( ( isValid == expected ) )
				{
					// Writes particleEmitter to the output and leaves through the success trigger.
					particleemitterOut.Value = instance.particleEmitter;
					ActivateTrigger();
				}
			}
		}	
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// Return particleSystem (ParticleSystem) property of ParticleRenderer
	[VisualLogicBlock("particleSystem", "UnityEngine/ParticleRenderer", 
		ParentName = "[Inherited] ParticleRenderer Get")]
	[VisualLogicBlockDescription(
		"Return particleSystem (ParticleSystem) property of ParticleRenderer")]
	public class ParticleRendererparticleSystemGet : LogicBlock
	{
		public Variable ParticleRendererIn;
		public Variable particlesystemOut;
		public Variable errorMessage;

		/// <summary>
		/// Unlike the other getters in this file, this class has no ObsoleteAttribute. Its
		/// behaviour is otherwise the same.
		/// </summary>
		public ParticleRendererparticleSystemGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			Boolean		expected = true;
			ParticleRenderer		instance = ParticleRendererIn.Value as ParticleRenderer;
			// Validity depends only on instance being non-null and not destroyed.
			Boolean		isValid = (typeof(ParticleRenderer) == typeof(ParticleRenderer)) ? (instance != null) : (instance != null && instance.GetType().IsAssignableFrom(typeof(ParticleRenderer)));
			{
				if ( !isValid ) 
				{
					errorMessage.Value = "ParticleRenderer is NULL";
					ActivateTrigger("Error");
				}
				else if ( ( isValid == expected ) )
				{
					// The particleSystem value is forwarded without any check of its own.
					particlesystemOut.Value = instance.particleSystem;
					ActivateTrigger();
				}
			}
		}	
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// Return gameObject (GameObject) property of ParticleRenderer
	[ObsoleteAttribute]
	[VisualLogicBlock("gameObject", "UnityEngine/ParticleRenderer", 
		ParentName = "[Inherited] ParticleRenderer Get")]
	[VisualLogicBlockDescription(
		"Return gameObject (GameObject) property of ParticleRenderer")]
	public class ParticleRenderergameObjectGet : LogicBlock
	{
		public Variable ParticleRendererIn;
		public Variable gameobjectOut;
		public Variable errorMessage;

		public ParticleRenderergameObjectGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			Boolean		expected = true;
			ParticleRenderer		instance = ParticleRendererIn.Value as ParticleRenderer;
			// Reduces to a Unity-aware null check, as in the getters above.
			Boolean		isValid = (typeof(ParticleRenderer) == typeof(ParticleRenderer)) ? (instance != null) : (instance != null && instance.GetType().IsAssignableFrom(typeof(ParticleRenderer)));
			{
				if ( !isValid ) 
				{
					errorMessage.Value = "ParticleRenderer is NULL";
					ActivateTrigger("Error");
				}
				else if ( ( isValid == expected ) )
				{
					// gameObject is read from a live component, then the success trigger fires.
					gameobjectOut.Value = instance.gameObject;
					ActivateTrigger();
				}
			}
		}	
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// Return tag (String) property of ParticleRenderer
	[ObsoleteAttribute]
	[VisualLogicBlock("tag", "UnityEngine/ParticleRenderer", 
		ParentName = "[Inherited] ParticleRenderer Get")]
	[VisualLogicBlockDescription(
		"Return tag (String) property of ParticleRenderer")]
	public class ParticleRenderertagGet : LogicBlock
	{
		public Variable ParticleRendererIn;
		public Variable tagOut;
		public Variable errorMessage;

		public ParticleRenderertagGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			Boolean		expected = true;
			ParticleRenderer		instance = ParticleRendererIn.Value as ParticleRenderer;
			// Null, destroyed or wrongly typed input fails here and goes to Error.
			Boolean		isValid = (typeof(ParticleRenderer) == typeof(ParticleRenderer)) ? (instance != null) : (instance != null && instance.GetType().IsAssignableFrom(typeof(ParticleRenderer)));
			{
				if ( !isValid ) 
				{
					errorMessage.Value = "ParticleRenderer is NULL";
					ActivateTrigger("Error");
				}
				else if ( ( isValid == expected ) )
				{
					// The tag string is copied out unchanged.
					tagOut.Value = instance.tag;
					ActivateTrigger();
				}
			}
		}	
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// Sets tag (String) property of ParticleRenderer
	[ObsoleteAttribute]
	[VisualLogicBlock("tag", "UnityEngine/ParticleRenderer", 
		ParentName = "[Inherited] ParticleRenderer Set")]
	[VisualLogicBlockDescription(
		"Sets tag (String) property of ParticleRenderer")]
	public class ParticleRenderertagSet : LogicBlock
	{
		/// <summary>
		/// Target object; after a successful write the same reference is forwarded to
		/// ParticleRendererOut.
		/// </summary>
		public Variable ParticleRendererIn;
		/// <summary>
		/// New tag value. It is read with a reference cast, so it must be a string or null.
		/// </summary>
		public Variable tagIn;
		/// <summary>
		/// Receives the instance after the write so a downstream block can chain on the same
		/// renderer.
		/// </summary>
		public Variable ParticleRendererOut;
		public Variable errorMessage;

		public ParticleRenderertagSet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			Boolean		expected = true;
			ParticleRenderer		instance = ParticleRendererIn.Value as ParticleRenderer;
			// Same null and destroyed-object test as the getters. A rejected input means no tag is
			// written.
			Boolean		isValid = (typeof(ParticleRenderer) == typeof(ParticleRenderer)) ? (instance != null) : (instance != null && instance.GetType().IsAssignableFrom(typeof(ParticleRenderer)));
			{
				if ( !isValid ) 
				{
					errorMessage.Value = "ParticleRenderer is NULL";
					ActivateTrigger("Error");
				}
				else if ( ( isValid == expected ) )
				{
					// The (String) cast lets null through to Unity's tag setter. A non-string
					// value throws InvalidCastException before the write, so neither trigger fires
					// and ParticleRendererOut is not updated.
					instance.tag = (String) tagIn.Value;
					// Set only after the property write has returned, so it reflects the updated
					// tag.
					ParticleRendererOut.Value = instance;
					ActivateTrigger();
				}
			}
		}	
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// Return name (String) property of ParticleRenderer
	[ObsoleteAttribute]
	[VisualLogicBlock("name", "UnityEngine/ParticleRenderer", 
		ParentName = "[Inherited] ParticleRenderer Get")]
	[VisualLogicBlockDescription(
		"Return name (String) property of ParticleRenderer")]
	public class ParticleRenderernameGet : LogicBlock
	{
		public Variable ParticleRendererIn;
		public Variable nameOut;
		public Variable errorMessage;

		public ParticleRenderernameGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			Boolean		expected = true;
			ParticleRenderer		instance = ParticleRendererIn.Value as ParticleRenderer;
			// Fails for the same inputs as the other getters: null, destroyed, or not a
			// ParticleRenderer.
			Boolean		isValid = (typeof(ParticleRenderer) == typeof(ParticleRenderer)) ? (instance != null) : (instance != null && instance.GetType().IsAssignableFrom(typeof(ParticleRenderer)));
			{
				if ( !isValid ) 
				{
					errorMessage.Value = "ParticleRenderer is NULL";
					ActivateTrigger("Error");
				}
				else if ( ( isValid == expected ) )
				{
					// Copies the object's name string to nameOut.
					nameOut.Value = instance.name;
					ActivateTrigger();
				}
			}
		}	
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// Sets name (String) property of ParticleRenderer
	[ObsoleteAttribute]
	[VisualLogicBlock("name", "UnityEngine/ParticleRenderer", 
		ParentName = "[Inherited] ParticleRenderer Set")]
	[VisualLogicBlockDescription(
		"Sets name (String) property of ParticleRenderer")]
	public class ParticleRenderernameSet : LogicBlock
	{
		public Variable ParticleRendererIn;
		/// <summary>
		/// Must hold a string or null, because In reads it with a reference cast.
		/// </summary>
		public Variable nameIn;
		public Variable ParticleRendererOut;
		public Variable errorMessage;

		public ParticleRenderernameSet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			Boolean		expected = true;
			ParticleRenderer		instance = ParticleRendererIn.Value as ParticleRenderer;
			// Passes only a live ParticleRenderer, so the setter below always has a target.
			Boolean		isValid = (typeof(ParticleRenderer) == typeof(ParticleRenderer)) ? (instance != null) : (instance != null && instance.GetType().IsAssignableFrom(typeof(ParticleRenderer)));
			{
				if ( !isValid ) 
				{
					errorMessage.Value = "ParticleRenderer is NULL";
					ActivateTrigger("Error");
				}
				else if ( ( isValid == expected ) )
				{
					// A non-string nameIn throws InvalidCastException here and stops In before any
					// trigger fires.
					instance.name = (String) nameIn.Value;
					// Forwards the renamed instance for chaining.
					ParticleRendererOut.Value = instance;
					ActivateTrigger();
				}
			}
		}	
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// Return hideFlags (HideFlags) property of ParticleRenderer
	[ObsoleteAttribute]
	[VisualLogicBlock("hideFlags", "UnityEngine/ParticleRenderer", 
		ParentName = "[Inherited] ParticleRenderer Get")]
	[VisualLogicBlockDescription(
		"Return hideFlags (HideFlags) property of ParticleRenderer")]
	public class ParticleRendererhideFlagsGet : LogicBlock
	{
		public Variable ParticleRendererIn;
		public Variable hideflagsOut;
		public Variable errorMessage;

		public ParticleRendererhideFlagsGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			Boolean		expected = true;
			ParticleRenderer		instance = ParticleRendererIn.Value as ParticleRenderer;
			// Same validity rule; HideFlags cannot be read from a missing renderer.
			Boolean		isValid = (typeof(ParticleRenderer) == typeof(ParticleRenderer)) ? (instance != null) : (instance != null && instance.GetType().IsAssignableFrom(typeof(ParticleRenderer)));
			{
				if ( !isValid ) 
				{
					errorMessage.Value = "ParticleRenderer is NULL";
					ActivateTrigger("Error");
				}
				else if ( ( isValid == expected ) )
				{
					// hideFlags is a value type, so the enum is boxed into hideflagsOut.
					hideflagsOut.Value = instance.hideFlags;
					ActivateTrigger();
				}
			}
		}	
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// Sets hideFlags (HideFlags) property of ParticleRenderer
	[ObsoleteAttribute]
	[VisualLogicBlock("hideFlags", "UnityEngine/ParticleRenderer", 
		ParentName = "[Inherited] ParticleRenderer Set")]
	[VisualLogicBlockDescription(
		"Sets hideFlags (HideFlags) property of ParticleRenderer")]
	public class ParticleRendererhideFlagsSet : LogicBlock
	{
		public Variable ParticleRendererIn;
		/// <summary>
		/// Must hold a boxed HideFlags value, because In unboxes it with a cast.
		/// </summary>
		public Variable hideFlagsIn;
		public Variable ParticleRendererOut;
		public Variable errorMessage;

		public ParticleRendererhideFlagsSet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			Boolean		expected = true;
			ParticleRenderer		instance = ParticleRendererIn.Value as ParticleRenderer;
			// A rejected input fires Error before hideFlagsIn is read.
			Boolean		isValid = (typeof(ParticleRenderer) == typeof(ParticleRenderer)) ? (instance != null) : (instance != null && instance.GetType().IsAssignableFrom(typeof(ParticleRenderer)));
			{
				if ( !isValid ) 
				{
					errorMessage.Value = "ParticleRenderer is NULL";
					ActivateTrigger("Error");
				}
				else if ( ( isValid == expected ) )
				{
					// Unboxing cast: a null hideFlagsIn throws NullReferenceException and a value
					// of an unrelated type throws InvalidCastException. In either case the flags
					// stay unchanged and no trigger fires.
					instance.hideFlags = (HideFlags) hideFlagsIn.Value;
					// Reached only after the flags have been applied.
					ParticleRendererOut.Value = instance;
					ActivateTrigger();
				}
			}
		}	
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// ParticleRenderer.SetPropertyBlock()
	///
	/// Input parameters:
	///  - ParticleRenderer Instance (ParticleRenderer)
	///  - properties (MaterialPropertyBlock)
	///
	/// Output parameters:
	///  - properties (MaterialPropertyBlock)
	[VisualLogicBlock("SetPropertyBlock", "UnityEngine/ParticleRenderer", 
		ParentName = "[Inherited] ParticleRenderer Do")]
	[VisualLogicBlockDescription(
		"ParticleRenderer.SetPropertyBlock()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - ParticleRenderer Instance (ParticleRenderer)\r\n" +
		" - properties (MaterialPropertyBlock)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - properties (MaterialPropertyBlock)\r\n")]
	public class ParticleRendererSetPropertyBlockDo : LogicBlock
	{
		/// <summary>
		/// Renderer to call SetPropertyBlock on. Unlike the Get and Set blocks, In tests it with a
		/// direct == null check.
		/// </summary>
		public Variable ParticleRendererIn;
		public Variable errorMessage;
		/// <summary>
		/// Property block passed to the call. A reference cast is used, so null is passed straight
		/// through.
		/// </summary>
		public Variable propertiesIn;
		public Variable propertiesOut;
		/// <summary>
		/// Set to the renderer itself, because SetPropertyBlock returns nothing.
		/// </summary>
		public Variable result;

		public ParticleRendererSetPropertyBlockDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			ParticleRenderer		instance = ParticleRendererIn.Value as ParticleRenderer;

			// The == operator is UnityEngine.Object's, so a destroyed renderer is caught here as
			// well as null or a value of the wrong type.
			if ( instance == null ) 
			{
				errorMessage.Value = "ParticleRenderer Instance is NULL";
				ActivateTrigger("Error");
				// The return keeps the rest of In from running on a missing instance.
				return;
			}
			// A propertiesIn value that is not a MaterialPropertyBlock throws InvalidCastException
			// before any output is written.
			instance.SetPropertyBlock((UnityEngine.MaterialPropertyBlock) propertiesIn.Value);
			// Copies the same input object through. This code does not alter it.
			propertiesOut.Value = propertiesIn.Value;
			// Outputs are written only after the call returns, so an exception from
			// SetPropertyBlock leaves them unchanged.
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// ParticleRenderer.Render()
	///
	/// Input parameters:
	///  - ParticleRenderer Instance (ParticleRenderer)
	///  - material (Int32)
	///
	/// Output parameters:
	///  - material (Int32)
	[VisualLogicBlock("Render", "UnityEngine/ParticleRenderer", 
		ParentName = "[Inherited] ParticleRenderer Do")]
	[VisualLogicBlockDescription(
		"ParticleRenderer.Render()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - ParticleRenderer Instance (ParticleRenderer)\r\n" +
		" - material (Int32)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - material (Int32)\r\n")]
	public class ParticleRendererRenderDo : LogicBlock
	{
		/// <summary>
		/// Renderer whose Render method is called. It must be a live ParticleRenderer, or the block
		/// goes to Error.
		/// </summary>
		public Variable ParticleRendererIn;
		public Variable errorMessage;
		/// <summary>
		/// Must hold a boxed Int32, because In unboxes it.
		/// </summary>
		public Variable materialIn;
		public Variable materialOut;
		/// <summary>
		/// Receives the renderer, since Render returns nothing.
		/// </summary>
		public Variable result;

		public ParticleRendererRenderDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			ParticleRenderer		instance = ParticleRendererIn.Value as ParticleRenderer;

			// Catches null, destroyed, and non-ParticleRenderer inputs alike.
			if ( instance == null ) 
			{
				errorMessage.Value = "ParticleRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unboxing demands an exact int. A boxed long 3 or float 3.0 throws
			// InvalidCastException, and so does null, before Render runs.
			instance.Render((Int32) materialIn.Value);
			// Echoes the original boxed input rather than a new value.
			materialOut.Value = materialIn.Value;
			// Outputs follow the call, so they are skipped if Render throws.
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// ParticleRenderer.GetComponent()
	///
	/// Input parameters:
	///  - ParticleRenderer Instance (ParticleRenderer)
	///  - type (Type)
	///
	/// Output parameters:
	///  - type (Type)
	///  - result (Component)
	[VisualLogicBlock("GetComponent", "UnityEngine/ParticleRenderer", 
		ParentName = "[Inherited] ParticleRenderer Do")]
	[ObsoleteAttribute]
	[VisualLogicBlockDescription(
		"ParticleRenderer.GetComponent()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - ParticleRenderer Instance (ParticleRenderer)\r\n" +
		" - type (Type)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - type (Type)\r\n" +
		" - result (Component)\r\n")]
	public class ParticleRendererGetComponentDo : LogicBlock
	{
		/// <summary>
		/// Component whose GetComponent is called with a Type argument.
		/// </summary>
		public Variable ParticleRendererIn;
		public Variable errorMessage;
		/// <summary>
		/// Must hold a System.Type or null, because In reads it with a reference cast.
		/// </summary>
		public Variable typeIn;
		public Variable typeOut;
		/// <summary>
		/// Holds the component GetComponent returns, not the renderer as in the SetPropertyBlock
		/// and Render blocks.
		/// </summary>
		public Variable result;

		public ParticleRendererGetComponentDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			ParticleRenderer		instance = ParticleRendererIn.Value as ParticleRenderer;

			// The error text and the early return match the other Do blocks.
			if ( instance == null ) 
			{
				errorMessage.Value = "ParticleRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// GetComponent returns null when no component of that type is attached. That null is
			// stored and the success trigger still fires, so callers must test result themselves.
			result.Value = instance.GetComponent((System.Type) typeIn.Value);
			// Copied only after the lookup returns, so an exception there leaves typeOut
			// unchanged.
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// ParticleRenderer.GetComponent()
	///
	/// Input parameters:
	///  - ParticleRenderer Instance (ParticleRenderer)
	///  - type (String)
	///
	/// Output parameters:
	///  - type (String)
	///  - result (Component)
	[ObsoleteAttribute]
	[VisualLogicBlock("GetComponent", "UnityEngine/ParticleRenderer", 
		ParentName = "[Inherited] ParticleRenderer Do")]
	[VisualLogicBlockDescription(
		"ParticleRenderer.GetComponent()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - ParticleRenderer Instance (ParticleRenderer)\r\n" +
		" - type (String)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - type (String)\r\n" +
		" - result (Component)\r\n")]
	public class ParticleRendererGetComponentDo1 : LogicBlock
	{
		/// <summary>
		/// Same input rule as the Type-based GetComponent block.
		/// </summary>
		public Variable ParticleRendererIn;
		public Variable errorMessage;
		/// <summary>
		/// Must be a string or null, because the lookup below uses the overload that takes a type
		/// name.
		/// </summary>
		public Variable typeIn;
		public Variable typeOut;
		/// <summary>
		/// Receives the component found by name, or null if none matches.
		/// </summary>
		public Variable result;

		public ParticleRendererGetComponentDo1()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			ParticleRenderer		instance = ParticleRendererIn.Value as ParticleRenderer;

			// Rejects null, destroyed, and non-ParticleRenderer inputs before the lookup.
			if ( instance == null ) 
			{
				errorMessage.Value = "ParticleRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The (string) cast picks the name-based GetComponent overload. A Type object here
			// would throw InvalidCastException, which is what separates this block from the one
			// above.
			result.Value = instance.GetComponent((string) typeIn.Value);
			typeOut.Value = typeIn.Value;
			// Fires the success trigger even when result is null, because a failed lookup is not
			// routed to Error.
			ActivateTrigger();
		}
	}
}
