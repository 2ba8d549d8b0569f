/*
 * Fetches the camera property of a Component input on entry. It fires Exit with the value, or
 * fires Error when no usable Component was supplied.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return camera (Camera) property of Component
	/// 
	/// Input parameters:
	///  - Component (Component)
	/// 
	/// Output parameters:
	///  - camera (Camera)
	///  - errorMessage (String)
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return camera (Camera) property of Component")]
	[VisualLogicBlock("camera",
	                  "UnityEngine/Component",
	                  ParentName = "Component Get")]
	public class ComponentcameraGet : LogicBlock
	{
		public Variable ComponentIn = new Variable(VariableDataType.Component);
		public Variable cameraOut = new Variable(VariableDataType.Camera);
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
			// The as cast turns a non-Component value into null rather than throwing.
			UnityEngine.Component _x = ComponentIn.Value as UnityEngine.Component;
			bool cond = _x !=null;
			if (!cond)
			{
				// errorMessage is the only output written on this branch, so cameraOut keeps its
				// previous value.
				errorMessage.Value = "Component is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if (cond == matchCond)
				{
					// The property result is passed on unchecked. A component without a camera can
					// still take the Exit path.
					cameraOut.Value = _x.camera;
					ActivateTrigger();
				}
			}
		}
	}
}
