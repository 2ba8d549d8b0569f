/*
 * Wraps the two-argument Texture2D.PackTextures(textures, padding) as a visual logic block, so
 * Unity's default atlas size limit applies. In packs the textures into the input texture, stores
 * their UV rects in result and copies textures and padding to the outputs. A missing atlas texture
 * goes to "Error" with a message.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


#pragma warning disable 168
#pragma warning disable 219

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription (
		"Texture2D.PackTextures()" + "\r\n" +
		"\r\n" +
		"Input parameters:" + "\r\n" +
		" - Texture2D Instance (Texture2D)" + "\r\n" +
		" - textures (Texture2D[])" + "\r\n" +
		" - padding (Int32)" + "\r\n" +
		"\r\n" +
		"Output parameters:" + "\r\n" +
		" - textures (Texture2D[])" + "\r\n" +
		" - padding (Int32)" + "\r\n" +
		" - result (Rect[])" + "\r\n" +
		"")]
	[VisualLogicBlock("PackTextures", "UnityEngine/Texture2D", ParentName="Texture2D Do")]
	public class Texture2DPackTexturesDo2 : LogicBlock
	{
		// ================================================================================
		// Data
		public Variable Texture2DIn;
		public Variable errorMessage;
		public Variable texturesIn;
		public Variable texturesOut;
		public Variable paddingIn;
		public Variable paddingOut;
		public Variable result;

		// ================================================================================
		// Init block's data fields (constructor)
		public Texture2DPackTexturesDo2 ()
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
				// This is set before "Error" is activated, so the message is already in place on
				// that path.
				errorMessage.Value = "Texture2D Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			// result has one Rect per element of textures, in array order, so result[i] locates
			// textures[i] inside the atlas in 0–1 units.
			result.Value = Texture2DValue.PackTextures((UnityEngine.Texture2D[])texturesIn.Value, (System.Int32)paddingIn.Value);
			texturesOut.Value = texturesIn.Value;
			paddingOut.Value = paddingIn.Value;

			ActivateTrigger();
		}
	}
}
