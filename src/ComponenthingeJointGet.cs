/*
 * Fetches the hingeJoint property of a Component input on entry. It fires Exit with it, or fires
 * Error with a fixed message when the input is absent or of another type.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return hingeJoint (HingeJoint) property of Component
	/// 
	/// Input parameters:
	///  - Component (Component)
	/// 
	/// Output parameters:
	///  - hingeJoint (HingeJoint)
	///  - errorMessage (String)
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of Component")]
	[VisualLogicBlock("hingeJoint",
	                  "UnityEngine/Component",
	                  ParentName = "Component Get")]
	public class ComponenthingeJointGet : LogicBlock
	{
		public Variable ComponentIn = new Variable(VariableDataType.Component);
		public Variable hingejointOut = new Variable(VariableDataType.HingeJoint);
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
			// Non-Component values turn into null through as, so they share the null error path.
			UnityEngine.Component _x = ComponentIn.Value as UnityEngine.Component;
			// Unity's overloaded != makes a destroyed component fail this test as well.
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
					// The value is stored unchecked, so a component without a HingeJoint can still
					// reach Exit.
					hingejointOut.Value = _x.hingeJoint;
					ActivateTrigger();
				}
			}
		}
	}
}
