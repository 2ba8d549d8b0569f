/*
 * Fetches Texture2D.GetNativeTextureID, an Int32 handle from the underlying graphics API, through
 * a visual logic block. The block is listed under "[Inherited] Texture2D Do" because the method
 * comes from Texture. A missing input goes to the "Error" output with a message. Otherwise the ID
 * is stored in result.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


#pragma warning disable 168
#pragma warning disable 219

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetNativeTextureID", "UnityEngine/Texture2D", ParentName="[Inherited] Texture2D Do")]
	[VisualLogicBlockDescription (
		"Texture2D.GetNativeTextureID()" + "\r\n" +
		"\r\n" +
		"Input parameters:" + "\r\n" +
		" - Texture2D Instance (Texture2D)" + "\r\n" +
		"\r\n" +
		"Output parameters:" + "\r\n" +
		" - result (Int32)" + "\r\n" +
		"")]
	public class Texture2DGetNativeTextureIDDo : LogicBlock
	{
		// ================================================================================
		// Data
		public Variable Texture2DIn;
		/// <summary>
		/// A successful run leaves this unchanged. Only the Error path writes to it.
		/// </summary>
		public Variable errorMessage;
		public Variable result;

		// ================================================================================
		// Init block's data fields (constructor)
		public Texture2DGetNativeTextureIDDo ()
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
			// Unity's overloaded == also treats a destroyed texture as null, so such a texture
			// reaches the Error path rather than the native call.
			if (Texture2DValue == null)
			{
				errorMessage.Value = "Texture2D Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			// The number is passed on as it is, including zero, for use by native graphics code.
			result.Value = Texture2DValue.GetNativeTextureID();

			ActivateTrigger();
		}
	}
}
