/*
 * Wraps Texture2D.Compress(highQuality) as a visual logic block. In converts the input texture to
 * a compressed format in place, copies highQuality to its output and sets result to the same
 * texture. A missing texture instead sets errorMessage and fires "Error".
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


#pragma warning disable 168
#pragma warning disable 219

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription (
		"Texture2D.Compress()" + "\r\n" +
		"\r\n" +
		"Input parameters:" + "\r\n" +
		" - Texture2D Instance (Texture2D)" + "\r\n" +
		" - highQuality (Boolean)" + "\r\n" +
		"\r\n" +
		"Output parameters:" + "\r\n" +
		" - highQuality (Boolean)" + "\r\n" +
		"")]
	[VisualLogicBlock("Compress", "UnityEngine/Texture2D", ParentName="Texture2D Do")]
	public class Texture2DCompressDo : LogicBlock
	{
		// ================================================================================
		// Data
		public Variable Texture2DIn;
		public Variable errorMessage;
		public Variable highQualityIn;
		public Variable highQualityOut;
		public Variable result;

		// ================================================================================
		// Init block's data fields (constructor)
		public Texture2DCompressDo ()
		{
		}

		// ================================================================================
		/*
		 * This function called when block is being created (but before Awake() is called).
		 * Setup default values and initial data in this function.
		 */
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		// ================================================================================
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Texture2D Texture2DValue = Texture2DIn.Value as UnityEngine.Texture2D;
			if (Texture2DValue == null)
			{
				// The message is set first, so it is already in place when "Error" is activated.
				errorMessage.Value = "Texture2D Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			// When highQuality is true, Unity uses slower, higher-quality compression. The texture
			// itself is changed, so result carries the compressed data.
			Texture2DValue.Compress((System.Boolean)highQualityIn.Value);
			// This is copied only after Compress returns, so an exception leaves the old output
			// value.
			highQualityOut.Value = highQualityIn.Value;
			result.Value = Texture2DValue;

			ActivateTrigger();
		}
	}
}
