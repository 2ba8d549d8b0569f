/*
 * Writes a copy of the Resolution in ResolutionIn to ResolutionOut, with its height replaced by
 * heightIn.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets height (Int32) property of Resolution
	/// </summary>
	[VisualLogicBlock("height", "UnityEngine/Resolution", ParentName="Resolution Set")]
	[VisualLogicBlockDescription(@"Sets height (Int32) property of Resolution")]
	public class ResolutionheightSet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ResolutionIn;
		
		public Obvobex.Elrivik.Runtime.Variable heightIn;
		
		public Obvobex.Elrivik.Runtime.Variable ResolutionOut;
		
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Resolution is a struct, so unboxing makes a local copy. The change below reaches
			// only ResolutionOut, and the value boxed in ResolutionIn keeps its old height.
			var ResolutionInInstance = (UnityEngine.Resolution)ResolutionIn.Value;
			// The int unboxing needs a boxed Int32. A boxed long or float here throws rather than
			// converting.
			ResolutionInInstance.height = (int)heightIn.Value;
			ResolutionOut.Value = ResolutionInInstance;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
