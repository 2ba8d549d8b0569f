/*
 * Reads the constantForce property of a Component input on entry. It writes the value to its
 * output and fires Exit, or fires Error if the input is absent.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return constantForce (ConstantForce) property of Component
	/// 
	/// Input parameters:
	///  - Component (Component)
	/// 
	/// Output parameters:
	///  - constantForce (ConstantForce)
	///  - errorMessage (String)
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of Component")]
	[VisualLogicBlock("constantForce",
	                  "UnityEngine/Component",
	                  ParentName = "Component Get")]
	public class ComponentconstantForceGet : LogicBlock
	{
		public Variable ComponentIn = new Variable(VariableDataType.Component);
		/// <summary>
		/// The lowercase field name differs from the property it holds, constantForce, but the
		/// property read below is what fills it.
		/// </summary>
		public Variable constantforceOut = new Variable(VariableDataType.ConstantForce);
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
			// A value of another type becomes null through as, and is reported with the same null
			// message.
			UnityEngine.Component _x = ComponentIn.Value as UnityEngine.Component;
			bool cond = _x !=null;
			if (!cond)
			{
				errorMessage.Value = "Component is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				// cond is already true on this branch and matchCond is true, so this test always
				// passes here.
				if (cond == matchCond)
				{
					// The value is stored without a null check, so a component lacking a
					// ConstantForce can still lead to Exit.
					constantforceOut.Value = _x.constantForce;
					ActivateTrigger();
				}
			}
		}
	}
}
