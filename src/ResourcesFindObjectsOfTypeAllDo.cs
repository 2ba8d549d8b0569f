/*
 * Passes the Type in typeIn to Resources.FindObjectsOfTypeAll and stores the returned array in
 * result. It copies the Type to typeOut, then fires the default and custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("FindObjectsOfTypeAll", "UnityEngine/Resources", ParentName="Resources Do")]
	[VisualLogicBlockDescription(@"Resources.FindObjectsOfTypeAll()

Input parameters:
 - type (Type)

Output parameters:
 - type (Type)
 - result (Object[])
")]
	public class ResourcesFindObjectsOfTypeAllDo : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable typeIn;
		
		public Obvobex.Elrivik.Runtime.Variable typeOut;
		
		public Obvobex.Elrivik.Runtime.Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// typeIn must hold a System.Type or null. Any other object makes the cast throw before
			// the search runs, and no outputs are written.
			result.Value = UnityEngine.Resources.FindObjectsOfTypeAll((System.Type)(typeIn.Value));
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
