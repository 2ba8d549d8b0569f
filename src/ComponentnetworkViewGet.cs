/*
 * Reads the networkView property of a Component input on entry and outputs it with Exit. A null or
 * wrong-typed input fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return networkView (NetworkView) property of Component
	/// 
	/// Input parameters:
	///  - Component (Component)
	/// 
	/// Output parameters:
	///  - networkView (NetworkView)
	///  - errorMessage (String)
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of Component")]
	[VisualLogicBlock("networkView",
	                  "UnityEngine/Component",
	                  ParentName = "Component Get")]
	public class ComponentnetworkViewGet : LogicBlock
	{
		public Variable ComponentIn = new Variable(VariableDataType.Component);
		public Variable networkviewOut = new Variable(VariableDataType.NetworkView);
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
			// The as cast yields null for anything that is not a Component, so no cast exception
			// reaches the caller.
			UnityEngine.Component _x = ComponentIn.Value as UnityEngine.Component;
			// Unity's overloaded != also counts destroyed components as null.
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
					// The property result is written as returned, null or not, and the exit
					// trigger follows.
					networkviewOut.Value = _x.networkView;
					ActivateTrigger();
				}
			}
		}
	}
}
