/*
 * Loads the asset at the path in pathIn, restricted to the Type in systemTypeInstanceIn, through
 * Resources.Load. The loaded object goes to result and both inputs are copied to their Out
 * variables. The default and custom triggers then fire.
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
 - systemTypeInstance (Type)

Output parameters:
 - path (String)
 - systemTypeInstance (Type)
 - result (UnityEngine.Object)
")]
	public class ResourcesLoadDo1 : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable pathIn;
		
		public Obvobex.Elrivik.Runtime.Variable pathOut;
		
		public Obvobex.Elrivik.Runtime.Variable systemTypeInstanceIn;
		
		public Obvobex.Elrivik.Runtime.Variable systemTypeInstanceOut;
		
		public Obvobex.Elrivik.Runtime.Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Both inputs are cast before loading. A non-string path, or a type input that is
			// neither a System.Type nor null, throws before Resources.Load runs, and all outputs
			// stay unchanged.
			result.Value = UnityEngine.Resources.Load((string)(pathIn.Value), (System.Type)(systemTypeInstanceIn.Value));
			pathOut.Value = pathIn.Value;
			systemTypeInstanceOut.Value = systemTypeInstanceIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
