/*
 * Reads the texture's Unity instance ID as an Int32 through a visual logic block. GetInstanceID is
 * inherited from UnityEngine.Object, so the block is grouped under the "[Inherited] Texture2D Do"
 * parent. A missing texture sets errorMessage and fires "Error". Otherwise the ID goes to result.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


#pragma warning disable 168
#pragma warning disable 219

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// ObsoleteAttribute makes the compiler warn wherever code refers to this class. It does not
	/// stop the block from running.
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlockDescription (
		"Texture2D.GetInstanceID()" + "\r\n" +
		"\r\n" +
		"Input parameters:" + "\r\n" +
		" - Texture2D Instance (Texture2D)" + "\r\n" +
		"\r\n" +
		"Output parameters:" + "\r\n" +
		" - result (Int32)" + "\r\n" +
		"")]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/Texture2D", ParentName="[Inherited] Texture2D Do")]
	public class Texture2DGetInstanceIDDo : LogicBlock
	{
		// ================================================================================
		// Data
		public Variable Texture2DIn;
		public Variable errorMessage;
		public Variable result;

		// ================================================================================
		// Init block's data fields (constructor)
		public Texture2DGetInstanceIDDo ()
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
			// The Int32 is boxed into result. Two results are equal only when they came from the
			// same object during the same session.
			result.Value = Texture2DValue.GetInstanceID();

			ActivateTrigger();
		}
	}
}
