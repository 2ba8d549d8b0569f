/*
 * Wraps Texture2D.ReadPixels(source, destX, destY, recalculateMipMaps) as a visual logic block. In
 * copies a rectangle from the currently active render target into the input texture, copies all
 * four arguments to the outputs and sets result to the same texture. A missing texture instead
 * sets errorMessage and fires "Error".
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


#pragma warning disable 168
#pragma warning disable 219

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("ReadPixels", "UnityEngine/Texture2D", ParentName="Texture2D Do")]
	[VisualLogicBlockDescription (
		"Texture2D.ReadPixels()" + "\r\n" +
		"\r\n" +
		"Input parameters:" + "\r\n" +
		" - Texture2D Instance (Texture2D)" + "\r\n" +
		" - source (Rect)" + "\r\n" +
		" - destX (Int32)" + "\r\n" +
		" - destY (Int32)" + "\r\n" +
		" - recalculateMipMaps (Boolean)" + "\r\n" +
		"\r\n" +
		"Output parameters:" + "\r\n" +
		" - source (Rect)" + "\r\n" +
		" - destX (Int32)" + "\r\n" +
		" - destY (Int32)" + "\r\n" +
		" - recalculateMipMaps (Boolean)" + "\r\n" +
		"")]
	public class Texture2DReadPixelsDo : LogicBlock
	{
		// ================================================================================
		// Data
		public Variable Texture2DIn;
		public Variable errorMessage;
		public Variable sourceIn;
		public Variable sourceOut;
		public Variable destXIn;
		public Variable destXOut;
		public Variable destYIn;
		public Variable destYOut;
		public Variable recalculateMipMapsIn;
		public Variable recalculateMipMapsOut;
		public Variable result;

		// ================================================================================
		// Init block's data fields (constructor)
		public Texture2DReadPixelsDo ()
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
			// source is unboxed as a Rect and the offsets as Int32. Pixels land at destX, destY in
			// the texture, so source Rect(0, 0, 128, 64) with destX 10 and destY 20 fills x 10–137
			// and y 20–83. The change stays on the CPU side until Apply is called.
			Texture2DValue.ReadPixels((UnityEngine.Rect)sourceIn.Value, (System.Int32)destXIn.Value, (System.Int32)destYIn.Value, (System.Boolean)recalculateMipMapsIn.Value);
			sourceOut.Value = sourceIn.Value;
			destXOut.Value = destXIn.Value;
			destYOut.Value = destYIn.Value;
			recalculateMipMapsOut.Value = recalculateMipMapsIn.Value;
			// result is the input texture reference, which now holds the copied pixels.
			result.Value = Texture2DValue;

			ActivateTrigger();
		}
	}
}
