/*
 * Wraps the parameterless Texture2D.Apply() as a visual logic block. In checks the input texture,
 * uploads its pending CPU-side pixel changes to the GPU and passes the same texture on through
 * result. A missing texture sets errorMessage and fires "Error" without calling Apply.
 */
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
		"\r\n" +
		"")]
	public class Texture2DApplyDo2 : LogicBlock
	{
		// ================================================================================
		// Data
		public Variable Texture2DIn;
		public Variable errorMessage;
		public Variable result;

		// ================================================================================
		// Init block's data fields (constructor)
		public Texture2DApplyDo2 ()
		{
		}

		// ================================================================================
		/*
		 * This function called when block is being created (but before Awake() is called).
		 * Setup default values and initial data in this function.
		 */
		public override void OnInitializeDefaultData()
		{
			// In fires these two names, and it activates "Error" by its string, so the two strings
			// must stay in step.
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
			Texture2DValue.Apply();
			// result holds a reference to the input texture, not a copy.
			result.Value = Texture2DValue;

			ActivateTrigger();
		}
	}
}
