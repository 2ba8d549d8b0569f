/*
 * Exposes AudioListener properties to the visual logic graph as Get and Set blocks. The Get blocks
 * for the static volume and pause have no trigger: a ParameterEvents attribute ties the output
 * Variable to a handler that reads the live static value when the variable's value is requested.
 * All other blocks do their work in an [EntryTrigger] In method. Blocks for instance properties
 * first take the listener from AudioListenerIn and, if it is missing or not an AudioListener, fire
 * "Error" and return. Otherwise they read or write one property and fire the default trigger.
 */
using System;
using UnityEngine;
using System.Runtime.Serialization.Formatters.Binary;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Get block for the global listener volume; it needs no listener input because
	/// AudioListener.volume is static.
	/// </summary>
	[VisualLogicBlockDescription("Return volume (Single) property of AudioListener")]
	[VisualLogicBlock("volume","UnityEngine/AudioListener",ParentName = "AudioListener Get")]
	public class AudioListenervolumeGet : LogicBlock
	{
		/// <summary>
		/// The attribute names the handler only by its string, so this string and the method name
		/// below must stay identical when either is renamed.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "volumeOut_onGetValue")]
		public Variable volume;

		public AudioListenervolumeGet() : base()
		{
		}

		/// <summary>
		/// Runs when the volume Variable's value is requested; writing args.variableValue supplies
		/// the value, so it reflects the volume at that moment rather than a stored copy.
		/// </summary>
		public void volumeOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = AudioListener.volume;
		}
	}

	/// <summary>
	/// Set block for the static volume; no listener input is needed because the setting applies to
	/// AudioListener as a whole.
	/// </summary>
	[VisualLogicBlockDescription("Sets volume (Single) property of AudioListener")]
	[VisualLogicBlock("volume","UnityEngine/AudioListener",ParentName = "AudioListener Set")]
	public class AudioListenervolumeSet : LogicBlock
	{
		public Variable volume;
		public AudioListenervolumeSet() : base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Unboxes to float, so the input must hold a Single: a boxed double such as 0.5, or an
			// unset value, throws here before any trigger fires.
			AudioListener.volume = (float)volume.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		/// <summary>
		/// Returns true, matching the ActivateCustomTriggers call that In makes after the default
		/// trigger.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Get block for the static pause flag, built the same way as the volume Get block.
	/// </summary>
	[VisualLogicBlockDescription("Return pause (Boolean) property of AudioListener")]
	[VisualLogicBlock("pause","UnityEngine/AudioListener",ParentName = "AudioListener Get")]
	public class AudioListenerpauseGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "pauseOut_onGetValue")]
		public Variable pause;

		public AudioListenerpauseGet() : base()
		{
		}

		/// <summary>
		/// Supplies AudioListener.pause on each read of the pause Variable; this method name must
		/// match the string in the attribute above.
		/// </summary>
		public void pauseOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = AudioListener.pause;
		}
	}

	/// <summary>
	/// Set block for the static pause flag, with the same trigger order as the volume Set block.
	/// </summary>
	[VisualLogicBlockDescription("Sets pause (Boolean) property of AudioListener")]
	[VisualLogicBlock("pause","UnityEngine/AudioListener",ParentName = "AudioListener Set")]
	public class AudioListenerpauseSet : LogicBlock
	{
		public Variable pause;
		public AudioListenerpauseSet() : base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Unboxes to bool; an unset or non-Boolean input throws here and no trigger fires.
			AudioListener.pause = (bool)pause.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// First block bound to one listener instance: velocityUpdateMode is read from the component
	/// held in AudioListenerIn.
	/// </summary>
	[VisualLogicBlockDescription("Return velocityUpdateMode (AudioVelocityUpdateMode) property of AudioListener")]
	[VisualLogicBlock("velocityUpdateMode","UnityEngine/AudioListener",ParentName = "AudioListener Get")]
	public class AudioListenervelocityUpdateModeGet : LogicBlock
	{	
		/// <summary>
		/// Must hold an AudioListener component; the as-cast in In turns null or any other type
		/// into the Error path.
		/// </summary>
		public Variable AudioListenerIn;
		public Variable velocityupdatemodeOut;
		public Variable errorMessage;

		public AudioListenervelocityUpdateModeGet() : base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool isValid = true;
			
			AudioListener currentAudioListener = AudioListenerIn.Value as AudioListener;
			
			// The return after firing "Error" ends In, so the property is never touched and the
			// default trigger does not fire on that path.
			if (currentAudioListener == null)
			{
				errorMessage.Value = "AudioListener is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isValid)
			{
				// Stores the enum value boxed; blocks reading it must unbox it as
				// AudioVelocityUpdateMode.
				velocityupdatemodeOut.Value = currentAudioListener.velocityUpdateMode;

				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Set counterpart: writes the mode onto the given listener and passes that listener on through
	/// AudioListenerOut.
	/// </summary>
	[VisualLogicBlockDescription("Sets velocityUpdateMode (AudioVelocityUpdateMode) property of AudioListener")]
	[VisualLogicBlock("velocityUpdateMode","UnityEngine/AudioListener",ParentName = "AudioListener Set")]
	public class AudioListenervelocityUpdateModeSet : LogicBlock
	{	
		public Variable AudioListenerIn;
		public Variable velocityUpdateModeIn;
		public Variable AudioListenerOut;
		public Variable errorMessage;

		public AudioListenervelocityUpdateModeSet() : base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool isValid = true;
			
			AudioListener currentAudioListener = AudioListenerIn.Value as AudioListener;
			
			if (currentAudioListener == null)
			{
				errorMessage.Value = "AudioListener is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isValid)
			{
				// The input must hold a boxed AudioVelocityUpdateMode; a null or mismatched value
				// throws after the null check has passed, so "Error" is not fired for it.
				currentAudioListener.velocityUpdateMode = (AudioVelocityUpdateMode)velocityUpdateModeIn.Value;

				// Assigned only after the write succeeds, so a chained block receives the listener
				// already carrying the new mode.
				AudioListenerOut.Value=currentAudioListener;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the enabled flag of the given listener; marked Obsolete and listed under the
	/// "[Inherited]" parent.
	/// </summary>
	[VisualLogicBlockDescription("Return enabled (Boolean) property of AudioListener")]
	[VisualLogicBlock("enabled", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Get")]
	[Obsolete]
	public class AudioListenerenabledGet : LogicBlock
	{	
		public Variable AudioListenerIn;
		public Variable enabledOut;
		public Variable errorMessage;

		public AudioListenerenabledGet() : base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool isValid = true;
			
			AudioListener currentAudioListener = AudioListenerIn.Value as AudioListener;
			
			if (currentAudioListener == null)
			{
				errorMessage.Value = "AudioListener is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isValid)
			{
				enabledOut.Value = currentAudioListener.enabled;

				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Writes the enabled flag on the given listener and passes the listener on; marked Obsolete.
	/// </summary>
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of AudioListener")]
	[VisualLogicBlock("enabled", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Set")]
	[Obsolete]
	public class AudioListenerenabledSet : LogicBlock
	{	
		public Variable AudioListenerIn;
		public Variable enabledIn;
		public Variable AudioListenerOut;
		public Variable errorMessage;

		public AudioListenerenabledSet() : base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool isValid = true;
			
			AudioListener currentAudioListener = AudioListenerIn.Value as AudioListener;
			
			if (currentAudioListener == null)
			{
				errorMessage.Value = "AudioListener is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isValid)
			{
				// Unboxes to bool after the null check, so a missing enabledIn throws instead of
				// reaching "Error".
				currentAudioListener.enabled = (bool)enabledIn.Value;

				AudioListenerOut.Value=currentAudioListener;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Returns the listener's Transform; marked Obsolete like the other "[Inherited]" blocks.
	/// </summary>
	[VisualLogicBlockDescription("Return transform (Transform) property of AudioListener")]
	[VisualLogicBlock("transform", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Get")]
	[Obsolete]
	public class AudioListenertransformGet : LogicBlock
	{	
		public Variable AudioListenerIn;
		public Variable transformOut;
		public Variable errorMessage;

		public AudioListenertransformGet() : base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool isValid = true;
			
			AudioListener currentAudioListener = AudioListenerIn.Value as AudioListener;
			
			if (currentAudioListener == null)
			{
				errorMessage.Value = "AudioListener is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isValid)
			{
				// Stores the Transform reference rather than a copy of its values, so later reads
				// through it see later changes to that object.
				transformOut.Value = currentAudioListener.transform;

				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the rigidbody property of the listener; the Get blocks after it repeat the same null
	/// check and differ only in the property they read.
	/// </summary>
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of AudioListener")]
	[VisualLogicBlock("rigidbody", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Get")]
	[Obsolete]
	public class AudioListenerrigidbodyGet : LogicBlock
	{	
		public Variable AudioListenerIn;
		public Variable rigidbodyOut;
		public Variable errorMessage;

		public AudioListenerrigidbodyGet() : base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool isValid = true;
			
			AudioListener currentAudioListener = AudioListenerIn.Value as AudioListener;
			
			if (currentAudioListener == null)
			{
				errorMessage.Value = "AudioListener is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isValid)
			{
				// Only a null listener leads to "Error"; whatever this property returns, null
				// included, is passed out and the default trigger fires.
				rigidbodyOut.Value = currentAudioListener.rigidbody;

				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Camera Get block with the same structure and error path as the rigidbody block.
	/// </summary>
	[VisualLogicBlockDescription("Return camera (Camera) property of AudioListener")]
	[VisualLogicBlock("camera", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Get")]
	[Obsolete]
	public class AudioListenercameraGet : LogicBlock
	{	
		public Variable AudioListenerIn;
		public Variable cameraOut;
		public Variable errorMessage;

		public AudioListenercameraGet() : base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool isValid = true;
			
			AudioListener currentAudioListener = AudioListenerIn.Value as AudioListener;
			
			if (currentAudioListener == null)
			{
				errorMessage.Value = "AudioListener is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isValid)
			{
				cameraOut.Value = currentAudioListener.camera;

				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Light Get block; same null check, same single output.
	/// </summary>
	[VisualLogicBlockDescription("Return light (Light) property of AudioListener")]
	[VisualLogicBlock("light", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Get")]
	[Obsolete]
	public class AudioListenerlightGet : LogicBlock
	{	
		public Variable AudioListenerIn;
		public Variable lightOut;
		public Variable errorMessage;

		public AudioListenerlightGet() : base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool isValid = true;
			
			AudioListener currentAudioListener = AudioListenerIn.Value as AudioListener;
			
			if (currentAudioListener == null)
			{
				errorMessage.Value = "AudioListener is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isValid)
			{
				lightOut.Value = currentAudioListener.light;

				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Animation Get block; same null check, same single output.
	/// </summary>
	[VisualLogicBlockDescription("Return animation (Animation) property of AudioListener")]
	[VisualLogicBlock("animation", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Get")]
	[Obsolete]
	public class AudioListeneranimationGet : LogicBlock
	{	
		public Variable AudioListenerIn;
		public Variable animationOut;
		public Variable errorMessage;

		public AudioListeneranimationGet() : base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool isValid = true;
			
			AudioListener currentAudioListener = AudioListenerIn.Value as AudioListener;
			
			if (currentAudioListener == null)
			{
				errorMessage.Value = "AudioListener is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isValid)
			{
				animationOut.Value = currentAudioListener.animation;

				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Its output field is constantforceOut, in lower case unlike the property constantForce, so
	/// code that looks the field up by name must use that spelling.
	/// </summary>
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of AudioListener")]
	[VisualLogicBlock("constantForce", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Get")]
	[Obsolete]
	public class AudioListenerconstantForceGet : LogicBlock
	{	
		public Variable AudioListenerIn;
		public Variable constantforceOut;
		public Variable errorMessage;

		public AudioListenerconstantForceGet() : base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool isValid = true;
			
			AudioListener currentAudioListener = AudioListenerIn.Value as AudioListener;
			
			if (currentAudioListener == null)
			{
				errorMessage.Value = "AudioListener is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isValid)
			{
				constantforceOut.Value = currentAudioListener.constantForce;

				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Renderer Get block, the last of the inherited Get blocks in this file.
	/// </summary>
	[VisualLogicBlockDescription("Return renderer (Renderer) property of AudioListener")]
	[VisualLogicBlock("renderer", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Get")]
	[Obsolete]
	public class AudioListenerrendererGet : LogicBlock
	{	
		public Variable AudioListenerIn;
		public Variable rendererOut;
		public Variable errorMessage;

		public AudioListenerrendererGet() : base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool isValid = true;
			
			AudioListener currentAudioListener = AudioListenerIn.Value as AudioListener;
			
			if (currentAudioListener == null)
			{
				errorMessage.Value = "AudioListener is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isValid)
			{
				// As in the other Get blocks, this runs only after the null check, and the default
				// trigger fires once the value is stored.
				rendererOut.Value = currentAudioListener.renderer;

				ActivateTrigger();
			}
		}
	}
}
