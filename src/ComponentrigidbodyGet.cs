/*
 * Reads the rigidbody property of a Component input on entry and outputs it with Exit. If the
 * input is absent or not a Component, it fires Error with a fixed message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return rigidbody (Rigidbody) property of Component
	/// 
	/// Input parameters:
	///  - Component (Component)
	/// 
	/// Output parameters:
	///  - rigidbody (Rigidbody)
	///  - errorMessage (String)
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of Component")]
	[VisualLogicBlock("rigidbody",
	                  "UnityEngine/Component",
	                  ParentName = "Component Get")]
	public class ComponentrigidbodyGet : LogicBlock
	{
		public Variable ComponentIn = new Variable(VariableDataType.Component);
		public Variable rigidbodyOut = new Variable(VariableDataType.Rigidbody);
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
			// Values of other types become null through as and take the same Error branch.
			UnityEngine.Component _x = ComponentIn.Value as UnityEngine.Component;
			// Unity's overloaded != means a destroyed component also fails this check.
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
					// The value is stored without a null check, so a component lacking a Rigidbody
					// can still lead to Exit.
					rigidbodyOut.Value = _x.rigidbody;
					ActivateTrigger();
				}
			}
		}
	}
}
