/*
 * Returns the GameObject that a Component input is attached to, firing Exit with it, or fires
 * Error when the input is null or not a Component.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return gameObject (GameObject) property of Component
	/// 
	/// Input parameters:
	///  - Component (Component)
	/// 
	/// Output parameters:
	///  - gameObject (GameObject)
	///  - errorMessage (String)
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of Component")]
	[VisualLogicBlock("gameObject",
	                  "UnityEngine/Component",
	                  ParentName = "Component Get")]
	public class ComponentgameObjectGet : LogicBlock
	{
		public Variable ComponentIn = new Variable(VariableDataType.Component);
		public Variable gameobjectOut = new Variable(VariableDataType.GameObject);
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
			// The as cast avoids an exception for wrong input types, mapping them to null instead.
			UnityEngine.Component _x = ComponentIn.Value as UnityEngine.Component;
			bool cond = _x !=null;
			if (!cond)
			{
				// The message says NULL even when the cause was a value of the wrong type.
				errorMessage.Value = "Component is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if (cond == matchCond)
				{
					// In Unity, a live component always belongs to a GameObject, so this output is
					// set whenever the earlier check passed.
					gameobjectOut.Value = _x.gameObject;
					ActivateTrigger();
				}
			}
		}
	}
}
