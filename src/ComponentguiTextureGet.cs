/*
 * Reads the guiTexture property of a Component input on entry and outputs it with Exit. A null or
 * wrong-typed input fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return guiTexture (GUITexture) property of Component
	/// 
	/// Input parameters:
	///  - Component (Component)
	/// 
	/// Output parameters:
	///  - guiTexture (GUITexture)
	///  - errorMessage (String)
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of Component")]
	[VisualLogicBlock("guiTexture",
	                  "UnityEngine/Component",
	                  ParentName = "Component Get")]
	public class ComponentguiTextureGet : LogicBlock
	{
		public Variable ComponentIn = new Variable(VariableDataType.Component);
		public Variable guitextureOut = new Variable(VariableDataType.GUITexture);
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
			// The as cast returns null instead of throwing when the input holds another type.
			UnityEngine.Component _x = ComponentIn.Value as UnityEngine.Component;
			bool cond = _x !=null;
			if (!cond)
			{
				// Only errorMessage changes on this path. guitextureOut keeps its previous value.
				errorMessage.Value = "Component is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if (cond == matchCond)
				{
					// Set only after the null check passes. The returned value may itself be null
					// and is not checked before the exit trigger fires.
					guitextureOut.Value = _x.guiTexture;
					ActivateTrigger();
				}
			}
		}
	}
}
