/*
 * Wraps the parameterless Texture2D.GetPixels32() as a visual logic block, which reads mip level
 * 0. In sends a missing texture to "Error" with a message. Otherwise it stores the Color32 array
 * in result.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


#pragma warning disable 168
#pragma warning disable 219

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription (
		"Texture2D.GetPixels32()" + "\r\n" +
		"\r\n" +
		"Input parameters:" + "\r\n" +
		" - Texture2D Instance (Texture2D)" + "\r\n" +
		"\r\n" +
		"Output parameters:" + "\r\n" +
		" - result (Color32[])" + "\r\n" +
		"")]
	[VisualLogicBlock("GetPixels32", "UnityEngine/Texture2D", ParentName="Texture2D Do")]
	public class Texture2DGetPixels32Do1 : LogicBlock
	{
		// ================================================================================
		// Data
		public Variable Texture2DIn;
		/// <summary>
		/// Only a failure writes this, so its old text remains after a successful run.
		/// </summary>
		public Variable errorMessage;
		public Variable result;

		// ================================================================================
		// Init block's data fields (constructor)
		public Texture2DGetPixels32Do1 ()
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
			// The array is laid out row by row from the bottom-left. A 4×2 texture gives 8
			// entries, with pixel (x, y) at index y*4 + x. The texture must be readable for Unity
			// to return the pixels.
			result.Value = Texture2DValue.GetPixels32();

			ActivateTrigger();
		}
	}
}
