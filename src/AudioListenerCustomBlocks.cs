/*
 * Wraps AudioListener calls as visual logic blocks. Each entry trigger In() unboxes its input
 * Variables, makes one UnityEngine call, writes the result and copies of the inputs to the output
 * Variables, and then fires triggers. The two static data blocks need no listener instance, so
 * they fire the default trigger followed by the custom triggers. The four GetComponent-family
 * blocks first require an AudioListener on their instance input. Without one they set
 * errorMessage, fire "Error" and stop, so no output is written. Each block registers Exit, plus
 * Error where it is used, in OnInitializeDefaultData.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	 /// <summary>
	 /// Fills a float array supplied by the caller with the listener's current output samples for
	 /// one channel. Unity writes into that array, so the caller decides its length, and samplesOut
	 /// carries the same array rather than a new one.
	 /// </summary>
	 [VisualLogicBlockDescription("AudioListener.GetOutputData()\r\n\r\nInput parameters:\r\n - samples (Single[])\r\n - channel (Int32)\r\n\r\nOutput parameters:\r\n - samples (Single[])\r\n - channel (Int32)\r\n")]
	 [VisualLogicBlock("GetOutputData", "UnityEngine/AudioListener", ParentName="AudioListener Do")]
	public class AudioListenerGetOutputDataDo: LogicBlock
	{
		 /// <summary>
		 /// In() reads the fields ending in In and writes the matching fields ending in Out, which
		 /// mirror the inputs after the call.
		 /// </summary>
		 public Variable samplesIn;
		 public Variable samplesOut;
		 public Variable channelIn;
		 public Variable channelOut;
	
		public AudioListenerGetOutputDataDo()
		{
		}
	
		/// <summary>
		/// Registers only Exit, because this block takes no instance that could be missing.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
		RegisterOutputTrigger("Exit");
			
		}
	
		[EntryTrigger]
		public void In()
		{
			// A samples value that is not a float[] throws InvalidCastException. The channel value
			// must be a boxed Int32: null throws NullReferenceException and any other boxed type
			// throws InvalidCastException.
			AudioListener.GetOutputData((Single[])samplesIn.Value, (Int32)channelIn.Value);
			// The output is assigned after the call, so downstream blocks see the array Unity has
			// just filled, and samplesIn and samplesOut hold the same reference.
			samplesOut.Value = samplesIn.Value;
			channelOut.Value = channelIn.Value;

			// Fires the default trigger, then the custom ones. Nothing catches exceptions here, so
			// if the call above throws, neither fires.
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		
		/// <summary>
		/// Returning true reports to the LogicBlock base that custom triggers are in use, which
		/// matches the ActivateCustomTriggers call in In().
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
		return true;
		}
	}
		
	
	 /// <summary>
	 /// Follows the same pattern as GetOutputData, but Unity fills the array with a frequency
	 /// spectrum computed using the chosen FFT window. The window input must unbox as FFTWindow.
	 /// </summary>
	 [VisualLogicBlockDescription("AudioListener.GetSpectrumData()\r\n\r\nInput parameters:\r\n - samples (Single[])\r\n - channel (Int32)\r\n - window (FFTWindow)\r\n\r\nOutput parameters:\r\n - samples (Single[])\r\n - channel (Int32)\r\n - window (FFTWindow)\r\n")]
	 [VisualLogicBlock("GetSpectrumData", "UnityEngine/AudioListener", ParentName="AudioListener Do")]
	public class AudioListenerGetSpectrumDataDo: LogicBlock
	{
		 public Variable samplesIn;
		 public Variable samplesOut;
		 public Variable channelIn;
		 public Variable channelOut;
		 public Variable windowIn;
		 public Variable windowOut;
	
		public AudioListenerGetSpectrumDataDo()
		{
		}
	
		public override void OnInitializeDefaultData()
		{
		RegisterOutputTrigger("Exit");
			
		}
	
		[EntryTrigger]
		public void In()
		{
			AudioListener.GetSpectrumData((Single[])samplesIn.Value, (Int32)channelIn.Value, (FFTWindow)windowIn.Value);
			samplesOut.Value = samplesIn.Value;
			channelOut.Value = channelIn.Value;
			// The window is forwarded unchanged, so later spectrum blocks can reuse the same
			// setting.
			windowOut.Value = windowIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		
		public override bool GetUseCustomTriggers()
		{
		return true;
		}
	}
		
	
	 /// <summary>
	 /// Looks up a component by Type on the listener's GameObject. The [Obsolete] mark makes any
	 /// code reference to this class raise a compiler warning.
	 /// </summary>
	 [VisualLogicBlockDescription("AudioListener.GetComponent()\r\n\r\nInput parameters:\r\n - AudioListener Instance (AudioListener)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
	 [VisualLogicBlock("GetComponent", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Do")]
	[System.Obsolete()]
	public class AudioListenerGetComponentDo: LogicBlock
	{
		 public Variable AudioListenerIn;
		 public Variable errorMessage;
		 public Variable typeIn;
		 public Variable typeOut;
		 public Variable result;
	
		public AudioListenerGetComponentDo()
		{
		}
	
		public override void OnInitializeDefaultData()
		{
		RegisterOutputTrigger("Exit");
		// Error fires instead of Exit, never alongside it, when the instance input is unusable.
		RegisterOutputTrigger("Error");
			
		}
	
		[EntryTrigger]
		public void In()
		{
			// 'as' yields null both for a null input and for a value of another type. Unity's
			// overloaded == also treats a destroyed listener as null. All three cases end on the
			// Error path.
			AudioListener thisAudioListener = (AudioListenerIn.Value as AudioListener);
			if (thisAudioListener == null)
			{
				// The message is set before the trigger fires, so blocks wired to Error can read
				// it.
				errorMessage.Value = "AudioListener Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// result is null when no component of that type is found. A typeIn that is not a Type
			// throws InvalidCastException here.
			result.Value = thisAudioListener.GetComponent((Type)typeIn.Value);
			
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
		
	
	 /// <summary>
	 /// Takes the type name as a string instead of a Type; the validation and Error path are the
	 /// same as in AudioListenerGetComponentDo.
	 /// </summary>
	 [VisualLogicBlockDescription("AudioListener.GetComponent()\r\n\r\nInput parameters:\r\n - AudioListener Instance (AudioListener)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
	 [VisualLogicBlock("GetComponent", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Do")]
	[System.Obsolete()]
	public class AudioListenerGetComponentDo1: LogicBlock
	{
		 public Variable AudioListenerIn;
		 public Variable errorMessage;
		 public Variable typeIn;
		 public Variable typeOut;
		 public Variable result;
	
		public AudioListenerGetComponentDo1()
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
			AudioListener thisAudioListener = (AudioListenerIn.Value as AudioListener);
			if (thisAudioListener == null)
			{
				errorMessage.Value = "AudioListener Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// A null typeIn passes through the string cast as null, while a value that is not a
			// string throws InvalidCastException.
			result.Value = thisAudioListener.GetComponent((String)typeIn.Value);
			
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
		
	
	 /// <summary>
	 /// Returns the first component of type t found on the listener's GameObject or its children,
	 /// with the same instance check and Error path as the GetComponent blocks.
	 /// </summary>
	 [VisualLogicBlockDescription("AudioListener.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - AudioListener Instance (AudioListener)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
	 [VisualLogicBlock("GetComponentInChildren", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Do")]
	[System.Obsolete()]
	public class AudioListenerGetComponentInChildrenDo: LogicBlock
	{
		 public Variable AudioListenerIn;
		 public Variable errorMessage;
		 public Variable tIn;
		 public Variable tOut;
		 public Variable result;
	
		public AudioListenerGetComponentInChildrenDo()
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
			AudioListener thisAudioListener = (AudioListenerIn.Value as AudioListener);
			if (thisAudioListener == null)
			{
				errorMessage.Value = "AudioListener Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			result.Value = thisAudioListener.GetComponentInChildren((Type)tIn.Value);
			
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
		
	
	/// <summary>
	/// Returns every matching component on the GameObject and its descendants as a Component[],
	/// which is empty when nothing matches.
	/// </summary>
	[VisualLogicBlockDescription("AudioListener.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - AudioListener Instance (AudioListener)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
	 [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/AudioListener", ParentName="[Inherited] AudioListener Do")]
	[System.Obsolete()]
	public class AudioListenerGetComponentsInChildrenDo: LogicBlock
	{
		 public Variable AudioListenerIn;
		 public Variable errorMessage;
		 public Variable tIn;
		 public Variable tOut;
		 public Variable result;
	
		public AudioListenerGetComponentsInChildrenDo()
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
			AudioListener thisAudioListener = (AudioListenerIn.Value as AudioListener);
			if (thisAudioListener == null)
			{
				errorMessage.Value = "AudioListener Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// t is copied to tOut only after a successful call, so on the Error path tOut keeps
			// whatever value it held before.
			result.Value = thisAudioListener.GetComponentsInChildren((Type)tIn.Value);
			
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
		
	
	
}
