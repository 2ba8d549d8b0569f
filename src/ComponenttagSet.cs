/*
 * Sets the tag of a Component input from a string input on entry, passes the same component on
 * through its output and fires Exit. It fires Error with a fixed message when the input is null or
 * not a Component.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets tag (String) property of Component
	/// 
	/// Input parameters:
	///  - Component (Component)
	///  - tag (String)
	/// 
	/// Output parameters:
	///  - Component (Component)
	///  - errorMessage (String)
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Sets tag (String) property of Component")]
	[VisualLogicBlock("tag",
	                  "UnityEngine/Component",
	                  ParentName = "Component Set")]
	public class ComponenttagSet : LogicBlock
	{
		public Variable ComponentIn = new Variable(VariableDataType.Component);
		public Variable tagIn = new Variable(VariableDataType.String);
		/// <summary>
		/// Receives the same object that came in, not a copy, and is written only after the tag has
		/// been set.
		/// </summary>
		public Variable ComponentOut = new Variable(VariableDataType.Component);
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
			// Only the component input is checked. tagIn is cast later without any null or type
			// test.
			UnityEngine.Component _x = ComponentIn.Value as UnityEngine.Component;
			bool cond = _x !=null;
			if (!cond)
			{
				errorMessage.Value = "Component is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if (cond == matchCond)
				{
					// Setting a Component's tag changes its GameObject's tag. Unity throws for a
					// tag not defined in the project, and there is no catch here to handle it.
					_x.tag = (string)tagIn.Value;
					// This follows the tag assignment, so if that assignment throws, ComponentOut
					// and Exit are never reached.
					ComponentOut.Value = _x;
					ActivateTrigger();
				}
			}
		}
	}
}
