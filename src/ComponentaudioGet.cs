/*
 * Reads the audio property of a Component input on entry and fires Exit. If the input is null or
 * not a Component, it fires Error with a message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return audio (AudioSource) property of Component
	/// 
	/// Input parameters:
	///  - Component (Component)
	/// 
	/// Output parameters:
	///  - audio (AudioSource)
	///  - errorMessage (String)
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return audio (AudioSource) property of Component")]
	[VisualLogicBlock("audio",
	                  "UnityEngine/Component",
	                  ParentName = "Component Get")]
	public class ComponentaudioGet : LogicBlock
	{
		public Variable ComponentIn = new Variable(VariableDataType.Component);
		public Variable audioOut = new Variable(VariableDataType.AudioSource);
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
			// Any input that is not a Component becomes null here and so falls into the Error
			// branch.
			UnityEngine.Component _x = ComponentIn.Value as UnityEngine.Component;
			// Unity overloads != for its objects, so a destroyed component also counts as null
			// here.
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
					// Whatever the property returns, including null, is written out and followed
					// by the exit trigger.
					audioOut.Value = _x.audio;
					ActivateTrigger();
				}
			}
		}
	}
}
