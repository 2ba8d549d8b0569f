/*
 * Wraps the three-argument Texture2D.ReadPixels(source, destX, destY) as a visual logic block, so
 * mipmap handling follows Unity's default for that overload. In copies pixels from the active
 * render target into the input texture, copies source, destX and destY to the outputs and
 * publishes the texture as result. A missing texture is reported through errorMessage and "Error".
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


#pragma warning disable 168
#pragma warning disable 219

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription (
		"Texture2D.ReadPixels()" + "\r\n" +
		"\r\n" +
		"Input parameters:" + "\r\n" +
		" - Texture2D Instance (Texture2D)" + "\r\n" +
		" - source (Rect)" + "\r\n" +
		" - destX (Int32)" + "\r\n" +
		" - destY (Int32)" + "\r\n" +
		"\r\n" +
		"Output parameters:" + "\r\n" +
		" - source (Rect)" + "\r\n" +
		" - destX (Int32)" + "\r\n" +
		" - destY (Int32)" + "\r\n" +
		"")]
	[VisualLogicBlock("ReadPixels", "UnityEngine/Texture2D", ParentName="Texture2D Do")]
	public class Texture2DReadPixelsDo1 : LogicBlock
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
		public Variable result;

		// ================================================================================
		// Init block's data fields (constructor)
		public Texture2DReadPixelsDo1 ()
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
			// With source Rect(32, 32, 64, 64) and destX = destY = 0, the 64×64 block starting at
			// (32, 32) is written into the texture's lower-left corner. Apply must follow before
			// the GPU sees the change.
			Texture2DValue.ReadPixels((UnityEngine.Rect)sourceIn.Value, (System.Int32)destXIn.Value, (System.Int32)destYIn.Value);
			// The outputs are copied only after ReadPixels returns.
			sourceOut.Value = sourceIn.Value;
			destXOut.Value = destXIn.Value;
			destYOut.Value = destYIn.Value;
			result.Value = Texture2DValue;

			ActivateTrigger();
		}
	}
}
