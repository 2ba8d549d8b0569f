/*
 * Outputs the tag of a Component input on entry and fires Exit. It fires Error with a fixed
 * message when no usable Component was supplied.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return tag (String) property of Component
	/// 
	/// Input parameters:
	///  - Component (Component)
	/// 
	/// Output parameters:
	///  - tag (String)
	///  - errorMessage (String)
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return tag (String) property of Component")]
	[VisualLogicBlock("tag",
	                  "UnityEngine/Component",
	                  ParentName = "Component Get")]
	public class ComponenttagGet : LogicBlock
	{
		public Variable ComponentIn = new Variable(VariableDataType.Component);
		public Variable tagOut = new Variable(VariableDataType.String);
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
			// The as cast turns a non-Component input into null instead of throwing.
			UnityEngine.Component _x = ComponentIn.Value as UnityEngine.Component;
			bool cond = _x !=null;
			if (!cond)
			{
				// The NULL message is used for a wrong-typed input as well as for an empty one.
				errorMessage.Value = "Component is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if (cond == matchCond)
				{
					// A Unity component's tag is its GameObject's tag, so every component on one
					// object reports the same value.
					tagOut.Value = _x.tag;
					ActivateTrigger();
				}
			}
		}
	}
}
