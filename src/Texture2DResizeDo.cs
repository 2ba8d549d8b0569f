using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


#pragma warning disable 168
#pragma warning disable 219

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Wraps Texture2D.Resize(width, height, format, hasMipMap) as a visual logic block that
	/// branches on the Boolean it returns. In resizes the input texture, stores the outcome in
	/// result and copies the four arguments to the outputs. It then calls the parameterless
	/// ActivateTrigger when the result is true, or activates "FALSE" when it is false. The outputs
	/// are registered as "TRUE" and "FALSE" rather than "Exit" and "Error".
	/// </summary>
	[VisualLogicBlock("Resize", "UnityEngine/Texture2D", ParentName="Texture2D Do")]
	[VisualLogicBlockDescription (
		"Texture2D.Resize()" + "\r\n" +
		"\r\n" +
		"Input parameters:" + "\r\n" +
		" - Texture2D Instance (Texture2D)" + "\r\n" +
		" - width (Int32)" + "\r\n" +
		" - height (Int32)" + "\r\n" +
		" - format (TextureFormat)" + "\r\n" +
		" - hasMipMap (Boolean)" + "\r\n" +
		"\r\n" +
		"Output parameters:" + "\r\n" +
		" - width (Int32)" + "\r\n" +
		" - height (Int32)" + "\r\n" +
		" - format (TextureFormat)" + "\r\n" +
		" - hasMipMap (Boolean)" + "\r\n" +
		" - result (Boolean)" + "\r\n" +
		"")]
	public class Texture2DResizeDo : LogicBlock
	{
		// ================================================================================
		// Data
		public Variable Texture2DIn;
		public Variable errorMessage;
		public Variable widthIn;
		public Variable widthOut;
		public Variable heightIn;
		public Variable heightOut;
		public Variable formatIn;
		public Variable formatOut;
		public Variable hasMipMapIn;
		public Variable hasMipMapOut;
		public Variable result;

		// ================================================================================
		// Init block's data fields (constructor)
		public Texture2DResizeDo ()
		{
		}

		// ================================================================================
		/*
		 * This function called when block is being created (but before Awake() is called).
		 * Setup default values and initial data in this function.
		 */
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		// ================================================================================
		[EntryTrigger]
		public void In()
		{
			// This is a direct cast, not the as cast, so a value of another type throws
			// InvalidCastException here.
			UnityEngine.Texture2D Texture2DValue = (UnityEngine.Texture2D)Texture2DIn.Value;
			// formatIn is unboxed as Int32 and then converted to TextureFormat, so the variable
			// carries the format's integer value. Resize reallocates the texture, so its previous
			// pixel contents are undefined afterwards.
			result.Value = Texture2DValue.Resize((System.Int32)widthIn.Value, (System.Int32)heightIn.Value, (UnityEngine.TextureFormat)(System.Int32)formatIn.Value, (System.Boolean)hasMipMapIn.Value);
			widthOut.Value = widthIn.Value;
			heightOut.Value = heightIn.Value;
			formatOut.Value = formatIn.Value;
			hasMipMapOut.Value = hasMipMapIn.Value;

			// result was just set from Resize, so this reads back the same Boolean.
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
