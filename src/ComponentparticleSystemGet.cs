/*
 * Reads the particleSystem property of a Component input on entry and passes it out with Exit. It
 * fires Error with a fixed message when the input is missing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return particleSystem (ParticleSystem) property of Component
	/// 
	/// Input parameters:
	///  - Component (Component)
	/// 
	/// Output parameters:
	///  - particleSystem (ParticleSystem)
	///  - errorMessage (String)
	/// </summary>
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of Component")]
	[VisualLogicBlock("particleSystem",
	                  "UnityEngine/Component",
	                  ParentName = "Component Get")]
	public class ComponentparticleSystemGet : LogicBlock
	{
		public Variable ComponentIn = new Variable(VariableDataType.Component);
		public Variable particlesystemOut = new Variable(VariableDataType.ParticleSystem);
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
			// Any input that is not a Component becomes null, sharing the missing-input path.
			UnityEngine.Component _x = ComponentIn.Value as UnityEngine.Component;
			// A destroyed component compares equal to null under Unity's overloaded operator, so
			// it fails here too.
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
					// The result is stored without a null check, so a component with no
					// ParticleSystem may still take the Exit path.
					particlesystemOut.Value = _x.particleSystem;
					ActivateTrigger();
				}
			}
		}
	}
}
