/*
 * Reads the light property of a Component input on entry and passes it on with Exit. Missing input
 * fires Error with a message instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return light (Light) property of Component
	/// 
	/// Input parameters:
	///  - Component (Component)
	/// 
	/// Output parameters:
	///  - light (Light)
	///  - errorMessage (String)
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return light (Light) property of Component")]
	[VisualLogicBlock("light",
	                  "UnityEngine/Component",
	                  ParentName = "Component Get")]
	public class ComponentlightGet : LogicBlock
	{
		public Variable ComponentIn = new Variable(VariableDataType.Component);
		public Variable lightOut = new Variable(VariableDataType.Light);
		public Variable errorMessage = new Variable(VariableDataType.String);

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool matchCond = true;
			// The as cast means a wrong-typed input does not throw and is reported as null.
			UnityEngine.Component _x = ComponentIn.Value as UnityEngine.Component;
			bool cond = _x !=null;
			if (!cond)
			{
				// lightOut is not reset on this path and keeps the value from an earlier run.
				errorMessage.Value = "Component is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if (cond == matchCond)
				{
					// Reached for every input that passed the check, since cond equals matchCond
					// here. The returned value goes out with no null check.
					lightOut.Value = _x.light;
					ActivateTrigger();
				}
			}
		}
	}
}
