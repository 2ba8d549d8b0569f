/*
 * Fetches the collider property of a Component input on entry. It fires Exit with that value, or
 * fires Error with a fixed message when the input is missing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return collider (Collider) property of Component
	/// 
	/// Input parameters:
	///  - Component (Component)
	/// 
	/// Output parameters:
	///  - collider (Collider)
	///  - errorMessage (String)
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return collider (Collider) property of Component")]
	[VisualLogicBlock("collider",
	                  "UnityEngine/Component",
	                  ParentName = "Component Get")]
	public class ComponentcolliderGet : LogicBlock
	{
		public Variable ComponentIn = new Variable(VariableDataType.Component);
		public Variable colliderOut = new Variable(VariableDataType.Collider);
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
			UnityEngine.Component _x = ComponentIn.Value as UnityEngine.Component;
			// Unity's overloaded != treats destroyed objects as null, so a component destroyed
			// earlier also takes the Error path.
			bool cond = _x !=null;
			if (!cond)
			{
				errorMessage.Value = "Component is NULL";
				// Error is fired without touching colliderOut, which keeps the value from any
				// earlier run.
				ActivateTrigger("Error");
			}
			else
			{
				if (cond == matchCond)
				{
					// Only reached once the cast and null check have passed. The returned collider
					// is not itself checked.
					colliderOut.Value = _x.collider;
					ActivateTrigger();
				}
			}
		}
	}
}
