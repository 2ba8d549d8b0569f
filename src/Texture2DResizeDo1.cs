/*
 * Wraps the two-argument Texture2D.Resize(width, height) as a visual logic block, keeping the
 * texture's current format and mipmap setting. In resizes the input texture, stores the Boolean
 * outcome in result and copies width and height to the outputs. It then branches, calling the
 * parameterless ActivateTrigger on true and activating "FALSE" on false.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


#pragma warning disable 168
#pragma warning disable 219

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription (
		"Texture2D.Resize()" + "\r\n" +
		"\r\n" +
		"Input parameters:" + "\r\n" +
		" - Texture2D Instance (Texture2D)" + "\r\n" +
		" - width (Int32)" + "\r\n" +
		" - height (Int32)" + "\r\n" +
		"\r\n" +
		"Output parameters:" + "\r\n" +
		" - width (Int32)" + "\r\n" +
		" - height (Int32)" + "\r\n" +
		" - result (Boolean)" + "\r\n" +
		"")]
	[VisualLogicBlock("Resize", "UnityEngine/Texture2D", ParentName="Texture2D Do")]
	public class Texture2DResizeDo1 : LogicBlock
	{
		// ================================================================================
		// Data
		public Variable Texture2DIn;
		public Variable errorMessage;
		public Variable widthIn;
		public Variable widthOut;
		public Variable heightIn;
		public Variable heightOut;
		public Variable result;

		// ================================================================================
		// Init block's data fields (constructor)
		public Texture2DResizeDo1 ()
		{
		}

		// ================================================================================
		/*
		 * This function called when block is being created (but before Awake() is called).
		 * Setup default values and initial data in this function.
		 */
		public override void OnInitializeDefaultData()
		{
			// These are the success and failure outputs of the resize, and In activates "FALSE" by
			// name.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		// ================================================================================
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Texture2D Texture2DValue = (UnityEngine.Texture2D)Texture2DIn.Value;
			// With width 512 and height 256, the texture becomes 512×256. The Int32 casts require
			// both inputs to hold boxed ints.
			result.Value = Texture2DValue.Resize((System.Int32)widthIn.Value, (System.Int32)heightIn.Value);
			widthOut.Value = widthIn.Value;
			heightOut.Value = heightIn.Value;

			// Reads back the Boolean that Resize just returned.
			if ((Boolean)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
}
