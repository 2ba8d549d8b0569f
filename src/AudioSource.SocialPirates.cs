/*
 * Wraps Unity's global AudioSettings and per-component AudioSource properties as visual logic
 * blocks that a graph can read, write or call. The AudioSettings getters are pull-based: a handler
 * fills in the requested value when the graph asks for it, with no triggers involved. The setters
 * and Do blocks run from their entry method In, write the engine from their input Variables, fill
 * any outputs and then fire their triggers. Each AudioSource block first resolves its
 * AudioSourceIn input. A missing or wrong-typed source writes errorMessage and fires Error;
 * otherwise the block reads or writes one property and fires its unnamed trigger. The AudioSource
 * Set blocks also hand the same component on through AudioSourceOut, so calls can be chained.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// A read-only block with no entry method and no registered triggers; its only output is
    /// computed on demand by the handler named in the ParameterEvents attribute.
    /// </summary>
    [VisualLogicBlockAttribute("driverCaps", "UnityEngine/AudioSettings", ParentName = "AudioSettings Get")]
    [VisualLogicBlockDescription("Return driverCaps (AudioSpeakerMode) property of AudioSettings")]
    public class AudioSettingsdriverCapsGet : LogicBlock
    {
        /// <summary>
        /// The constructor does no work; blocks with triggers register them in
        /// OnInitializeDefaultData instead.
        /// </summary>
        public AudioSettingsdriverCapsGet()
        {
        }

		/// <summary>
		/// The handler is bound by this string, so renaming driverCapsOut_onGetValue without
		/// updating the string would separate the output from its handler.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "driverCapsOut_onGetValue")]
        public Variable driverCaps;

        /// <summary>
        /// Reads AudioSettings.driverCaps each time the value is requested, so the output reflects
        /// the engine's current value rather than a copy taken earlier.
        /// </summary>
        public void driverCapsOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = (UnityEngine.AudioSettings.driverCaps );
        }
    }
    [VisualLogicBlockAttribute("speakerMode", "UnityEngine/AudioSettings", ParentName = "AudioSettings Get")]
    [VisualLogicBlockDescription("Return speakerMode (AudioSpeakerMode) property of AudioSettings")]
    public class AudioSettingsspeakerModeGet : LogicBlock
    {
        public AudioSettingsspeakerModeGet()
        {
        }

		/// <summary>
		/// The same string binding as the driverCaps output: this name and the method below must
		/// change together.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "speakerModeOut_onGetValue")]
        public Variable speakerMode;

        /// <summary>
        /// Reads the live speakerMode on every request, so a value written by the Set block below
        /// shows up on the next read.
        /// </summary>
        public void speakerModeOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = (UnityEngine.AudioSettings.speakerMode );
        }
    }
    /// <summary>
    /// Unlike the getter with the same name, this block has an entry trigger, so the global speaker
    /// mode changes only when flow reaches In.
    /// </summary>
    [VisualLogicBlockAttribute("speakerMode", "UnityEngine/AudioSettings", ParentName = "AudioSettings Set")]
    [VisualLogicBlockDescription("Sets speakerMode (AudioSpeakerMode) property of AudioSettings")]
    public class AudioSettingsspeakerModeSet : LogicBlock
    {
        public AudioSettingsspeakerModeSet()
        {
        }

		/// <summary>
		/// Holds the mode as an integer; In converts it to AudioSpeakerMode before writing.
		/// </summary>
		public Variable speakerMode;

        /// <summary>
        /// Registers the Exit output so the graph can continue flow after the write.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            // The double cast unwraps an Int32 and then converts it to the enum. For example, an
            // input of 2 becomes the AudioSpeakerMode member whose underlying value is 2; the enum
            // cast does not check that the number names a defined member.
            UnityEngine.AudioSettings.speakerMode = (AudioSpeakerMode)(System.Int32)speakerMode.Value;

            // The default trigger fires first and the custom triggers after it, in that order.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Returning true opts this block into custom triggers, which In then fires through
        /// ActivateCustomTriggers.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Pull-based reader for the output sample rate, delivered as an Int32.
    /// </summary>
    [VisualLogicBlockAttribute("outputSampleRate", "UnityEngine/AudioSettings", ParentName = "AudioSettings Get")]
    [VisualLogicBlockDescription("Return outputSampleRate (Int32) property of AudioSettings")]
    public class AudioSettingsoutputSampleRateGet : LogicBlock
    {
        public AudioSettingsoutputSampleRateGet()
        {
        }

		[ParameterEvents(OnGetValueDelegate = "outputSampleRateOut_onGetValue")]
        public Variable outputSampleRate;

        public void outputSampleRateOut_onGetValue(VariableEventArgs args)
        {
            // Read at request time, like the other AudioSettings getters, with no null check
            // because the property is static.
            args.variableValue = (UnityEngine.AudioSettings.outputSampleRate );
        }
    }
    /// <summary>
    /// Writes the global output sample rate when flow enters In, then continues through Exit and
    /// any custom triggers.
    /// </summary>
    [VisualLogicBlockAttribute("outputSampleRate", "UnityEngine/AudioSettings", ParentName = "AudioSettings Set")]
    [VisualLogicBlockDescription("Sets outputSampleRate (Int32) property of AudioSettings")]
    public class AudioSettingsoutputSampleRateSet : LogicBlock
    {
        public AudioSettingsoutputSampleRateSet()
        {
        }

		/// <summary>
		/// Must hold an Int32, because In casts it explicitly and does not convert other numeric
		/// types.
		/// </summary>
		public Variable outputSampleRate;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            // The value is passed to the engine as given; this block applies no range check.
            UnityEngine.AudioSettings.outputSampleRate = (System.Int32)outputSampleRate.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Calls SetDSPBufferSize with two integer inputs and echoes those inputs to its outputs, so
    /// later blocks can reuse them without rewiring.
    /// </summary>
    [VisualLogicBlockAttribute("SetDSPBufferSize", "UnityEngine/AudioSettings", ParentName = "AudioSettings Do")]
    [VisualLogicBlockDescription("AudioSettings.SetDSPBufferSize()\r\n\r\nInput parameters:\r\n - bufferLength (Int32)\r\n - numBuffers (Int32)\r\n\r\nOutput parameters:\r\n - bufferLength (Int32)\r\n - numBuffers (Int32)\r\n")]
    public class AudioSettingsSetDSPBufferSizeDo : LogicBlock
    {
        public AudioSettingsSetDSPBufferSizeDo()
        {
        }

		/// <summary>
		/// Input and output variables come in pairs; each Out variable receives a copy of its
		/// matching In value after the call.
		/// </summary>
		public Variable bufferLengthIn;
		public Variable bufferLengthOut;
		public Variable numBuffersIn;
		public Variable numBuffersOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            // Both inputs are cast to Int32 and passed in the order the call takes them: buffer
            // length first, then buffer count.
            UnityEngine.AudioSettings.SetDSPBufferSize(
                (System.Int32)bufferLengthIn.Value,
                (System.Int32)numBuffersIn.Value
            );
			// The outputs are copied from the inputs, not read back from the engine. Inputs of
			// 1024 and 4 give outputs of 1024 and 4 whatever the engine applies; the
			// GetDSPBufferSize block reads the values actually in use.
			bufferLengthOut.Value = bufferLengthIn.Value;
			numBuffersOut.Value = numBuffersIn.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Takes no inputs; it queries the current DSP buffer settings through out parameters and
    /// exposes them as two outputs.
    /// </summary>
    [VisualLogicBlockAttribute("GetDSPBufferSize", "UnityEngine/AudioSettings", ParentName = "AudioSettings Do")]
    [VisualLogicBlockDescription("AudioSettings.GetDSPBufferSize()\r\n\r\nOutput parameters:\r\n - bufferLength (Int32)\r\n - numBuffers (Int32)\r\n")]
    public class AudioSettingsGetDSPBufferSizeDo : LogicBlock
    {
        public AudioSettingsGetDSPBufferSizeDo()
        {
        }

		public Variable bufferLengthOut;
		public Variable numBuffersOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTriggerAttribute]
        public void In()
        {
			// Neither local needs an initial value, because C# requires GetDSPBufferSize to assign
			// both out parameters before it returns.
			System.Int32 milis;
			System.Int32 buffs;
			UnityEngine.AudioSettings.GetDSPBufferSize(
				out milis,
				out buffs
            );
			// Both outputs are written before any trigger fires, so blocks downstream see a
			// matching pair of values.
			bufferLengthOut.Value = milis;
			numBuffersOut.Value = buffs;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// The first AudioSource reader. Every AudioSource block below repeats this pattern: resolve
    /// the component, null-check it, touch one property and fire one trigger.
    /// </summary>
    [VisualLogicBlockAttribute("volume", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
    [VisualLogicBlockDescription("Return volume (Single) property of AudioSource")]
    public class AudioSourcevolumeGet : LogicBlock
    {
        public AudioSourcevolumeGet()
        {
        }

		/// <summary>
		/// Expected to hold an AudioSource component; any other value is handled as missing.
		/// </summary>
		public Variable AudioSourceIn;
        public Variable volumeOut;
		/// <summary>
		/// Written only on the Error path and left as it was on success, so it can still hold a
		/// message from an earlier failed run.
		/// </summary>
		public Variable errorMessage;

        /// <summary>
        /// Exit and Error are both registered so the graph can route a missing source separately
        /// from a normal read.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In()
        {
			// expectedval is fixed at true, so the else-if below is taken exactly when nonNull is
			// true.
			Boolean expectedval = true;
			// The as operator yields null for a value of another type instead of throwing, so a
			// wrong type and a missing input both reach the Error path.
			UnityEngine.AudioSource AudioSourceIn_Value = this.AudioSourceIn.Value as UnityEngine.AudioSource;
			// The local is typed as a UnityEngine.Object subclass, so Unity's overloaded
			// inequality applies and a destroyed component also counts as null.
			Boolean nonNull = AudioSourceIn_Value != null;
			if (!nonNull)
			{
				this.errorMessage.Value = "AudioSource is NULL";
				// Only Error fires here; volumeOut is not written and keeps whatever value it held
				// before.
				this.ActivateTrigger("Error");
			}
			else if (nonNull == expectedval)
			{
				// volume is a Single and is stored into the output as read.
				this.volumeOut.Value = (AudioSourceIn_Value .volume );

				// Unlike the AudioSettings blocks, the AudioSource blocks neither call
				// ActivateCustomTriggers nor override GetUseCustomTriggers.
				this.ActivateTrigger();

            }
        }
    }
    /// <summary>
    /// Writes volume on the given source and then passes that same source on through
    /// AudioSourceOut.
    /// </summary>
    [VisualLogicBlockAttribute("volume", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
    [VisualLogicBlockDescription("Sets volume (Single) property of AudioSource")]
    public class AudioSourcevolumeSet : LogicBlock
    {
        public AudioSourcevolumeSet()
        {
        }

		public Variable AudioSourceIn;
		public Variable volumeIn;
		/// <summary>
		/// Receives the same component reference that came in, so further AudioSource blocks can be
		/// chained without wiring the source again.
		/// </summary>
		public Variable AudioSourceOut;
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In()
        {
			Boolean expectedval = true;
			UnityEngine.AudioSource AudioSourceIn_Value = this.AudioSourceIn.Value as UnityEngine.AudioSource;
			Boolean nonNull = AudioSourceIn_Value != null;
			if (!nonNull)
			{
				this.errorMessage.Value = "AudioSource is NULL";
				this.ActivateTrigger("Error");
			}
			else if (nonNull == expectedval)
			{
				 // volumeIn must hold a Single; the explicit cast does not convert a stored
				 // integer or double.
				 AudioSourceIn_Value .volume = (System.Single)volumeIn.Value;
				// Set after the write, so any block reading from this output already sees the new
				// volume.
				this.AudioSourceOut.Value = AudioSourceIn_Value ;

				this.ActivateTrigger();

            }
        }
    }
    /// <summary>
    /// Reads pitch as a Single, with the same null handling as the volume reader.
    /// </summary>
    [VisualLogicBlockAttribute("pitch", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
    [VisualLogicBlockDescription("Return pitch (Single) property of AudioSource")]
    public class AudioSourcepitchGet : LogicBlock
    {
        public AudioSourcepitchGet()
        {
        }

		public Variable AudioSourceIn;
        public Variable pitchOut;
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In()
        {
			Boolean expectedval = true;
			UnityEngine.AudioSource AudioSourceIn_Value = this.AudioSourceIn.Value as UnityEngine.AudioSource;
			Boolean nonNull = AudioSourceIn_Value != null;
			if (!nonNull)
			{
				this.errorMessage.Value = "AudioSource is NULL";
				this.ActivateTrigger("Error");
			}
			else if (nonNull == expectedval)
			{
				// On success pitchOut receives the current pitch; on Error it is left untouched.
				this.pitchOut.Value = (AudioSourceIn_Value .pitch );

				this.ActivateTrigger();

            }
        }
    }
    /// <summary>
    /// Writes pitch, then passes the source on through AudioSourceOut.
    /// </summary>
    [VisualLogicBlockAttribute("pitch", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
    [VisualLogicBlockDescription("Sets pitch (Single) property of AudioSource")]
    public class AudioSourcepitchSet : LogicBlock
    {
        public AudioSourcepitchSet()
        {
        }

		public Variable AudioSourceIn;
		public Variable pitchIn;
		public Variable AudioSourceOut;
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In()
        {
			Boolean expectedval = true;
			UnityEngine.AudioSource AudioSourceIn_Value = this.AudioSourceIn.Value as UnityEngine.AudioSource;
			Boolean nonNull = AudioSourceIn_Value != null;
			if (!nonNull)
			{
				this.errorMessage.Value = "AudioSource is NULL";
				this.ActivateTrigger("Error");
			}
			else if (nonNull == expectedval)
			{
				 // pitchIn must hold a Single; no clamping or validation happens before the value
				 // reaches the component.
				 AudioSourceIn_Value .pitch = (System.Single)pitchIn.Value;
				this.AudioSourceOut.Value = AudioSourceIn_Value ;

				this.ActivateTrigger();

            }
        }
    }
    /// <summary>
    /// Reads the playback position through the time property as a Single.
    /// </summary>
    [VisualLogicBlockAttribute("time", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
    [VisualLogicBlockDescription("Return time (Single) property of AudioSource")]
    public class AudioSourcetimeGet : LogicBlock
    {
        public AudioSourcetimeGet()
        {
        }

		public Variable AudioSourceIn;
        public Variable timeOut;
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In()
        {
			Boolean expectedval = true;
			UnityEngine.AudioSource AudioSourceIn_Value = this.AudioSourceIn.Value as UnityEngine.AudioSource;
			Boolean nonNull = AudioSourceIn_Value != null;
			if (!nonNull)
			{
				this.errorMessage.Value = "AudioSource is NULL";
				this.ActivateTrigger("Error");
			}
			else if (nonNull == expectedval)
			{
				// Read at the moment In runs, so two runs during playback normally return
				// different values.
				this.timeOut.Value = (AudioSourceIn_Value .time );

				this.ActivateTrigger();

            }
        }
    }
    /// <summary>
    /// Writes the time property, then passes the source on.
    /// </summary>
    [VisualLogicBlockAttribute("time", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
    [VisualLogicBlockDescription("Sets time (Single) property of AudioSource")]
    public class AudioSourcetimeSet : LogicBlock
    {
        public AudioSourcetimeSet()
        {
        }

		public Variable AudioSourceIn;
		public Variable timeIn;
		public Variable AudioSourceOut;
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In()
        {
			Boolean expectedval = true;
			UnityEngine.AudioSource AudioSourceIn_Value = this.AudioSourceIn.Value as UnityEngine.AudioSource;
			Boolean nonNull = AudioSourceIn_Value != null;
			if (!nonNull)
			{
				this.errorMessage.Value = "AudioSource is NULL";
				this.ActivateTrigger("Error");
			}
			else if (nonNull == expectedval)
			{
				 // timeIn must hold a Single and is assigned without a range check.
				 AudioSourceIn_Value .time = (System.Single)timeIn.Value;
				this.AudioSourceOut.Value = AudioSourceIn_Value ;

				this.ActivateTrigger();

            }
        }
    }
    /// <summary>
    /// Reads the playback position in samples as an Int32.
    /// </summary>
    [VisualLogicBlockAttribute("timeSamples", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
    [VisualLogicBlockDescription("Return timeSamples (Int32) property of AudioSource")]
    public class AudioSourcetimeSamplesGet : LogicBlock
    {
        public AudioSourcetimeSamplesGet()
        {
        }

		public Variable AudioSourceIn;
        /// <summary>
        /// The output's capitalisation differs from the property name timeSamples, so a graph must
        /// bind to timesamplesOut exactly as written.
        /// </summary>
        public Variable timesamplesOut;
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In()
        {
			Boolean expectedval = true;
			UnityEngine.AudioSource AudioSourceIn_Value = this.AudioSourceIn.Value as UnityEngine.AudioSource;
			Boolean nonNull = AudioSourceIn_Value != null;
			if (!nonNull)
			{
				this.errorMessage.Value = "AudioSource is NULL";
				this.ActivateTrigger("Error");
			}
			else if (nonNull == expectedval)
			{
				// Stored as the Int32 the property returns, with no conversion.
				this.timesamplesOut.Value = (AudioSourceIn_Value .timeSamples );

				this.ActivateTrigger();

            }
        }
    }
    /// <summary>
    /// Writes timeSamples; the input must hold an Int32, matching the cast in In.
    /// </summary>
    [VisualLogicBlockAttribute("timeSamples", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
    [VisualLogicBlockDescription("Sets timeSamples (Int32) property of AudioSource")]
    public class AudioSourcetimeSamplesSet : LogicBlock
    {
        public AudioSourcetimeSamplesSet()
        {
        }

		public Variable AudioSourceIn;
		public Variable timeSamplesIn;
		public Variable AudioSourceOut;
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In()
        {
			Boolean expectedval = true;
			UnityEngine.AudioSource AudioSourceIn_Value = this.AudioSourceIn.Value as UnityEngine.AudioSource;
			Boolean nonNull = AudioSourceIn_Value != null;
			if (!nonNull)
			{
				this.errorMessage.Value = "AudioSource is NULL";
				this.ActivateTrigger("Error");
			}
			else if (nonNull == expectedval)
			{
				 // The integer is written as given; this block applies no range check.
				 AudioSourceIn_Value .timeSamples = (System.Int32)timeSamplesIn.Value;
				this.AudioSourceOut.Value = AudioSourceIn_Value ;

				this.ActivateTrigger();

            }
        }
    }
    /// <summary>
    /// Reads the assigned AudioClip. A source with no clip still takes the success path, so clipOut
    /// can be null while the unnamed trigger fires.
    /// </summary>
    [VisualLogicBlockAttribute("clip", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
    [VisualLogicBlockDescription("Return clip (AudioClip) property of AudioSource")]
    public class AudioSourceclipGet : LogicBlock
    {
        public AudioSourceclipGet()
        {
        }

		public Variable AudioSourceIn;
        public Variable clipOut;
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In()
        {
			Boolean expectedval = true;
			UnityEngine.AudioSource AudioSourceIn_Value = this.AudioSourceIn.Value as UnityEngine.AudioSource;
			Boolean nonNull = AudioSourceIn_Value != null;
			if (!nonNull)
			{
				this.errorMessage.Value = "AudioSource is NULL";
				this.ActivateTrigger("Error");
			}
			else if (nonNull == expectedval)
			{
				// The clip reference is passed on as it is, so downstream blocks work on the same
				// clip object.
				this.clipOut.Value = (AudioSourceIn_Value .clip );

				this.ActivateTrigger();

            }
        }
    }
    /// <summary>
    /// Assigns a clip to the source, then passes the source on.
    /// </summary>
    [VisualLogicBlockAttribute("clip", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
    [VisualLogicBlockDescription("Sets clip (AudioClip) property of AudioSource")]
    public class AudioSourceclipSet : LogicBlock
    {
        public AudioSourceclipSet()
        {
        }

		public Variable AudioSourceIn;
		public Variable clipIn;
		public Variable AudioSourceOut;
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In()
        {
			Boolean expectedval = true;
			UnityEngine.AudioSource AudioSourceIn_Value = this.AudioSourceIn.Value as UnityEngine.AudioSource;
			Boolean nonNull = AudioSourceIn_Value != null;
			if (!nonNull)
			{
				this.errorMessage.Value = "AudioSource is NULL";
				this.ActivateTrigger("Error");
			}
			else if (nonNull == expectedval)
			{
				 // Casting a null reference succeeds, so a null input clears the clip; a value of
				 // another type makes the cast throw before AudioSourceOut is set.
				 AudioSourceIn_Value .clip = (UnityEngine.AudioClip)clipIn.Value;
				this.AudioSourceOut.Value = AudioSourceIn_Value ;

				this.ActivateTrigger();

            }
        }
    }
    /// <summary>
    /// Only a Get block exists for isPlaying in this file, so graphs here can observe playback
    /// state but not set it directly.
    /// </summary>
    [VisualLogicBlockAttribute("isPlaying", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
    [VisualLogicBlockDescription("Return isPlaying (Boolean) property of AudioSource")]
    public class AudioSourceisPlayingGet : LogicBlock
    {
        public AudioSourceisPlayingGet()
        {
        }

		public Variable AudioSourceIn;
        public Variable isplayingOut;
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In()
        {
			Boolean expectedval = true;
			UnityEngine.AudioSource AudioSourceIn_Value = this.AudioSourceIn.Value as UnityEngine.AudioSource;
			Boolean nonNull = AudioSourceIn_Value != null;
			if (!nonNull)
			{
				this.errorMessage.Value = "AudioSource is NULL";
				this.ActivateTrigger("Error");
			}
			else if (nonNull == expectedval)
			{
				// Reflects playback state at the moment In runs.
				this.isplayingOut.Value = (AudioSourceIn_Value .isPlaying );

				this.ActivateTrigger();

            }
        }
    }
    /// <summary>
    /// Reads the loop flag as a Boolean.
    /// </summary>
    [VisualLogicBlockAttribute("loop", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
    [VisualLogicBlockDescription("Return loop (Boolean) property of AudioSource")]
    public class AudioSourceloopGet : LogicBlock
    {
        public AudioSourceloopGet()
        {
        }

		public Variable AudioSourceIn;
        public Variable loopOut;
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In()
        {
			Boolean expectedval = true;
			UnityEngine.AudioSource AudioSourceIn_Value = this.AudioSourceIn.Value as UnityEngine.AudioSource;
			Boolean nonNull = AudioSourceIn_Value != null;
			if (!nonNull)
			{
				this.errorMessage.Value = "AudioSource is NULL";
				this.ActivateTrigger("Error");
			}
			else if (nonNull == expectedval)
			{
				this.loopOut.Value = (AudioSourceIn_Value .loop );

				this.ActivateTrigger();

            }
        }
    }
    /// <summary>
    /// Writes the loop flag, then passes the source on.
    /// </summary>
    [VisualLogicBlockAttribute("loop", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
    [VisualLogicBlockDescription("Sets loop (Boolean) property of AudioSource")]
    public class AudioSourceloopSet : LogicBlock
    {
        public AudioSourceloopSet()
        {
        }

		public Variable AudioSourceIn;
		public Variable loopIn;
		public Variable AudioSourceOut;
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In()
        {
			Boolean expectedval = true;
			UnityEngine.AudioSource AudioSourceIn_Value = this.AudioSourceIn.Value as UnityEngine.AudioSource;
			Boolean nonNull = AudioSourceIn_Value != null;
			if (!nonNull)
			{
				this.errorMessage.Value = "AudioSource is NULL";
				this.ActivateTrigger("Error");
			}
			else if (nonNull == expectedval)
			{
				 // loopIn must hold a Boolean; the explicit cast accepts no other type.
				 AudioSourceIn_Value .loop = (System.Boolean)loopIn.Value;
				this.AudioSourceOut.Value = AudioSourceIn_Value ;

				this.ActivateTrigger();

            }
        }
    }
    /// <summary>
    /// Reads ignoreListenerVolume as a Boolean.
    /// </summary>
    [VisualLogicBlockAttribute("ignoreListenerVolume", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
    [VisualLogicBlockDescription("Return ignoreListenerVolume (Boolean) property of AudioSource")]
    public class AudioSourceignoreListenerVolumeGet : LogicBlock
    {
        public AudioSourceignoreListenerVolumeGet()
        {
        }

		public Variable AudioSourceIn;
        public Variable ignorelistenervolumeOut;
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In()
        {
			Boolean expectedval = true;
			UnityEngine.AudioSource AudioSourceIn_Value = this.AudioSourceIn.Value as UnityEngine.AudioSource;
			Boolean nonNull = AudioSourceIn_Value != null;
			if (!nonNull)
			{
				this.errorMessage.Value = "AudioSource is NULL";
				this.ActivateTrigger("Error");
			}
			else if (nonNull == expectedval)
			{
				this.ignorelistenervolumeOut.Value = (AudioSourceIn_Value .ignoreListenerVolume );

				this.ActivateTrigger();

            }
        }
    }
    /// <summary>
    /// Writes ignoreListenerVolume, then passes the source on.
    /// </summary>
    [VisualLogicBlockAttribute("ignoreListenerVolume", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
    [VisualLogicBlockDescription("Sets ignoreListenerVolume (Boolean) property of AudioSource")]
    public class AudioSourceignoreListenerVolumeSet : LogicBlock
    {
        public AudioSourceignoreListenerVolumeSet()
        {
        }

		public Variable AudioSourceIn;
		public Variable ignoreListenerVolumeIn;
		public Variable AudioSourceOut;
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In()
        {
			Boolean expectedval = true;
			UnityEngine.AudioSource AudioSourceIn_Value = this.AudioSourceIn.Value as UnityEngine.AudioSource;
			Boolean nonNull = AudioSourceIn_Value != null;
			if (!nonNull)
			{
				this.errorMessage.Value = "AudioSource is NULL";
				this.ActivateTrigger("Error");
			}
			else if (nonNull == expectedval)
			{
				 // ignoreListenerVolumeIn must hold a Boolean, matching the cast.
				 AudioSourceIn_Value .ignoreListenerVolume = (System.Boolean)ignoreListenerVolumeIn.Value;
				this.AudioSourceOut.Value = AudioSourceIn_Value ;

				this.ActivateTrigger();

            }
        }
    }
    /// <summary>
    /// Reads playOnAwake as a Boolean.
    /// </summary>
    [VisualLogicBlockAttribute("playOnAwake", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
    [VisualLogicBlockDescription("Return playOnAwake (Boolean) property of AudioSource")]
    public class AudioSourceplayOnAwakeGet : LogicBlock
    {
        public AudioSourceplayOnAwakeGet()
        {
        }

		public Variable AudioSourceIn;
        public Variable playonawakeOut;
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In()
        {
			Boolean expectedval = true;
			UnityEngine.AudioSource AudioSourceIn_Value = this.AudioSourceIn.Value as UnityEngine.AudioSource;
			Boolean nonNull = AudioSourceIn_Value != null;
			if (!nonNull)
			{
				this.errorMessage.Value = "AudioSource is NULL";
				this.ActivateTrigger("Error");
			}
			else if (nonNull == expectedval)
			{
				this.playonawakeOut.Value = (AudioSourceIn_Value .playOnAwake );

				this.ActivateTrigger();

            }
        }
    }
    /// <summary>
    /// Writes playOnAwake, then passes the source on like the other Set blocks.
    /// </summary>
    [VisualLogicBlockAttribute("playOnAwake", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
    [VisualLogicBlockDescription("Sets playOnAwake (Boolean) property of AudioSource")]
    public class AudioSourceplayOnAwakeSet : LogicBlock
    {
        public AudioSourceplayOnAwakeSet()
        {
        }

		public Variable AudioSourceIn;
		public Variable playOnAwakeIn;
		public Variable AudioSourceOut;
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In()
        {
			Boolean expectedval = true;
			UnityEngine.AudioSource AudioSourceIn_Value = this.AudioSourceIn.Value as UnityEngine.AudioSource;
			Boolean nonNull = AudioSourceIn_Value != null;
			if (!nonNull)
			{
				this.errorMessage.Value = "AudioSource is NULL";
				this.ActivateTrigger("Error");
			}
			else if (nonNull == expectedval)
			{
				 // playOnAwakeIn must hold a Boolean; the explicit cast accepts no other type.
				 AudioSourceIn_Value .playOnAwake = (System.Boolean)playOnAwakeIn.Value;
				this.AudioSourceOut.Value = AudioSourceIn_Value ;

				// Fired only after both the write and the pass-through output are done, so blocks
				// downstream see the updated source.
				this.ActivateTrigger();

            }
        }
    }
}
