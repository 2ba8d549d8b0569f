/*
 * Exposes properties of a UnityEngine AudioSource as visual logic blocks, with one class per
 * property read or written. Every block follows the same path when its entry method In runs. It
 * casts the object held in AudioSourceIn, sends a missing or non-AudioSource input to the "Error"
 * output with a message, and otherwise copies the property into its output Variable or writes the
 * input Variable into the property. Setter blocks also hand the same AudioSource on through
 * AudioSourceOut, so a following block can keep working on it. Blocks share no state; all data
 * moves through their public Variable fields.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	/// <summary>
	/// Setter for the enabled flag. Its inputs are AudioSourceIn and enabledIn, and its outputs are
	/// AudioSourceOut or, on failure, errorMessage. The order of the three attributes differs from
	/// class to class in this file, which has no effect in C#.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of AudioSource")]
	[VisualLogicBlock("enabled", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Set")]
	public class AudioSourceenabledSet : LogicBlock {
		/// <summary>
		/// Read by In and expected to hold an AudioSource. Any other value, including null, is
		/// treated as missing.
		/// </summary>
		public Variable AudioSourceIn;
		public Variable enabledIn;
		public Variable AudioSourceOut;
		/// <summary>
		/// Written only on the failure path, so a successful run leaves whatever text it held from
		/// an earlier failure.
		/// </summary>
		public Variable errorMessage;

		/// <summary>
		/// Registers the two named outputs this block can fire. The "Error" name here matches the
		/// string In passes to ActivateTrigger on failure, so the two spellings have to stay the
		/// same.
		/// </summary>
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			// The as cast yields null for a value of the wrong type as well as for an empty input,
			// so both take the error branch instead of throwing.
			AudioSource source = AudioSourceIn.Value as AudioSource;
			// UnityEngine.Object overloads ==, so an AudioSource whose object has already been
			// destroyed also compares equal to null and takes this branch.
			if (source == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				// Returning here leaves AudioSourceOut holding its previous value and skips the
				// success trigger.
				return;
			}
			// This is an unboxing cast. A null enabledIn throws NullReferenceException, and
			// anything other than a boxed bool, such as an int 1, throws InvalidCastException;
			// neither case reaches the Error trigger.
			source.enabled = (bool)enabledIn.Value;
			// The same reference is passed on, not a copy, so blocks downstream see the changed
			// enabled value.
			AudioSourceOut.Value = source;
			// Fired only after the property write and the output assignment, so anything wired to
			// it reads the updated values.
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Getter for transform. Unlike the setters it has no AudioSource output, only transformOut and
	/// errorMessage.
	/// </summary>
	[VisualLogicBlockDescription("Return transform (Transform) property of AudioSource")]
	[System.Obsolete]
	[VisualLogicBlock("transform", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
	public class AudioSourcetransformGet : LogicBlock {
		public Variable AudioSourceIn;
		public Variable transformOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			// Same guard as every block in this file: only the input AudioSource is checked, never
			// the value read from it.
			AudioSource source = AudioSourceIn.Value as AudioSource;
			if (source == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The value is read when In runs and is not cached, so each trigger takes a fresh
			// reading.
			transformOut.Value = source.transform;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Reads the rigidbody property. Whatever the property returns, null included, is stored and
	/// sent on the success trigger, because only a missing AudioSource counts as an error.
	/// </summary>
	[VisualLogicBlock("rigidbody", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
	[System.Obsolete]
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of AudioSource")]
	public class AudioSourcerigidbodyGet : LogicBlock {
		public Variable AudioSourceIn;
		public Variable rigidbodyOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioSource source = AudioSourceIn.Value as AudioSource;
			if (source == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			rigidbodyOut.Value = source.rigidbody;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Reads the camera property into cameraOut, following the same guard-then-copy steps as the
	/// transform getter.
	/// </summary>
	[VisualLogicBlockDescription("Return camera (Camera) property of AudioSource")]
	[System.Obsolete]
	[VisualLogicBlock("camera", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
	public class AudioSourcecameraGet : LogicBlock {
		public Variable AudioSourceIn;
		public Variable cameraOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioSource source = AudioSourceIn.Value as AudioSource;
			if (source == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			cameraOut.Value = source.camera;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Reads the light property into lightOut. A null result from the property is passed on as a
	/// normal output.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlockDescription("Return light (Light) property of AudioSource")]
	[VisualLogicBlock("light", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
	public class AudioSourcelightGet : LogicBlock {
		public Variable AudioSourceIn;
		public Variable lightOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioSource source = AudioSourceIn.Value as AudioSource;
			if (source == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			lightOut.Value = source.light;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Reads the animation property into animationOut. The error path writes errorMessage but never
	/// clears animationOut.
	/// </summary>
	[VisualLogicBlock("animation", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return animation (Animation) property of AudioSource")]
	[System.Obsolete]
	public class AudioSourceanimationGet : LogicBlock {
		public Variable AudioSourceIn;
		public Variable animationOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioSource source = AudioSourceIn.Value as AudioSource;
			if (source == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			animationOut.Value = source.animation;
			ActivateTrigger();
		}
	}

	[System.Obsolete]
	[VisualLogicBlock("constantForce", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of AudioSource")]
	public class AudioSourceconstantForceGet : LogicBlock {
		public Variable AudioSourceIn;
		/// <summary>
		/// The field name is spelled in lower case, unlike the constantForce property it is filled
		/// from, and In writes to it by this exact name.
		/// </summary>
		public Variable constantforceOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioSource source = AudioSourceIn.Value as AudioSource;
			if (source == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			constantforceOut.Value = source.constantForce;
			ActivateTrigger();
		}
	}

	[VisualLogicBlock("renderer", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
	[System.Obsolete]
	[VisualLogicBlockDescription("Return renderer (Renderer) property of AudioSource")]
	public class AudioSourcerendererGet : LogicBlock {
		public Variable AudioSourceIn;
		public Variable rendererOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioSource source = AudioSourceIn.Value as AudioSource;
			if (source == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			rendererOut.Value = source.renderer;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Reads the audio property of the input and stores it in audioOut as is. The description gives
	/// its type as AudioSource.
	/// </summary>
	[VisualLogicBlockDescription("Return audio (AudioSource) property of AudioSource")]
	[VisualLogicBlock("audio", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
	[System.Obsolete]
	public class AudioSourceaudioGet : LogicBlock {
		public Variable AudioSourceIn;
		public Variable audioOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioSource source = AudioSourceIn.Value as AudioSource;
			if (source == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			audioOut.Value = source.audio;
			ActivateTrigger();
		}
	}

	[VisualLogicBlock("guiText", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
	[System.Obsolete]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of AudioSource")]
	public class AudioSourceguiTextGet : LogicBlock {
		public Variable AudioSourceIn;
		public Variable guitextOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioSource source = AudioSourceIn.Value as AudioSource;
			if (source == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Like every getter here, the value read is stored without any check of its own before
			// the success trigger fires.
			guitextOut.Value = source.guiText;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Reads the networkView property into networkviewOut after the usual AudioSource check.
	/// </summary>
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of AudioSource")]
	[System.Obsolete]
	[VisualLogicBlock("networkView", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
	public class AudioSourcenetworkViewGet : LogicBlock {
		public Variable AudioSourceIn;
		public Variable networkviewOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioSource source = AudioSourceIn.Value as AudioSource;
			if (source == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			networkviewOut.Value = source.networkView;
			ActivateTrigger();
		}
	}

	[System.Obsolete]
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of AudioSource")]
	[VisualLogicBlock("guiTexture", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
	public class AudioSourceguiTextureGet : LogicBlock {
		public Variable AudioSourceIn;
		public Variable guitextureOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioSource source = AudioSourceIn.Value as AudioSource;
			if (source == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			guitextureOut.Value = source.guiTexture;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Reads the collider property into colliderOut. A failure leaves colliderOut holding the value
	/// from the last successful run.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlockDescription("Return collider (Collider) property of AudioSource")]
	[VisualLogicBlock("collider", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
	public class AudioSourcecolliderGet : LogicBlock {
		public Variable AudioSourceIn;
		public Variable colliderOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioSource source = AudioSourceIn.Value as AudioSource;
			if (source == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			colliderOut.Value = source.collider;
			ActivateTrigger();
		}
	}

	[System.Obsolete]
	[VisualLogicBlock("hingeJoint", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of AudioSource")]
	public class AudioSourcehingeJointGet : LogicBlock {
		public Variable AudioSourceIn;
		public Variable hingejointOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioSource source = AudioSourceIn.Value as AudioSource;
			if (source == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			hingejointOut.Value = source.hingeJoint;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Reads the particleEmitter property into particleemitterOut after the usual AudioSource
	/// check.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("particleEmitter", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of AudioSource")]
	public class AudioSourceparticleEmitterGet : LogicBlock {
		public Variable AudioSourceIn;
		public Variable particleemitterOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioSource source = AudioSourceIn.Value as AudioSource;
			if (source == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			particleemitterOut.Value = source.particleEmitter;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// This is the only block in this file without the System.Obsolete attribute, so code that
	/// refers to it gets no obsolete warning from the compiler.
	/// </summary>
	[VisualLogicBlock("particleSystem", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of AudioSource")]
	public class AudioSourceparticleSystemGet : LogicBlock {
		public Variable AudioSourceIn;
		public Variable particlesystemOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioSource source = AudioSourceIn.Value as AudioSource;
			if (source == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			particlesystemOut.Value = source.particleSystem;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Reads the gameObject property of the AudioSource into gameobjectOut.
	/// </summary>
	[VisualLogicBlock("gameObject", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of AudioSource")]
	[System.Obsolete]
	public class AudioSourcegameObjectGet : LogicBlock {
		public Variable AudioSourceIn;
		public Variable gameobjectOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioSource source = AudioSourceIn.Value as AudioSource;
			if (source == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			gameobjectOut.Value = source.gameObject;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Getter for tag. It shares the display name "tag" with the setter below, and the two are told
	/// apart only by ParentName ("Get" versus "Set") and by the class name.
	/// </summary>
	[VisualLogicBlock("tag", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return tag (String) property of AudioSource")]
	[System.Obsolete]
	public class AudioSourcetagGet : LogicBlock {
		public Variable AudioSourceIn;
		public Variable tagOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioSource source = AudioSourceIn.Value as AudioSource;
			if (source == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			tagOut.Value = source.tag;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Setter for tag. Like the enabled setter, it passes the same AudioSource on through
	/// AudioSourceOut after the write.
	/// </summary>
	[VisualLogicBlock("tag", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Set")]
	[System.Obsolete]
	[VisualLogicBlockDescription("Sets tag (String) property of AudioSource")]
	public class AudioSourcetagSet : LogicBlock {
		public Variable AudioSourceIn;
		public Variable tagIn;
		public Variable AudioSourceOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioSource source = AudioSourceIn.Value as AudioSource;
			if (source == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			// A null tagIn survives the (string) cast as null. A non-string value such as a number
			// throws InvalidCastException before the property is touched, and it bypasses the
			// Error trigger.
			source.tag = (string)tagIn.Value;
			AudioSourceOut.Value = source;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Getter for name. Its value is stored in nameOut as a plain string.
	/// </summary>
	[VisualLogicBlock("name", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return name (String) property of AudioSource")]
	[System.Obsolete]
	public class AudioSourcenameGet : LogicBlock {
		public Variable AudioSourceIn;
		public Variable nameOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioSource source = AudioSourceIn.Value as AudioSource;
			if (source == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			nameOut.Value = source.name;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Setter for name, paired with the getter above by the same display name and a different
	/// ParentName.
	/// </summary>
	[VisualLogicBlock("name", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Set")]
	[System.Obsolete]
	[VisualLogicBlockDescription("Sets name (String) property of AudioSource")]
	public class AudioSourcenameSet : LogicBlock {
		public Variable AudioSourceIn;
		public Variable nameIn;
		public Variable AudioSourceOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioSource source = AudioSourceIn.Value as AudioSource;
			if (source == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Follows the same cast rule as the tag setter: null goes through as null, and a
			// non-string value throws.
			source.name = (string)nameIn.Value;
			AudioSourceOut.Value = source;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// HideFlags is an enum, so the value stored in hideflagsOut is boxed, and a reader has to
	/// unbox it as HideFlags.
	/// </summary>
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of AudioSource")]
	[System.Obsolete]
	[VisualLogicBlock("hideFlags", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
	public class AudioSourcehideFlagsGet : LogicBlock {
		public Variable AudioSourceIn;
		public Variable hideflagsOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioSource source = AudioSourceIn.Value as AudioSource;
			if (source == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			// This read happens only after the null check, so hideflagsOut is never written when
			// the input is missing.
			hideflagsOut.Value = source.hideFlags;
			ActivateTrigger();
		}
	}
}
