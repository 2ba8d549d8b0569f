/*
 * Returns the transform of a Component input on entry, firing Exit with it, or fires Error when
 * the input is missing or of another type.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return transform (Transform) property of Component
	/// 
	/// Input parameters:
	///  - Component (Component)
	/// 
	/// Output parameters:
	///  - transform (Transform)
	///  - errorMessage (String)
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return transform (Transform) property of Component")]
	[VisualLogicBlock("transform",
	                  "UnityEngine/Component",
	                  ParentName = "Component Get")]
	public class ComponenttransformGet : LogicBlock
	{
		public Variable ComponentIn = new Variable(VariableDataType.Component);
		public Variable transformOut = new Variable(VariableDataType.Transform);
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
			// Using as keeps wrong-typed inputs from throwing and sends them to the Error branch
			// as null.
			UnityEngine.Component _x = ComponentIn.Value as UnityEngine.Component;
			// Unity's overloaded != makes destroyed components count as null here too.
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
					// Every Unity GameObject has a Transform, so for a live component this output
					// is always set before Exit fires.
					transformOut.Value = _x.transform;
					ActivateTrigger();
				}
			}
		}
	}
}
