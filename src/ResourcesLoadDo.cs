/*
 * Loads the asset at the path in pathIn through Resources.Load and stores the loaded object in
 * result. It copies the path to pathOut, then fires the default and custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Load", "UnityEngine/Resources", ParentName="Resources Do")]
	[VisualLogicBlockDescription(@"Resources.Load()

Input parameters:
 - path (String)

Output parameters:
 - path (String)
 - result (UnityEngine.Object)
")]
	public class ResourcesLoadDo : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable pathIn;
		
		public Obvobex.Elrivik.Runtime.Variable pathOut;
		
		public Obvobex.Elrivik.Runtime.Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// There is no Error trigger here. A path with no asset shows up downstream only as a
			// null result.
			result.Value = UnityEngine.Resources.Load((string)(pathIn.Value));
			pathOut.Value = pathIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
