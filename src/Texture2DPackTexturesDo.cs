/*
 * Wraps the four-argument Texture2D.PackTextures as a visual logic block that packs several
 * textures into the input texture as an atlas. In runs the packing, stores the returned Rect array
 * in result, then copies textures, padding, maximumAtlasSize and makeNoLongerReadable to the
 * matching outputs. A missing atlas texture instead sets errorMessage and fires "Error".
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


#pragma warning disable 168
#pragma warning disable 219

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("PackTextures", "UnityEngine/Texture2D", ParentName="Texture2D Do")]
	[VisualLogicBlockDescription (
		"Texture2D.PackTextures()" + "\r\n" +
		"\r\n" +
		"Input parameters:" + "\r\n" +
		" - Texture2D Instance (Texture2D)" + "\r\n" +
		" - textures (Texture2D[])" + "\r\n" +
		" - padding (Int32)" + "\r\n" +
		" - maximumAtlasSize (Int32)" + "\r\n" +
		" - makeNoLongerReadable (Boolean)" + "\r\n" +
		"\r\n" +
		"Output parameters:" + "\r\n" +
		" - textures (Texture2D[])" + "\r\n" +
		" - padding (Int32)" + "\r\n" +
		" - maximumAtlasSize (Int32)" + "\r\n" +
		" - makeNoLongerReadable (Boolean)" + "\r\n" +
		" - result (Rect[])" + "\r\n" +
		"")]
	public class Texture2DPackTexturesDo : LogicBlock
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
		public Variable makeNoLongerReadableIn;
		public Variable makeNoLongerReadableOut;
		public Variable result;

		// ================================================================================
		// Init block's data fields (constructor)
		public Texture2DPackTexturesDo ()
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
			// Only the atlas texture goes through this check. The textures array is cast directly
			// in the call below, so a value that is not a Texture2D[] throws there.
			UnityEngine.Texture2D Texture2DValue = Texture2DIn.Value as UnityEngine.Texture2D;
			if (Texture2DValue == null)
			{
				errorMessage.Value = "Texture2D Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			// Unity sizes the atlas to fit, keeping each side no larger than maximumAtlasSize, and
			// padding is the pixel gap between packed textures. result holds one UV rect per input
			// texture, in the same order and in 0–1 units. For example, a 256×256 texture placed
			// at the origin of a 512×512 atlas gets Rect(0, 0, 0.5, 0.5).
			result.Value = Texture2DValue.PackTextures((UnityEngine.Texture2D[])texturesIn.Value, (System.Int32)paddingIn.Value, (System.Int32)maximumAtlasSizeIn.Value, (System.Boolean)makeNoLongerReadableIn.Value);
			// texturesOut receives the same array reference, not a copy.
			texturesOut.Value = texturesIn.Value;
			paddingOut.Value = paddingIn.Value;
			maximumAtlasSizeOut.Value = maximumAtlasSizeIn.Value;
			makeNoLongerReadableOut.Value = makeNoLongerReadableIn.Value;

			ActivateTrigger();
		}
	}
}
