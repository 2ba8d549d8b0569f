/*
 * Packs an array of textures into the input texture as an atlas, using the three-argument
 * Texture2D.PackTextures exposed as a visual logic block. In stores the per-texture Rect array in
 * result and copies textures, padding and maximumAtlasSize to the outputs. A missing atlas texture
 * sets errorMessage and fires "Error". No readability flag is passed, so the atlas stays readable.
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
		" - maximumAtlasSize (Int32)" + "\r\n" +
		"\r\n" +
		"Output parameters:" + "\r\n" +
		" - textures (Texture2D[])" + "\r\n" +
		" - padding (Int32)" + "\r\n" +
		" - maximumAtlasSize (Int32)" + "\r\n" +
		" - result (Rect[])" + "\r\n" +
		"")]
	[VisualLogicBlock("PackTextures", "UnityEngine/Texture2D", ParentName="Texture2D Do")]
	public class Texture2DPackTexturesDo1 : LogicBlock
	{
		// ================================================================================
		// Data
		public Variable Texture2DIn;
		public Variable errorMessage;
		public Variable texturesIn;
		public Variable texturesOut;
		public Variable paddingIn;
		public Variable paddingOut;
		public Variable maximumAtlasSizeIn;
		public Variable maximumAtlasSizeOut;
		public Variable result;

		// ================================================================================
		// Init block's data fields (constructor)
		public Texture2DPackTexturesDo1 ()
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
			// For these casts to succeed, the padding and size inputs must hold boxed Int32
			// values. With padding 2, neighbouring textures are kept 2 pixels apart in the atlas.
			result.Value = Texture2DValue.PackTextures((UnityEngine.Texture2D[])texturesIn.Value, (System.Int32)paddingIn.Value, (System.Int32)maximumAtlasSizeIn.Value);
			// These are copied after the packing, so an exception in PackTextures leaves the
			// outputs unchanged.
			texturesOut.Value = texturesIn.Value;
			paddingOut.Value = paddingIn.Value;
			maximumAtlasSizeOut.Value = maximumAtlasSizeIn.Value;

			ActivateTrigger();
		}
	}
}
