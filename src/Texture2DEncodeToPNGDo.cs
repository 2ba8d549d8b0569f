/*
 * Wraps Texture2D.EncodeToPNG as a visual logic block that turns a texture's pixels into PNG file
 * bytes. In sends a missing texture to the "Error" output with a message. Otherwise it stores the
 * encoded byte array in result and leaves the texture itself unmodified.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


#pragma warning disable 168
#pragma warning disable 219

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("EncodeToPNG", "UnityEngine/Texture2D", ParentName="Texture2D Do")]
	[VisualLogicBlockDescription (
		"Texture2D.EncodeToPNG()" + "\r\n" +
		"\r\n" +
		"Input parameters:" + "\r\n" +
		" - Texture2D Instance (Texture2D)" + "\r\n" +
		"\r\n" +
		"Output parameters:" + "\r\n" +
		" - result (Byte[])" + "\r\n" +
		"")]
	public class Texture2DEncodeToPNGDo : LogicBlock
	{
		// ================================================================================
		// Data
		public Variable Texture2DIn;
		/// <summary>
		/// Only the Error path sets this, so a successful run leaves it untouched.
		/// </summary>
		public Variable errorMessage;
		public Variable result;

		// ================================================================================
		// Init block's data fields (constructor)
		public Texture2DEncodeToPNGDo ()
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
				errorMessage.Value = "Texture2D Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			// Unity reads the CPU-side pixels here, so the texture must be readable. The byte[]
			// holds a complete PNG file that can be written to disk as it is.
			result.Value = Texture2DValue.EncodeToPNG();

			ActivateTrigger();
		}
	}
}
