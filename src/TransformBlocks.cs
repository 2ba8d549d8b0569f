/*
 * Wraps UnityEngine Transform properties as visual logic blocks. Each class reads one property
 * from the value held in its TransformIn variable, except the two Set classes, which write one.
 * Every block registers two output triggers, Exit and Error, when its default data is initialized,
 * and does its work only when In is called. In always runs the same sequence: cast the input to
 * Transform; if that yields null, write a message to errorMessage and fire Error; otherwise write
 * the result into the output variable and fire ActivateTrigger with no name. The blocks share no
 * state, and each holds only its own Variable fields.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Outputs the matrix that maps points from this Transform's local space into world space; with
	/// position (5,0,0), no rotation and unit scale, the local point (1,0,0) maps to (6,0,0).
	/// </summary>
	[VisualLogicBlockDescription("Return localToWorldMatrix (Matrix4x4) property of Transform")]
	[VisualLogicBlock("localToWorldMatrix","UnityEngine/Transform", ParentName="Transform Get")]
	public class TransformlocalToWorldMatrixGet : LogicBlock
	{
		/// <summary>
		/// Read on each In call. Any value that is not a Transform, not just null, makes the
		/// as-cast yield null and sends the block down the Error path with the same "Transform is
		/// NULL" text.
		/// </summary>
		public Variable TransformIn;
		public Variable localtoworldmatrixOut;
		/// <summary>
		/// Written only on the error path. A later successful call does not clear it, so it keeps
		/// the last failure's message.
		/// </summary>
		public Variable errorMessage;

		public TransformlocalToWorldMatrixGet()
		{
		}

		/// <summary>
		/// Registers the two named output triggers. In fires Error by name on failure and otherwise
		/// calls ActivateTrigger with no name.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// This is always true, so the else-if below behaves as a plain else, and every call
			// takes exactly one of the two branches.
			bool isNotNull = true;
			Transform transform = TransformIn.Value as Transform;
			// For UnityEngine objects, != is Unity's overloaded operator. A Transform whose object
			// has been destroyed therefore also counts as null here and is reported as an error.
			bool errorTrigger = transform != null;
			if (errorTrigger == false) {
				// The message is stored before Error fires, so whatever runs from that trigger can
				// already read it.
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
			} else if (errorTrigger == isNotNull) {
				// The output is written before the trigger fires, so work started by the trigger
				// sees this call's matrix and not one left from an earlier call.
				localtoworldmatrixOut.Value = transform.localToWorldMatrix;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Outputs the topmost Transform of the hierarchy. For A with child B, B's root is A; a
	/// Transform with no parent, such as A, returns itself.
	/// </summary>
	[VisualLogicBlockDescription("Return root (Transform) property of Transform")]
	[VisualLogicBlock("root","UnityEngine/Transform", ParentName="Transform Get")]
	public class TransformrootGet : LogicBlock
	{
		public Variable TransformIn;
		public Variable rootOut;
		public Variable errorMessage;

		public TransformrootGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool isNotNull = true;
			Transform transform = TransformIn.Value as Transform;
			bool errorTrigger = transform != null;
			if (errorTrigger == false) {
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
			} else if (errorTrigger == isNotNull) {
				// The result is never null for a live input, because a parentless Transform yields
				// itself.
				rootOut.Value = transform.root;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Counts direct children only. A Transform with children B and C, where B has one child of its
	/// own, outputs 2, not 3.
	/// </summary>
	[VisualLogicBlockDescription("Return childCount (Int32) property of Transform")]
	[VisualLogicBlock("childCount","UnityEngine/Transform", ParentName="Transform Get")]
	public class TransformchildCountGet : LogicBlock
	{
		public Variable TransformIn;
		public Variable childcountOut;
		public Variable errorMessage;

		public TransformchildCountGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool isNotNull = true;
			Transform transform = TransformIn.Value as Transform;
			bool errorTrigger = transform != null;
			if (errorTrigger == false) {
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
			} else if (errorTrigger == isNotNull) {
				// Zero is a valid result for a Transform with no children and leaves through the
				// normal trigger, not through Error.
				childcountOut.Value = transform.childCount;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Outputs the approximate world-space scale. With parent scale (2,2,2), local scale (1,3,1)
	/// and no rotation, the result is (2,6,2); rotation combined with non-uniform scale makes it
	/// only an approximation.
	/// </summary>
	[VisualLogicBlockDescription("Return lossyScale (Vector3) property of Transform")]
	[VisualLogicBlock("lossyScale","UnityEngine/Transform", ParentName="Transform Get")]
	public class TransformlossyScaleGet : LogicBlock
	{
		public Variable TransformIn;
		public Variable lossyscaleOut;
		public Variable errorMessage;

		public TransformlossyScaleGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool isNotNull = true;
			Transform transform = TransformIn.Value as Transform;
			bool errorTrigger = transform != null;
			if (errorTrigger == false) {
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
			} else if (errorTrigger == isNotNull) {
				// Like the other getters, this reads the property at call time, so a later change
				// to the hierarchy is not reflected until In runs again.
				lossyscaleOut.Value = transform.lossyScale;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Outputs transform.transform, which for a Transform is the object itself, so transformOut
	/// ends up holding the same reference as TransformIn's value.
	/// </summary>
	[VisualLogicBlockDescription("Return transform (Transform) property of Transform")]
	[VisualLogicBlock("transform","UnityEngine/Transform", ParentName="[Inherited] Transform Get")]
	[Obsolete]
	public class TransformtransformGet : LogicBlock
	{
		public Variable TransformIn;
		public Variable transformOut;
		public Variable errorMessage;

		public TransformtransformGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool isNotNull = true;
			Transform transform = TransformIn.Value as Transform;
			bool errorTrigger = transform != null;
			if (errorTrigger == false) {
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
			} else if (errorTrigger == isNotNull) {
				// Success still depends only on the input check above; nothing here can take the
				// Error path.
				transformOut.Value = transform.transform;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the rigidbody member and passes it on. The null check covers only the input Transform,
	/// not the value read from it, so whatever the member returns goes to rigidbodyOut through the
	/// normal trigger.
	/// </summary>
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of Transform")]
	[VisualLogicBlock("rigidbody","UnityEngine/Transform", ParentName="[Inherited] Transform Get")]
	[Obsolete]
	public class TransformrigidbodyGet : LogicBlock
	{
		public Variable TransformIn;
		public Variable rigidbodyOut;
		public Variable errorMessage;

		public TransformrigidbodyGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool isNotNull = true;
			Transform transform = TransformIn.Value as Transform;
			bool errorTrigger = transform != null;
			if (errorTrigger == false) {
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
			} else if (errorTrigger == isNotNull) {
				// Any exception thrown by the property read propagates out of In before either
				// trigger fires, and rigidbodyOut keeps its previous value.
				rigidbodyOut.Value = transform.rigidbody;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the camera member of the input Transform. As with rigidbody, only a missing input
	/// reaches Error; the value read is passed on unchecked.
	/// </summary>
	[VisualLogicBlockDescription("Return camera (Camera) property of Transform")]
	[VisualLogicBlock("camera","UnityEngine/Transform", ParentName="[Inherited] Transform Get")]
	[Obsolete]
	public class TransformcameraGet : LogicBlock
	{
		public Variable TransformIn;
		public Variable cameraOut;
		public Variable errorMessage;

		public TransformcameraGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool isNotNull = true;
			Transform transform = TransformIn.Value as Transform;
			bool errorTrigger = transform != null;
			if (errorTrigger == false) {
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
			} else if (errorTrigger == isNotNull) {
				// cameraOut receives the member's value even when that value is null.
				cameraOut.Value = transform.camera;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the light member. The flow is the same: check the input, write lightOut, then fire the
	/// unnamed trigger.
	/// </summary>
	[VisualLogicBlockDescription("Return light (Light) property of Transform")]
	[VisualLogicBlock("light","UnityEngine/Transform", ParentName="[Inherited] Transform Get")]
	[Obsolete]
	public class TransformlightGet : LogicBlock
	{
		public Variable TransformIn;
		public Variable lightOut;
		public Variable errorMessage;

		public TransformlightGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool isNotNull = true;
			Transform transform = TransformIn.Value as Transform;
			bool errorTrigger = transform != null;
			if (errorTrigger == false) {
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
			} else if (errorTrigger == isNotNull) {
				lightOut.Value = transform.light;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the animation member and forwards it to animationOut without inspecting it.
	/// </summary>
	[VisualLogicBlockDescription("Return animation (Animation) property of Transform")]
	[VisualLogicBlock("animation","UnityEngine/Transform", ParentName="[Inherited] Transform Get")]
	[Obsolete]
	public class TransformanimationGet : LogicBlock
	{
		public Variable TransformIn;
		public Variable animationOut;
		public Variable errorMessage;

		public TransformanimationGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool isNotNull = true;
			Transform transform = TransformIn.Value as Transform;
			bool errorTrigger = transform != null;
			if (errorTrigger == false) {
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
			} else if (errorTrigger == isNotNull) {
				animationOut.Value = transform.animation;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the constantForce member; the output field name is all lower case, unlike the property
	/// name in the attributes.
	/// </summary>
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of Transform")]
	[VisualLogicBlock("constantForce","UnityEngine/Transform", ParentName="[Inherited] Transform Get")]
	[Obsolete]
	public class TransformconstantForceGet : LogicBlock
	{
		public Variable TransformIn;
		public Variable constantforceOut;
		public Variable errorMessage;

		public TransformconstantForceGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool isNotNull = true;
			Transform transform = TransformIn.Value as Transform;
			bool errorTrigger = transform != null;
			if (errorTrigger == false) {
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
			} else if (errorTrigger == isNotNull) {
				// Written before the trigger, as in every getter, so downstream work sees this
				// call's value.
				constantforceOut.Value = transform.constantForce;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the renderer member and forwards it unchanged through rendererOut.
	/// </summary>
	[VisualLogicBlockDescription("Return renderer (Renderer) property of Transform")]
	[VisualLogicBlock("renderer","UnityEngine/Transform", ParentName="[Inherited] Transform Get")]
	[Obsolete]
	public class TransformrendererGet : LogicBlock
	{
		public Variable TransformIn;
		public Variable rendererOut;
		public Variable errorMessage;

		public TransformrendererGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool isNotNull = true;
			Transform transform = TransformIn.Value as Transform;
			bool errorTrigger = transform != null;
			if (errorTrigger == false) {
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
			} else if (errorTrigger == isNotNull) {
				rendererOut.Value = transform.renderer;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the audio member, described by its attribute as an AudioSource, and forwards it
	/// through audioOut.
	/// </summary>
	[VisualLogicBlockDescription("Return audio (AudioSource) property of Transform")]
	[VisualLogicBlock("audio","UnityEngine/Transform", ParentName="[Inherited] Transform Get")]
	[Obsolete]
	public class TransformaudioGet : LogicBlock
	{
		public Variable TransformIn;
		public Variable audioOut;
		public Variable errorMessage;

		public TransformaudioGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool isNotNull = true;
			Transform transform = TransformIn.Value as Transform;
			bool errorTrigger = transform != null;
			if (errorTrigger == false) {
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
			} else if (errorTrigger == isNotNull) {
				audioOut.Value = transform.audio;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the guiText member. Only the input Transform is validated; the result goes out as
	/// read.
	/// </summary>
	[VisualLogicBlockDescription("Return guiText (GUIText) property of Transform")]
	[VisualLogicBlock("guiText","UnityEngine/Transform", ParentName="[Inherited] Transform Get")]
	[Obsolete]
	public class TransformguiTextGet : LogicBlock
	{
		public Variable TransformIn;
		public Variable guitextOut;
		public Variable errorMessage;

		public TransformguiTextGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool isNotNull = true;
			Transform transform = TransformIn.Value as Transform;
			bool errorTrigger = transform != null;
			if (errorTrigger == false) {
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
			} else if (errorTrigger == isNotNull) {
				guitextOut.Value = transform.guiText;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the networkView member and forwards it through networkviewOut.
	/// </summary>
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of Transform")]
	[VisualLogicBlock("networkView","UnityEngine/Transform", ParentName="[Inherited] Transform Get")]
	[Obsolete]
	public class TransformnetworkViewGet : LogicBlock
	{
		public Variable TransformIn;
		public Variable networkviewOut;
		public Variable errorMessage;

		public TransformnetworkViewGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool isNotNull = true;
			Transform transform = TransformIn.Value as Transform;
			bool errorTrigger = transform != null;
			if (errorTrigger == false) {
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
			} else if (errorTrigger == isNotNull) {
				networkviewOut.Value = transform.networkView;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the guiTexture member and forwards it through guitextureOut without a null check on
	/// the result.
	/// </summary>
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of Transform")]
	[VisualLogicBlock("guiTexture","UnityEngine/Transform", ParentName="[Inherited] Transform Get")]
	[Obsolete]
	public class TransformguiTextureGet : LogicBlock
	{
		public Variable TransformIn;
		public Variable guitextureOut;
		public Variable errorMessage;

		public TransformguiTextureGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool isNotNull = true;
			Transform transform = TransformIn.Value as Transform;
			bool errorTrigger = transform != null;
			if (errorTrigger == false) {
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
			} else if (errorTrigger == isNotNull) {
				guitextureOut.Value = transform.guiTexture;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the collider member. A successful input check always leads to the unnamed trigger,
	/// whatever value is read.
	/// </summary>
	[VisualLogicBlockDescription("Return collider (Collider) property of Transform")]
	[VisualLogicBlock("collider","UnityEngine/Transform", ParentName="[Inherited] Transform Get")]
	[Obsolete]
	public class TransformcolliderGet : LogicBlock
	{
		public Variable TransformIn;
		public Variable colliderOut;
		public Variable errorMessage;

		public TransformcolliderGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool isNotNull = true;
			Transform transform = TransformIn.Value as Transform;
			bool errorTrigger = transform != null;
			if (errorTrigger == false) {
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
			} else if (errorTrigger == isNotNull) {
				colliderOut.Value = transform.collider;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the hingeJoint member and forwards it through hingejointOut.
	/// </summary>
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of Transform")]
	[VisualLogicBlock("hingeJoint","UnityEngine/Transform", ParentName="[Inherited] Transform Get")]
	[Obsolete]
	public class TransformhingeJointGet : LogicBlock
	{
		public Variable TransformIn;
		public Variable hingejointOut;
		public Variable errorMessage;

		public TransformhingeJointGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool isNotNull = true;
			Transform transform = TransformIn.Value as Transform;
			bool errorTrigger = transform != null;
			if (errorTrigger == false) {
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
			} else if (errorTrigger == isNotNull) {
				hingejointOut.Value = transform.hingeJoint;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the particleEmitter member and forwards it through particleemitterOut.
	/// </summary>
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of Transform")]
	[VisualLogicBlock("particleEmitter","UnityEngine/Transform", ParentName="[Inherited] Transform Get")]
	[Obsolete]
	public class TransformparticleEmitterGet : LogicBlock
	{
		public Variable TransformIn;
		public Variable particleemitterOut;
		public Variable errorMessage;

		public TransformparticleEmitterGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool isNotNull = true;
			Transform transform = TransformIn.Value as Transform;
			bool errorTrigger = transform != null;
			if (errorTrigger == false) {
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
			} else if (errorTrigger == isNotNull) {
				particleemitterOut.Value = transform.particleEmitter;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the particleSystem member. This class carries no Obsolete attribute, unlike the
	/// component getters around it, so referencing it produces no obsolete warning.
	/// </summary>
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of Transform")]
	[VisualLogicBlock("particleSystem","UnityEngine/Transform", ParentName="[Inherited] Transform Get")]
	public class TransformparticleSystemGet : LogicBlock
	{
		public Variable TransformIn;
		public Variable particlesystemOut;
		public Variable errorMessage;

		public TransformparticleSystemGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool isNotNull = true;
			Transform transform = TransformIn.Value as Transform;
			bool errorTrigger = transform != null;
			if (errorTrigger == false) {
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
			} else if (errorTrigger == isNotNull) {
				particlesystemOut.Value = transform.particleSystem;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Outputs the GameObject the input Transform is attached to. For a live Transform this is
	/// never null, so the only failure is a missing or destroyed input.
	/// </summary>
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of Transform")]
	[VisualLogicBlock("gameObject","UnityEngine/Transform", ParentName="[Inherited] Transform Get")]
	[Obsolete]
	public class TransformgameObjectGet : LogicBlock
	{
		public Variable TransformIn;
		public Variable gameobjectOut;
		public Variable errorMessage;

		public TransformgameObjectGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool isNotNull = true;
			Transform transform = TransformIn.Value as Transform;
			bool errorTrigger = transform != null;
			if (errorTrigger == false) {
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
			} else if (errorTrigger == isNotNull) {
				gameobjectOut.Value = transform.gameObject;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Outputs the tag of the GameObject that owns the input Transform, as a string.
	/// </summary>
	[VisualLogicBlockDescription("Return tag (String) property of Transform")]
	[VisualLogicBlock("tag","UnityEngine/Transform", ParentName="[Inherited] Transform Get")]
	[Obsolete]
	public class TransformtagGet : LogicBlock
	{
		public Variable TransformIn;
		public Variable tagOut;
		public Variable errorMessage;

		public TransformtagGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool isNotNull = true;
			Transform transform = TransformIn.Value as Transform;
			bool errorTrigger = transform != null;
			if (errorTrigger == false) {
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
			} else if (errorTrigger == isNotNull) {
				tagOut.Value = transform.tag;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Assigns a new tag, then echoes the same Transform to TransformOut so that a following block
	/// can keep using it.
	/// </summary>
	[VisualLogicBlockDescription("Sets tag (String) property of Transform")]
	[VisualLogicBlock("tag","UnityEngine/Transform", ParentName="[Inherited] Transform Set")]
	[Obsolete]
	public class TransformtagSet : LogicBlock
	{
		public Variable TransformIn;
		/// <summary>
		/// Not validated before use. Its Value is cast straight to string when In runs.
		/// </summary>
		public Variable tagIn;
		/// <summary>
		/// Receives the very Transform that was modified, not a copy, so later blocks see the new
		/// tag.
		/// </summary>
		public Variable TransformOut;
		public Variable errorMessage;

		public TransformtagSet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool isNotNull = true;
			Transform transform = TransformIn.Value as Transform;
			bool errorTrigger = transform != null;
			if (errorTrigger == false) {
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
			} else if (errorTrigger == isNotNull) {
				// A direct cast: a tagIn value that is not a string throws InvalidCastException
				// before TransformOut or any trigger is touched, while a null Value passes the
				// cast as null.
				transform.tag = (string) tagIn.Value;
				// Set only after the assignment succeeds. If the tag setter throws, TransformOut
				// keeps whatever it held before and no trigger fires.
				TransformOut.Value = transform;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Outputs the name. For a component, this is its GameObject's name, so TransformnameSet on the
	/// same object changes what this block reads.
	/// </summary>
	[VisualLogicBlockDescription("Return name (String) property of Transform")]
	[VisualLogicBlock("name","UnityEngine/Transform", ParentName="[Inherited] Transform Get")]
	[Obsolete]
	public class TransformnameGet : LogicBlock
	{
		public Variable TransformIn;
		public Variable nameOut;
		public Variable errorMessage;

		public TransformnameGet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool isNotNull = true;
			Transform transform = TransformIn.Value as Transform;
			bool errorTrigger = transform != null;
			if (errorTrigger == false) {
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
			} else if (errorTrigger == isNotNull) {
				// The name is read at call time, so a rename by a set block that runs earlier in
				// the same flow is already visible here.
				nameOut.Value = transform.name;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Renames the object behind the input Transform and echoes that Transform to TransformOut, so
	/// the rename and any further use can be chained.
	/// </summary>
	[VisualLogicBlockDescription("Sets name (String) property of Transform")]
	[VisualLogicBlock("name","UnityEngine/Transform", ParentName="[Inherited] Transform Set")]
	[Obsolete]
	public class TransformnameSet : LogicBlock
	{
		public Variable TransformIn;
		/// <summary>
		/// Cast directly to string when In runs. A non-string value throws, and null passes through
		/// to the name setter as null.
		/// </summary>
		public Variable nameIn;
		public Variable TransformOut;
		public Variable errorMessage;

		public TransformnameSet()
		{
		}

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool isNotNull = true;
			Transform transform = TransformIn.Value as Transform;
			bool errorTrigger = transform != null;
			if (errorTrigger == false) {
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
			} else if (errorTrigger == isNotNull) {
				// The rename comes first, so if the cast or the setter throws, TransformOut keeps
				// its old value and neither trigger fires.
				transform.name = (string) nameIn.Value;
				// Same reference as the input, so the output already carries the new name when the
				// unnamed trigger fires.
				TransformOut.Value = transform;
				ActivateTrigger();
			}
		}
	}


}
