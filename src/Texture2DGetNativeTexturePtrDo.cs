/*
 * Returns the pointer to the texture's native graphics resource through a visual logic block.
 * GetNativeTexturePtr is defined on Texture, which is why the block sits under the "[Inherited]
 * Texture2D Do" parent. In sends a missing texture to "Error" with a message and otherwise boxes
 * the IntPtr into result.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


#pragma warning disable 168
#pragma warning disable 219

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetNativeTexturePtr", "UnityEngine/Texture2D", ParentName="[Inherited] Texture2D Do")]
	[VisualLogicBlockDescription (
		"Texture2D.GetNativeTexturePtr()" + "\r\n" +
		"\r\n" +
		"Input parameters:" + "\r\n" +
		" - Texture2D Instance (Texture2D)" + "\r\n" +
		"\r\n" +
		"Output parameters:" + "\r\n" +
		" - result (IntPtr)" + "\r\n" +
		"")]
	public class Texture2DGetNativeTexturePtrDo : LogicBlock
	{
		// ================================================================================
		// Data
		public Variable Texture2DIn;
		public Variable errorMessage;
		public Variable result;

		// ================================================================================
		// Init block's data fields (constructor)
		public Texture2DGetNativeTexturePtrDo ()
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
			// The as cast gives null when the variable holds anything other than a Texture2D, so a
			// wrong input type is reported with the same NULL message.
			if (Texture2DValue == null)
			{
				errorMessage.Value = "Texture2D Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			// The pointer is stored as a boxed IntPtr. It is only of use to native plugin code for
			// the current graphics API.
			result.Value = Texture2DValue.GetNativeTexturePtr();

			ActivateTrigger();
		}
	}
}
