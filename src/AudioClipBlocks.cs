/*
 * Wraps AudioClip calls as visual logic blocks. Each block reads its input Variables and makes one
 * AudioClip call when its [EntryTrigger] In method runs. It then writes the result and the echoed
 * inputs to output Variables and activates a trigger. OnInitializeDefaultData registers "Exit" on
 * every block, plus "Error" on the blocks that can report a failure. The Create blocks have no
 * "Error" path, so a bad input there surfaces as an exception rather than through a trigger.
 */
using System;
using System.IO;
using UnityEngine;
using System.Runtime.Serialization.Formatters.Binary;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Graph wrapper for the seven-argument AudioClip.Create; it shares its menu name and parent
	/// group with AudioClipCreateDo2, which adds the set-position callback.
	/// </summary>
	[VisualLogicBlock("Create","UnityEngine/AudioClip",ParentName = "AudioClip Do")]
	[VisualLogicBlockDescription(@"AudioClip.Create()

Input parameters:
 - name (String)
 - lengthSamples (Int32)
 - channels (Int32)
 - frequency (Int32)
 - _3D (Boolean)
 - stream (Boolean)
 - pcmreadercallback (PCMReaderCallback)

Output parameters:
 - name (String)
 - lengthSamples (Int32)
 - channels (Int32)
 - frequency (Int32)
 - _3D (Boolean)
 - stream (Boolean)
 - pcmreadercallback (PCMReaderCallback)
 - result (AudioClip)
")]
	public class AudioClipCreateDo1 : LogicBlock
	{
		/// <summary>
		/// Each In field has an Out twin that In sets to the same value after the call, so later
		/// blocks can read the arguments back from this block.
		/// </summary>
		public Variable nameIn;
		public Variable nameOut;
		public Variable lengthSamplesIn;
		public Variable lengthSamplesOut;
		public Variable channelsIn;
		public Variable channelsOut;
		public Variable frequencyIn;
		public Variable frequencyOut;
		public Variable _3DIn;
		public Variable _3DOut;
		public Variable streamIn;
		public Variable streamOut;
		public Variable pcmreadercallbackIn;
		public Variable pcmreadercallbackOut;
		public Variable result;

		public AudioClipCreateDo1() : base()
		{
		}

		/// <summary>
		/// Registers only "Exit": unlike the instance blocks below, this block has no "Error" path.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Each Value is cast straight to its parameter type. A null string or callback passes
			// through, but an unset or wrongly typed Int32 or Boolean input makes the unboxing
			// cast throw before Create runs, and nothing here catches it. Example: lengthSamples
			// 44100 with frequency 44100 gives a clip one second long.
			result.Value=AudioClip.Create((string)nameIn.Value,(int)lengthSamplesIn.Value,(int)channelsIn.Value,(int)frequencyIn.Value,(bool)_3DIn.Value,(bool)streamIn.Value,(AudioClip.PCMReaderCallback)pcmreadercallbackIn.Value);

			// The echo copies run only after Create returns, so if Create throws, every output
			// keeps its previous value.
			nameOut.Value = (string)nameIn.Value;
			lengthSamplesOut.Value = (int)lengthSamplesIn.Value;
			channelsOut.Value = (int)channelsIn.Value;
			frequencyOut.Value = (int)frequencyIn.Value;
			_3DOut.Value = (bool)_3DIn.Value;
			streamOut.Value = (bool)streamIn.Value;
			pcmreadercallbackOut.Value = (AudioClip.PCMReaderCallback)pcmreadercallbackIn.Value;

			// Fires the default trigger first, then the custom triggers, matching
			// GetUseCustomTriggers returning true.
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Same flow as AudioClipCreateDo1, with an eighth input for the PCMSetPositionCallback passed
	/// to the eight-argument Create overload.
	/// </summary>
	[VisualLogicBlockDescription(@"AudioClip.Create()

Input parameters:
 - name (String)
 - lengthSamples (Int32)
 - channels (Int32)
 - frequency (Int32)
 - _3D (Boolean)
 - stream (Boolean)
 - pcmreadercallback (PCMReaderCallback)
 - pcmsetpositioncallback (PCMSetPositionCallback)

Output parameters:
 - name (String)
 - lengthSamples (Int32)
 - channels (Int32)
 - frequency (Int32)
 - _3D (Boolean)
 - stream (Boolean)
 - pcmreadercallback (PCMReaderCallback)
 - pcmsetpositioncallback (PCMSetPositionCallback)
 - result (AudioClip)
")]
	[VisualLogicBlock("Create","UnityEngine/AudioClip",ParentName = "AudioClip Do")]
	public class AudioClipCreateDo2 : LogicBlock
	{
		public Variable nameIn;
		public Variable nameOut;
		public Variable lengthSamplesIn;
		public Variable lengthSamplesOut;
		public Variable channelsIn;
		public Variable channelsOut;
		public Variable frequencyIn;
		public Variable frequencyOut;
		public Variable _3DIn;
		public Variable _3DOut;
		public Variable streamIn;
		public Variable streamOut;
		public Variable pcmreadercallbackIn;
		public Variable pcmreadercallbackOut;
		public Variable pcmsetpositioncallbackIn;
		public Variable pcmsetpositioncallbackOut;
		public Variable result;

		public AudioClipCreateDo2() : base()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			result.Value=AudioClip.Create((string)nameIn.Value,(int)lengthSamplesIn.Value,(int)channelsIn.Value,(int)frequencyIn.Value,(bool)_3DIn.Value,(bool)streamIn.Value,(AudioClip.PCMReaderCallback)pcmreadercallbackIn.Value,(AudioClip.PCMSetPositionCallback)pcmsetpositioncallbackIn.Value);

			nameOut.Value = (string)nameIn.Value;
			lengthSamplesOut.Value = (int)lengthSamplesIn.Value;
			channelsOut.Value = (int)channelsIn.Value;
			frequencyOut.Value = (int)frequencyIn.Value;
			_3DOut.Value = (bool)_3DIn.Value;
			streamOut.Value = (bool)streamIn.Value;
			pcmreadercallbackOut.Value = (AudioClip.PCMReaderCallback)pcmreadercallbackIn.Value;
			pcmsetpositioncallbackOut.Value = (AudioClip.PCMSetPositionCallback)pcmsetpositioncallbackIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Reads sample data from a clip into a caller-supplied array, starting at offsetSamples.
	/// </summary>
	[VisualLogicBlockDescription(@"AudioClip.GetData()

Input parameters:
 - AudioClip Instance (AudioClip)
 - data (Single[])
 - offsetSamples (Int32)

Output parameters:
 - data (Single[])
 - offsetSamples (Int32)
")]
	[VisualLogicBlock("GetData","UnityEngine/AudioClip",ParentName = "AudioClip Do")]
	public class AudioClipGetDataDo : LogicBlock
	{
		/// <summary>
		/// Must hold an AudioClip; null or any other type makes the as-cast in In yield null and
		/// sends control to "Error".
		/// </summary>
		public Variable AudioClipIn;
		/// <summary>
		/// Written only on the Error path and left untouched on success, so it may still show an
		/// earlier message.
		/// </summary>
		public Variable errorMessage;
		public Variable dataIn;
		public Variable dataOut;
		public Variable offsetSamplesIn;
		public Variable offsetSamplesOut;
		/// <summary>
		/// Set to the clip itself on success so the instance can be chained onward, though the
		/// description string does not list it.
		/// </summary>
		public Variable result;

		public AudioClipGetDataDo() : base()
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
			AudioClip currentAudioClip = AudioClipIn.Value as AudioClip;
			
			if (currentAudioClip == null)
			{
				errorMessage.Value = "AudioClip Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				// GetData fills the array it is given, so the samples come back through dataIn's
				// own array rather than a return value; that array must already exist with the
				// wanted length.
				currentAudioClip.GetData((float[])dataIn.Value,(int)offsetSamplesIn.Value);

				// Casting an array does not copy it, so dataOut holds the same array object as
				// dataIn, now filled with samples.
				dataOut.Value = (float[])dataIn.Value;
				offsetSamplesOut.Value = (int)offsetSamplesIn.Value;
				result.Value=currentAudioClip;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Mirror of AudioClipGetDataDo with the same null check and outputs, but SetData writes the
	/// array's samples into the clip at offsetSamples.
	/// </summary>
	[VisualLogicBlockDescription(@"AudioClip.SetData()

Input parameters:
 - AudioClip Instance (AudioClip)
 - data (Single[])
 - offsetSamples (Int32)

Output parameters:
 - data (Single[])
 - offsetSamples (Int32)
")]
	[VisualLogicBlock("SetData","UnityEngine/AudioClip",ParentName = "AudioClip Do")]
	public class AudioClipSetDataDo : LogicBlock
	{
		public Variable AudioClipIn;
		public Variable errorMessage;
		public Variable dataIn;
		public Variable dataOut;
		public Variable offsetSamplesIn;
		public Variable offsetSamplesOut;
		public Variable result;

		public AudioClipSetDataDo() : base()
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
			AudioClip currentAudioClip = AudioClipIn.Value as AudioClip;
			
			if (currentAudioClip == null)
			{
				errorMessage.Value = "AudioClip Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				// Unlike GetData, this changes the clip itself; result then hands the changed
				// instance onward.
				currentAudioClip.SetData((float[])dataIn.Value,(int)offsetSamplesIn.Value);

				dataOut.Value = (float[])dataIn.Value;
				offsetSamplesOut.Value = (int)offsetSamplesIn.Value;
				result.Value=currentAudioClip;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Exposes the inherited GetInstanceID for a clip; it is marked Obsolete and listed under the
	/// "[Inherited]" parent.
	/// </summary>
	[VisualLogicBlockDescription(@"AudioClip.GetInstanceID()

Input parameters:
 - AudioClip Instance (AudioClip)

Output parameters:
 - result (Int32)
")]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/AudioClip", ParentName = "[Inherited] AudioClip Do")]
	[Obsolete]
	public class AudioClipGetInstanceIDDo : LogicBlock
	{
		public Variable AudioClipIn;
		public Variable errorMessage;
		public Variable result;

		public AudioClipGetInstanceIDDo() : base()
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
			AudioClip currentAudioClip = AudioClipIn.Value as AudioClip;
			
			if (currentAudioClip == null)
			{
				errorMessage.Value = "AudioClip Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				result.Value=currentAudioClip.GetInstanceID();

				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Builds an AudioClip through its parameterless constructor; unlike the Create blocks, it
	/// catches any exception and reports it through "Error".
	/// </summary>
	[VisualLogicBlockDescription(@"AudioClip Constructor

Output parameters:
 - result (Instance of AudioClip)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance","UnityEngine/AudioClip",ParentName = "AudioClip Create")]
	public class AudioClipConstructor : LogicBlock
	{
		public Variable result;
		public Variable errorMessage;

		public AudioClipConstructor() : base()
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
			try
			{
				result.Value = new AudioClip();
				ActivateTrigger();
			}
			catch
			{
				// The bare catch discards the exception, so the message is fixed text and result
				// keeps whatever it held before.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
