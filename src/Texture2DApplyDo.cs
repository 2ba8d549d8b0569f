/*
 * Exposes Texture2D.Apply with both of its Boolean arguments as a visual logic block. In reads the
 * texture and the two flags from Variable fields, calls Apply, copies the flags to the output
 * variables and publishes the texture as result. If the texture is missing, In instead sets
 * errorMessage and fires the "Error" output, which OnInitializeDefaultData registers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


#pragma warning disable 168
#pragma warning disable 219

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription (
		"Texture2D.Apply()" + "\r\n" +
		"\r\n" +
		"Input parameters:" + "\r\n" +
		" - Texture2D Instance (Texture2D)" + "\r\n" +
		" - updateMipmaps (Boolean)" + "\r\n" +
		" - makeNoLongerReadable (Boolean)" + "\r\n" +
		"\r\n" +
		"Output parameters:" + "\r\n" +
		" - updateMipmaps (Boolean)" + "\r\n" +
		" - makeNoLongerReadable (Boolean)" + "\r\n" +
		"")]
	[VisualLogicBlock("Apply", "UnityEngine/Texture2D", ParentName="Texture2D Do")]
	public class Texture2DApplyDo : LogicBlock
	{
		// ================================================================================
		// Data
		public Variable Texture2DIn;
		public Variable errorMessage;
		public Variable updateMipmapsIn;
		public Variable updateMipmapsOut;
		public Variable makeNoLongerReadableIn;
		public Variable makeNoLongerReadableOut;
		public Variable result;

		// ================================================================================
		// Init block's data fields (constructor)
		public Texture2DApplyDo ()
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
			// The as cast gives null for an unset value or a value of another type, and Unity's
			// overloaded == also reports a destroyed texture as null, so each of these cases takes
			// the Error branch.
			UnityEngine.Texture2D Texture2DValue = Texture2DIn.Value as UnityEngine.Texture2D;
			if (Texture2DValue == null)
			{
				errorMessage.Value = "Texture2D Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			// When makeNoLongerReadable is true, Unity drops the CPU-side copy of the pixels, so
			// later pixel reads on this texture fail.
			Texture2DValue.Apply((System.Boolean)updateMipmapsIn.Value, (System.Boolean)makeNoLongerReadableIn.Value);
			updateMipmapsOut.Value = updateMipmapsIn.Value;
			makeNoLongerReadableOut.Value = makeNoLongerReadableIn.Value;
			result.Value = Texture2DValue;

			ActivateTrigger();
		}
	}
}
