/*
 * Reads the animation property of a Component input on entry and writes it to the output, then
 * fires the exit trigger. If the input is absent or not a Component, it fires Error with a fixed
 * message instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return animation (Animation) property of Component
	/// 
	/// Input parameters:
	///  - Component (Component)
	/// 
	/// Output parameters:
	///  - animation (Animation)
	///  - errorMessage (String)
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return animation (Animation) property of Component")]
	[VisualLogicBlock("animation",
	                  "UnityEngine/Component",
	                  ParentName = "Component Get")]
	public class ComponentanimationGet : LogicBlock
	{
		public Variable ComponentIn = new Variable(VariableDataType.Component);
		public Variable animationOut = new Variable(VariableDataType.Animation);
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
			// The as cast yields null when the value is not a Component, so a wrong type takes the
			// same Error path as a missing one.
			UnityEngine.Component _x = ComponentIn.Value as UnityEngine.Component;
			bool cond = _x !=null;
			if (!cond)
			{
				errorMessage.Value = "Component is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				// This is only reached when cond is true, which equals matchCond, so every input
				// that passed the null check gets read.
				if (cond == matchCond)
				{
					// The value is stored exactly as returned, with no null check before Exit
					// fires.
					animationOut.Value = _x.animation;
					ActivateTrigger();
				}
			}
		}
	}
}
