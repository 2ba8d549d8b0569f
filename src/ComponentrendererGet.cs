/*
 * Fetches the renderer property of a Component input on entry, outputting it with Exit. A null or
 * wrong-typed input fires Error with a message instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return renderer (Renderer) property of Component
	/// 
	/// Input parameters:
	///  - Component (Component)
	/// 
	/// Output parameters:
	///  - renderer (Renderer)
	///  - errorMessage (String)
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return renderer (Renderer) property of Component")]
	[VisualLogicBlock("renderer",
	                  "UnityEngine/Component",
	                  ParentName = "Component Get")]
	public class ComponentrendererGet : LogicBlock
	{
		public Variable ComponentIn = new Variable(VariableDataType.Component);
		public Variable rendererOut = new Variable(VariableDataType.Renderer);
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
			// The as cast maps wrong types to null instead of throwing an exception.
			UnityEngine.Component _x = ComponentIn.Value as UnityEngine.Component;
			bool cond = _x !=null;
			if (!cond)
			{
				// Only errorMessage is written on this path, and rendererOut keeps its previous
				// value.
				errorMessage.Value = "Component is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if (cond == matchCond)
				{
					// Reached for every input that passed the check. The returned renderer itself
					// goes out unchecked before the exit trigger.
					rendererOut.Value = _x.renderer;
					ActivateTrigger();
				}
			}
		}
	}
}
