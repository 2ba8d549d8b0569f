/*
 * Wraps the one-argument Texture2D.Apply(updateMipmaps) overload as a visual logic block, so it
 * has no readability input. On a valid texture, In uploads pending pixel changes, copies
 * updateMipmaps to its output and sets result to the texture. Otherwise it writes errorMessage and
 * fires "Error".
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


#pragma warning disable 168
#pragma warning disable 219

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Apply", "UnityEngine/Texture2D", ParentName="Texture2D Do")]
	[VisualLogicBlockDescription (
		"Texture2D.Apply()" + "\r\n" +
		"\r\n" +
		"Input parameters:" + "\r\n" +
		" - Texture2D Instance (Texture2D)" + "\r\n" +
		" - updateMipmaps (Boolean)" + "\r\n" +
		"\r\n" +
		"Output parameters:" + "\r\n" +
		" - updateMipmaps (Boolean)" + "\r\n" +
		"")]
	public class Texture2DApplyDo1 : LogicBlock
	{
		// ================================================================================
		// Data
		public Variable Texture2DIn;
		/// <summary>
		/// Written only when the texture is missing, so after a successful run it keeps its old
		/// text.
		/// </summary>
		public Variable errorMessage;
		public Variable updateMipmapsIn;
		public Variable updateMipmapsOut;
		public Variable result;

		// ================================================================================
		// Init block's data fields (constructor)
		public Texture2DApplyDo1 ()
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
			// The cast needs the variable to hold a Boolean. When the value is true, Unity
			// rebuilds the lower mip levels from level 0 before uploading.
			Texture2DValue.Apply((System.Boolean)updateMipmapsIn.Value);
			updateMipmapsOut.Value = updateMipmapsIn.Value;
			result.Value = Texture2DValue;

			ActivateTrigger();
		}
	}
}
