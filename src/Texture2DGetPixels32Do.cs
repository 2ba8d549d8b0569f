/*
 * Wraps Texture2D.GetPixels32(miplevel) as a visual logic block. In reads the pixels of one mip
 * level as a Color32 array into result and copies miplevel to its output. A missing texture
 * instead sets errorMessage and fires "Error", and no read happens.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


#pragma warning disable 168
#pragma warning disable 219

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetPixels32", "UnityEngine/Texture2D", ParentName="Texture2D Do")]
	[VisualLogicBlockDescription (
		"Texture2D.GetPixels32()" + "\r\n" +
		"\r\n" +
		"Input parameters:" + "\r\n" +
		" - Texture2D Instance (Texture2D)" + "\r\n" +
		" - miplevel (Int32)" + "\r\n" +
		"\r\n" +
		"Output parameters:" + "\r\n" +
		" - miplevel (Int32)" + "\r\n" +
		" - result (Color32[])" + "\r\n" +
		"")]
	public class Texture2DGetPixels32Do : LogicBlock
	{
		// ================================================================================
		// Data
		public Variable Texture2DIn;
		public Variable errorMessage;
		public Variable miplevelIn;
		public Variable miplevelOut;
		public Variable result;

		// ================================================================================
		// Init block's data fields (constructor)
		public Texture2DGetPixels32Do ()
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
			// The boxed value is unboxed as Int32 and then cast to int, which is the same type.
			// Each mip level halves the base size, so a 256×256 texture at miplevel 2 yields 64×64
			// = 4096 entries.
			result.Value = Texture2DValue.GetPixels32((int)(System.Int32)miplevelIn.Value);
			// This is copied after the read, so a failing read leaves the previous output value.
			miplevelOut.Value = miplevelIn.Value;

			ActivateTrigger();
		}
	}
}
