/*
 * Outputs the name of a Component input on entry and fires Exit. If no usable Component was given,
 * it fires Error with a fixed message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return name (String) property of Component
	/// 
	/// Input parameters:
	///  - Component (Component)
	/// 
	/// Output parameters:
	///  - name (String)
	///  - errorMessage (String)
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return name (String) property of Component")]
	[VisualLogicBlock("name",
	                  "UnityEngine/Component",
	                  ParentName = "[Inherited] Component Get")]
	public class ComponentnameGet : LogicBlock
	{
		public Variable ComponentIn = new Variable(VariableDataType.Component);
		public Variable nameOut = new Variable(VariableDataType.String);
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
			// Values that are not Components become null here and go down the Error branch.
			UnityEngine.Component _x = ComponentIn.Value as UnityEngine.Component;
			bool cond = _x !=null;
			if (!cond)
			{
				// The same message covers both an unset input and a value of the wrong type.
				errorMessage.Value = "Component is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if (cond == matchCond)
				{
					// A Unity component's name is the name of the GameObject it is attached to, so
					// two components on one object yield the same string.
					nameOut.Value = _x.name;
					ActivateTrigger();
				}
			}
		}
	}
}
