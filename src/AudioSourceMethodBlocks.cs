/*
 * Exposes members of Unity's AudioSource, and members it inherits from Component, as visual logic
 * blocks. Each block's public Variable fields act as its ports. OnInitializeDefaultData registers
 * the block's named output triggers. The In entry trigger reads the input Variables, casts them to
 * the Unity parameter types, makes the call, copies each input to its matching output and fires a
 * trigger. Most blocks that need an instance test it with an as-cast and route a missing source to
 * the Error trigger with a message in errorMessage, while the two static PlayClipAtPoint blocks
 * take no instance and also fire custom triggers, and the CompareTag block branches to TRUE or
 * FALSE.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

    /// <summary>
    /// Block that assigns a HideFlags value to an AudioSource and passes that same source on
    /// through AudioSourceOut, so later blocks can keep working on it.
    /// </summary>
    [VisualLogicBlock("hideFlags", "UnityEngine/AudioSource", ParentName="[Inherited] AudioSource Set")]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of AudioSource")]
    [Obsolete]
    public class AudioSourcehideFlagsSet : LogicBlock {
        /// <summary>
        /// Port carrying the AudioSource to change; a value of any other type is treated the same
        /// as a missing one.
        /// </summary>
        public Variable AudioSourceIn;
        public Variable hideFlagsIn;
        public Variable AudioSourceOut;
        /// <summary>
        /// Written only on the Error path; a successful call leaves whatever it held before.
        /// </summary>
        public Variable errorMessage;
        public override void OnInitializeDefaultData() {
            // Exit and Error are the two outcomes In can signal; the success path uses the
            // parameterless ActivateTrigger while the failure path names Error.
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            bool expected = true;
            // The as-cast yields null for a wrong type as well as for an empty port, so both reach
            // the Error branch instead of throwing.
            UnityEngine.AudioSource audioSource = this.AudioSourceIn.Value as UnityEngine.AudioSource;
            // Unity overloads the equality operators for its objects, so a destroyed AudioSource
            // also counts as null here and goes to Error.
            bool hasSource = (audioSource != null);
            if (!(hasSource)) {
                this.errorMessage.Value = "AudioSource is NULL";
                base.ActivateTrigger("Error");
            } else {
                // hasSource is true inside this branch, so the comparison with expected holds and
                // the assignment runs.
                if ((hasSource == expected)) {
                    // Unboxing needs the input to hold a boxed HideFlags or its underlying int;
                    // any other boxed type throws InvalidCastException.
                    audioSource.hideFlags = ((UnityEngine.HideFlags)(this.hideFlagsIn.Value));
                    // The output is the same instance that was modified, so the new flags are
                    // visible to any block that reads it.
                    this.AudioSourceOut.Value = audioSource;
                    base.ActivateTrigger();
                }
            }
        }
    }

    /// <summary>
    /// Static call that plays a clip at a world position; with no instance input there is no null
    /// check and no Error trigger.
    /// </summary>
    [VisualLogicBlockDescription(@"AudioSource.PlayClipAtPoint()

Input parameters:
 - clip (AudioClip)
 - position (Vector3)

Output parameters:
 - clip (AudioClip)
 - position (Vector3)
")]
    [VisualLogicBlock("PlayClipAtPoint", "UnityEngine/AudioSource", ParentName="AudioSource Do")]
    public class AudioSourcePlayClipAtPointDo : LogicBlock {
        public Variable clipIn;
        public Variable clipOut;
        public Variable positionIn;
        public Variable positionOut;
        public override void OnInitializeDefaultData() {
            base.RegisterOutputTrigger("Exit");
        }
        [EntryTrigger]
        public void In() {
            // Vector3 is a struct, so positionIn must hold a boxed Vector3 for the unbox to
            // succeed, and the clip is cast directly rather than tested.
            UnityEngine.AudioSource.PlayClipAtPoint(((UnityEngine.AudioClip)(this.clipIn.Value)), ((UnityEngine.Vector3)(this.positionIn.Value)));
            this.clipOut.Value = this.clipIn.Value;
            this.positionOut.Value = this.positionIn.Value;
            // The parameterless trigger is activated first and the custom triggers second, which
            // GetUseCustomTriggers enables for this block.
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }
        /// <summary>
        /// Returning true opts this block into the custom triggers that In activates after its main
        /// trigger.
        /// </summary>
        public override bool GetUseCustomTriggers() {
            return true;
        }
    }

    /// <summary>
    /// Same static call with an extra volume argument; all three inputs are echoed to their outputs
    /// after the call returns.
    /// </summary>
    [VisualLogicBlockDescription(@"AudioSource.PlayClipAtPoint()

Input parameters:
 - clip (AudioClip)
 - position (Vector3)
 - volume (Single)

Output parameters:
 - clip (AudioClip)
 - position (Vector3)
 - volume (Single)
")]
    [VisualLogicBlock("PlayClipAtPoint", "UnityEngine/AudioSource", ParentName="AudioSource Do")]
    public class AudioSourcePlayClipAtPointDo1 : LogicBlock {
        public Variable clipIn;
        public Variable clipOut;
        public Variable positionIn;
        public Variable positionOut;
        public Variable volumeIn;
        public Variable volumeOut;
        public override void OnInitializeDefaultData() {
            base.RegisterOutputTrigger("Exit");
        }
        [EntryTrigger]
        public void In() {
            // volumeIn is unboxed straight to float, so it must hold a boxed Single; a boxed
            // double or int would throw InvalidCastException.
            UnityEngine.AudioSource.PlayClipAtPoint(((UnityEngine.AudioClip)(this.clipIn.Value)), ((UnityEngine.Vector3)(this.positionIn.Value)), ((float)(this.volumeIn.Value)));
            this.clipOut.Value = this.clipIn.Value;
            this.positionOut.Value = this.positionIn.Value;
            this.volumeOut.Value = this.volumeIn.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }
        /// <summary>
        /// Enables the custom triggers fired at the end of In, matching the two-argument overload
        /// above.
        /// </summary>
        public override bool GetUseCustomTriggers() {
            return true;
        }
    }

    /// <summary>
    /// Starts the source after a delay given as a UInt64 and hands the source on through result.
    /// </summary>
    [VisualLogicBlockDescription(@"AudioSource.Play()

Input parameters:
 - AudioSource Instance (AudioSource)
 - delay (UInt64)

Output parameters:
 - delay (UInt64)
")]
    [VisualLogicBlock("Play", "UnityEngine/AudioSource", ParentName="AudioSource Do")]
    public class AudioSourcePlayDo : LogicBlock {
        /// <summary>
        /// Instance port; on the Error path only errorMessage is written and no output ports
        /// change.
        /// </summary>
        public Variable AudioSourceIn;
        public Variable errorMessage;
        public Variable delayIn;
        public Variable delayOut;
        /// <summary>
        /// Set to the AudioSource on success, letting this block feed the next call on the same
        /// source.
        /// </summary>
        public Variable result;
        public override void OnInitializeDefaultData() {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            UnityEngine.AudioSource audioSource = this.AudioSourceIn.Value as UnityEngine.AudioSource;
            if ((audioSource == null)) {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                base.ActivateTrigger("Error");
            } else {
                // The delay must arrive as a boxed ulong; unboxing a boxed int or long to ulong
                // throws InvalidCastException even for a value such as 0.
                audioSource.Play(((ulong)(this.delayIn.Value)));
                this.delayOut.Value = this.delayIn.Value;
                // result gets the source instance, although the block's description lists only
                // delay as an output.
                this.result.Value = audioSource;
                base.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Parameterless Play overload with the same null routing as the delayed version and no other
    /// inputs to echo.
    /// </summary>
    [VisualLogicBlockDescription(@"AudioSource.Play()

Input parameters:
 - AudioSource Instance (AudioSource)

")]
    [VisualLogicBlock("Play", "UnityEngine/AudioSource", ParentName="AudioSource Do")]
    public class AudioSourcePlayDo1 : LogicBlock {
        public Variable AudioSourceIn;
        public Variable errorMessage;
        public Variable result;
        public override void OnInitializeDefaultData() {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            UnityEngine.AudioSource audioSource = this.AudioSourceIn.Value as UnityEngine.AudioSource;
            if ((audioSource == null)) {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                base.ActivateTrigger("Error");
            } else {
                audioSource.Play();
                this.result.Value = audioSource;
                base.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Stops the source, then hands the same instance on through result.
    /// </summary>
    [VisualLogicBlockDescription(@"AudioSource.Stop()

Input parameters:
 - AudioSource Instance (AudioSource)

")]
    [VisualLogicBlock("Stop", "UnityEngine/AudioSource", ParentName="AudioSource Do")]
    public class AudioSourceStopDo : LogicBlock {
        public Variable AudioSourceIn;
        public Variable errorMessage;
        public Variable result;
        public override void OnInitializeDefaultData() {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            UnityEngine.AudioSource audioSource = this.AudioSourceIn.Value as UnityEngine.AudioSource;
            if ((audioSource == null)) {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                base.ActivateTrigger("Error");
            } else {
                audioSource.Stop();
                this.result.Value = audioSource;
                base.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Pauses the source and hands it on through result; the null check and trigger flow match the
    /// Play and Stop blocks.
    /// </summary>
    [VisualLogicBlockDescription(@"AudioSource.Pause()

Input parameters:
 - AudioSource Instance (AudioSource)

")]
    [VisualLogicBlock("Pause", "UnityEngine/AudioSource", ParentName="AudioSource Do")]
    public class AudioSourcePauseDo : LogicBlock {
        public Variable AudioSourceIn;
        public Variable errorMessage;
        public Variable result;
        public override void OnInitializeDefaultData() {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            UnityEngine.AudioSource audioSource = this.AudioSourceIn.Value as UnityEngine.AudioSource;
            if ((audioSource == null)) {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                base.ActivateTrigger("Error");
            } else {
                audioSource.Pause();
                this.result.Value = audioSource;
                base.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Plays a clip once on the source scaled by volumeScale, then echoes both inputs and passes
    /// the source on.
    /// </summary>
    [VisualLogicBlockDescription(@"AudioSource.PlayOneShot()

Input parameters:
 - AudioSource Instance (AudioSource)
 - clip (AudioClip)
 - volumeScale (Single)

Output parameters:
 - clip (AudioClip)
 - volumeScale (Single)
")]
    [VisualLogicBlock("PlayOneShot", "UnityEngine/AudioSource", ParentName="AudioSource Do")]
    public class AudioSourcePlayOneShotDo : LogicBlock {
        public Variable AudioSourceIn;
        public Variable errorMessage;
        public Variable clipIn;
        public Variable clipOut;
        public Variable volumeScaleIn;
        public Variable volumeScaleOut;
        public Variable result;
        public override void OnInitializeDefaultData() {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            UnityEngine.AudioSource audioSource = this.AudioSourceIn.Value as UnityEngine.AudioSource;
            if ((audioSource == null)) {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                base.ActivateTrigger("Error");
            } else {
                // Only the instance is null-tested; clipIn and volumeScaleIn go through direct
                // casts, so volumeScale must hold a boxed Single.
                audioSource.PlayOneShot(((UnityEngine.AudioClip)(this.clipIn.Value)), ((float)(this.volumeScaleIn.Value)));
                this.clipOut.Value = this.clipIn.Value;
                this.volumeScaleOut.Value = this.volumeScaleIn.Value;
                this.result.Value = audioSource;
                base.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// PlayOneShot without a volume argument; otherwise the flow matches the block above.
    /// </summary>
    [VisualLogicBlockDescription(@"AudioSource.PlayOneShot()

Input parameters:
 - AudioSource Instance (AudioSource)
 - clip (AudioClip)

Output parameters:
 - clip (AudioClip)
")]
    [VisualLogicBlock("PlayOneShot", "UnityEngine/AudioSource", ParentName="AudioSource Do")]
    public class AudioSourcePlayOneShotDo1 : LogicBlock {
        public Variable AudioSourceIn;
        public Variable errorMessage;
        public Variable clipIn;
        public Variable clipOut;
        public Variable result;
        public override void OnInitializeDefaultData() {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            UnityEngine.AudioSource audioSource = this.AudioSourceIn.Value as UnityEngine.AudioSource;
            if ((audioSource == null)) {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                base.ActivateTrigger("Error");
            } else {
                audioSource.PlayOneShot(((UnityEngine.AudioClip)(this.clipIn.Value)));
                this.clipOut.Value = this.clipIn.Value;
                this.result.Value = audioSource;
                base.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Copies the samples the source is currently outputting on one channel into a float array
    /// supplied by the caller.
    /// </summary>
    [VisualLogicBlockDescription(@"AudioSource.GetOutputData()

Input parameters:
 - AudioSource Instance (AudioSource)
 - samples (Single[])
 - channel (Int32)

Output parameters:
 - samples (Single[])
 - channel (Int32)
")]
    [VisualLogicBlock("GetOutputData", "UnityEngine/AudioSource", ParentName="AudioSource Do")]
    public class AudioSourceGetOutputDataDo : LogicBlock {
        public Variable AudioSourceIn;
        public Variable errorMessage;
        /// <summary>
        /// Must hold a float array; Unity writes into this array, so its length sets how many
        /// samples come back.
        /// </summary>
        public Variable samplesIn;
        public Variable samplesOut;
        public Variable channelIn;
        public Variable channelOut;
        public Variable result;
        public override void OnInitializeDefaultData() {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            UnityEngine.AudioSource audioSource = this.AudioSourceIn.Value as UnityEngine.AudioSource;
            if ((audioSource == null)) {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                base.ActivateTrigger("Error");
            } else {
                audioSource.GetOutputData(((System.Single[])(this.samplesIn.Value)), ((int)(this.channelIn.Value)));
                // samplesOut receives the same array reference, so downstream blocks see the data
                // just written rather than a separate copy.
                this.samplesOut.Value = this.samplesIn.Value;
                this.channelOut.Value = this.channelIn.Value;
                this.result.Value = audioSource;
                base.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Fills a caller-supplied float array with spectrum data for one channel, using the chosen FFT
    /// window.
    /// </summary>
    [VisualLogicBlockDescription(@"AudioSource.GetSpectrumData()

Input parameters:
 - AudioSource Instance (AudioSource)
 - samples (Single[])
 - channel (Int32)
 - window (FFTWindow)

Output parameters:
 - samples (Single[])
 - channel (Int32)
 - window (FFTWindow)
")]
    [VisualLogicBlock("GetSpectrumData", "UnityEngine/AudioSource", ParentName="AudioSource Do")]
    public class AudioSourceGetSpectrumDataDo : LogicBlock {
        public Variable AudioSourceIn;
        public Variable errorMessage;
        public Variable samplesIn;
        public Variable samplesOut;
        public Variable channelIn;
        public Variable channelOut;
        public Variable windowIn;
        public Variable windowOut;
        public Variable result;
        public override void OnInitializeDefaultData() {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            UnityEngine.AudioSource audioSource = this.AudioSourceIn.Value as UnityEngine.AudioSource;
            if ((audioSource == null)) {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                base.ActivateTrigger("Error");
            } else {
                // windowIn must hold a boxed FFTWindow or its underlying integer type for the enum
                // unbox to succeed.
                audioSource.GetSpectrumData(((System.Single[])(this.samplesIn.Value)), ((int)(this.channelIn.Value)), ((UnityEngine.FFTWindow)(this.windowIn.Value)));
                // As with GetOutputData, the filled array is passed on by reference through
                // samplesOut.
                this.samplesOut.Value = this.samplesIn.Value;
                this.channelOut.Value = this.channelIn.Value;
                this.windowOut.Value = this.windowIn.Value;
                this.result.Value = audioSource;
                base.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Looks up a component of the given Type on the AudioSource's GameObject and returns it in
    /// result.
    /// </summary>
    [VisualLogicBlock("GetComponent", "UnityEngine/AudioSource", ParentName="[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.GetComponent()

Input parameters:
 - AudioSource Instance (AudioSource)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
    [Obsolete]
    public class AudioSourceGetComponentDo : LogicBlock {
        public Variable AudioSourceIn;
        public Variable errorMessage;
        public Variable typeIn;
        public Variable typeOut;
        public Variable result;
        public override void OnInitializeDefaultData() {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            UnityEngine.AudioSource audioSource = this.AudioSourceIn.Value as UnityEngine.AudioSource;
            if ((audioSource == null)) {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                base.ActivateTrigger("Error");
            } else {
                // Unity's GetComponent returns null when nothing matches, and the success trigger
                // still fires, so downstream blocks must test result themselves.
                this.result.Value = audioSource.GetComponent(((System.Type)(this.typeIn.Value)));
                this.typeOut.Value = this.typeIn.Value;
                base.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Overload that names the component type by string instead of by System.Type.
    /// </summary>
    [VisualLogicBlock("GetComponent", "UnityEngine/AudioSource", ParentName="[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.GetComponent()

Input parameters:
 - AudioSource Instance (AudioSource)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    [Obsolete]
    public class AudioSourceGetComponentDo1 : LogicBlock {
        public Variable AudioSourceIn;
        public Variable errorMessage;
        public Variable typeIn;
        public Variable typeOut;
        public Variable result;
        public override void OnInitializeDefaultData() {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            UnityEngine.AudioSource audioSource = this.AudioSourceIn.Value as UnityEngine.AudioSource;
            if ((audioSource == null)) {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                base.ActivateTrigger("Error");
            } else {
                // typeIn must be a string here, while the block above expects a System.Type in a
                // port with the same name.
                this.result.Value = audioSource.GetComponent(((System.String)(this.typeIn.Value)));
                this.typeOut.Value = this.typeIn.Value;
                base.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Searches the GameObject and its children for the first component of type t.
    /// </summary>
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/AudioSource", ParentName="[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.GetComponentInChildren()

Input parameters:
 - AudioSource Instance (AudioSource)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [Obsolete]
    public class AudioSourceGetComponentInChildrenDo : LogicBlock {
        public Variable AudioSourceIn;
        public Variable errorMessage;
        public Variable tIn;
        public Variable tOut;
        public Variable result;
        public override void OnInitializeDefaultData() {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            UnityEngine.AudioSource audioSource = this.AudioSourceIn.Value as UnityEngine.AudioSource;
            if ((audioSource == null)) {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                base.ActivateTrigger("Error");
            } else {
                // As with GetComponent, a miss leaves result null but still takes the success
                // trigger.
                this.result.Value = audioSource.GetComponentInChildren(((System.Type)(this.tIn.Value)));
                this.tOut.Value = this.tIn.Value;
                base.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Collects the components of type t on the GameObject and its children into a Component array.
    /// </summary>
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/AudioSource", ParentName="[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.GetComponentsInChildren()

Input parameters:
 - AudioSource Instance (AudioSource)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [Obsolete]
    public class AudioSourceGetComponentsInChildrenDo : LogicBlock {
        public Variable AudioSourceIn;
        public Variable errorMessage;
        public Variable tIn;
        public Variable tOut;
        public Variable result;
        public override void OnInitializeDefaultData() {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            UnityEngine.AudioSource audioSource = this.AudioSourceIn.Value as UnityEngine.AudioSource;
            if ((audioSource == null)) {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                base.ActivateTrigger("Error");
            } else {
                this.result.Value = audioSource.GetComponentsInChildren(((System.Type)(this.tIn.Value)));
                this.tOut.Value = this.tIn.Value;
                base.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Overload that adds includeInactive, which lets the search also cover inactive children when
    /// true.
    /// </summary>
    [VisualLogicBlockDescription(@"AudioSource.GetComponentsInChildren()

Input parameters:
 - AudioSource Instance (AudioSource)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/AudioSource", ParentName="[Inherited] AudioSource Do")]
    [Obsolete]
    public class AudioSourceGetComponentsInChildrenDo1 : LogicBlock {
        public Variable AudioSourceIn;
        public Variable errorMessage;
        public Variable tIn;
        public Variable tOut;
        public Variable includeInactiveIn;
        public Variable includeInactiveOut;
        public Variable result;
        public override void OnInitializeDefaultData() {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            UnityEngine.AudioSource audioSource = this.AudioSourceIn.Value as UnityEngine.AudioSource;
            if ((audioSource == null)) {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                base.ActivateTrigger("Error");
            } else {
                // includeInactiveIn is unboxed to Boolean, so it must hold a boxed bool; both
                // inputs are echoed to their outputs afterwards.
                this.result.Value = audioSource.GetComponentsInChildren(((System.Type)(this.tIn.Value)), ((System.Boolean)(this.includeInactiveIn.Value)));
                this.tOut.Value = this.tIn.Value;
                this.includeInactiveOut.Value = this.includeInactiveIn.Value;
                base.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Returns the components of the given Type found on the AudioSource's own GameObject as a
    /// Component array.
    /// </summary>
    [VisualLogicBlockDescription(@"AudioSource.GetComponents()

Input parameters:
 - AudioSource Instance (AudioSource)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponents", "UnityEngine/AudioSource", ParentName="[Inherited] AudioSource Do")]
    [Obsolete]
    public class AudioSourceGetComponentsDo : LogicBlock {
        public Variable AudioSourceIn;
        public Variable errorMessage;
        public Variable typeIn;
        public Variable typeOut;
        public Variable result;
        public override void OnInitializeDefaultData() {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            UnityEngine.AudioSource audioSource = this.AudioSourceIn.Value as UnityEngine.AudioSource;
            if ((audioSource == null)) {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                base.ActivateTrigger("Error");
            } else {
                this.result.Value = audioSource.GetComponents(((System.Type)(this.typeIn.Value)));
                this.typeOut.Value = this.typeIn.Value;
                base.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Tests the tag of the AudioSource's GameObject and branches on the outcome through TRUE or
    /// FALSE.
    /// </summary>
    [VisualLogicBlockDescription(@"AudioSource.CompareTag()

Input parameters:
 - AudioSource Instance (AudioSource)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    [Obsolete]
    [VisualLogicBlock("CompareTag", "UnityEngine/AudioSource", ParentName="[Inherited] AudioSource Do")]
    public class AudioSourceCompareTagDo : LogicBlock {
        public Variable AudioSourceIn;
        public Variable errorMessage;
        public Variable tagIn;
        public Variable tagOut;
        public Variable result;
        public override void OnInitializeDefaultData() {
            // Only TRUE and FALSE are registered here, so unlike the other blocks this one has no
            // Error trigger.
            base.RegisterOutputTrigger("TRUE");
            base.RegisterOutputTrigger("FALSE");
        }
        [EntryTrigger]
        public void In() {
            // A direct cast is used here instead of the as-test in the other blocks, so a missing
            // or mistyped input has no Error route.
            UnityEngine.AudioSource audioSource = ((UnityEngine.AudioSource)(this.AudioSourceIn.Value));
            this.result.Value = audioSource.CompareTag(((System.String)(this.tagIn.Value)));
            this.tagOut.Value = this.tagIn.Value;
            // The stored result is unboxed again to pick the branch: a match takes the
            // parameterless trigger and a mismatch takes FALSE.
            if ((System.Boolean)this.result.Value) {
                base.ActivateTrigger();
            } else {
                base.ActivateTrigger("FALSE");
            }
        }
    }
}
