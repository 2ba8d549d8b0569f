/*
 * Reads the guiText property of a Component input on entry. It fires Exit with the value, or fires
 * Error with a fixed message when the input cannot be used.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return guiText (GUIText) property of Component
	/// 
	/// Input parameters:
	///  - Component (Component)
	/// 
	/// Output parameters:
	///  - guiText (GUIText)
	///  - errorMessage (String)
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of Component")]
	[VisualLogicBlock("guiText",
	                  "UnityEngine/Component",
	                  ParentName = "Component Get")]
	public class ComponentguiTextGet : LogicBlock
	{
		public Variable ComponentIn = new Variable(VariableDataType.Component);
		public Variable guitextOut = new Variable(VariableDataType.GUIText);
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
			// Any value that is not a Component, including an unset input, ends up null here.
			UnityEngine.Component _x = ComponentIn.Value as UnityEngine.Component;
			// Destroyed Unity objects compare equal to null through Unity's overloaded operator,
			// so they also fail this check.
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
					// The property result goes to the output as is, with no null check before the
					// exit trigger.
					guitextOut.Value = _x.guiText;
					ActivateTrigger();
				}
			}
		}
	}
}
