/*
 * Creates a new AudioClip from six inputs through AudioClip.Create and stores the clip in result.
 * It then copies every input to its matching output and activates the plain trigger followed by
 * the custom triggers. Because the clip is created before any echo, a failed cast or creation
 * leaves all outputs unchanged.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Create", "UnityEngine/AudioClip", ParentName = "AudioClip Do")]
	[VisualLogicBlockDescription("AudioClip.Create()\r\n\r\nInput parameters:\r\n - name (String)\r\n - lengthSamples (Int32)\r\n - channels (Int32)\r\n - frequency (Int32)\r\n - _3D (Boolean)\r\n - stream (Boolean)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - lengthSamples (Int32)\r\n - channels (Int32)\r\n - frequency (Int32)\r\n - _3D (Boolean)\r\n - stream (Boolean)\r\n - result (AudioClip)\r\n")]
	public class AudioClipCreateDo : LogicBlock
	{
		/// <summary>
		/// Each input has a paired output that receives the same value after the call. Only result
		/// carries new data.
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
		public Variable result;
		
		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger ("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// Arguments go in Create's order: name, lengthSamples, channels, frequency, _3D,
			// stream. The three counts must unbox as Int32 and the two flags as Boolean.
			this.result.Value = AudioClip.Create ((System.String)nameIn.Value, (System.Int32)lengthSamplesIn.Value, (System.Int32)channelsIn.Value, (System.Int32)frequencyIn.Value, (System.Boolean)_3DIn.Value, (System.Boolean)streamIn.Value);
			
			this.nameOut.Value = this.nameIn.Value;
			this.lengthSamplesOut.Value = this.lengthSamplesIn.Value;
			this.channelsOut.Value = this.channelsIn.Value;
			this.frequencyOut.Value = this.frequencyIn.Value;
			this._3DOut.Value = this._3DIn.Value;
			this.streamOut.Value = this.streamIn.Value;
			
			base.ActivateTrigger ();
			base.ActivateCustomTriggers ();
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
