/*
 * Fetches the particleEmitter property of a Component input on entry and fires Exit with it. When
 * the input is null or not a Component, it fires Error with a message instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return particleEmitter (ParticleEmitter) property of Component
	/// 
	/// Input parameters:
	///  - Component (Component)
	/// 
	/// Output parameters:
	///  - particleEmitter (ParticleEmitter)
	///  - errorMessage (String)
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of Component")]
	[VisualLogicBlock("particleEmitter",
	                  "UnityEngine/Component",
	                  ParentName = "Component Get")]
	public class ComponentparticleEmitterGet : LogicBlock
	{
		public Variable ComponentIn = new Variable(VariableDataType.Component);
		public Variable particleemitterOut = new Variable(VariableDataType.ParticleEmitter);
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
			// Using as rather than a direct cast keeps wrong input types on the error path instead
			// of throwing.
			UnityEngine.Component _x = ComponentIn.Value as UnityEngine.Component;
			bool cond = _x !=null;
			if (!cond)
			{
				// particleemitterOut is left untouched here and keeps any earlier value.
				errorMessage.Value = "Component is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if (cond == matchCond)
				{
					// Runs only after the check passes, since cond equals matchCond on this
					// branch. The returned value is not checked before Exit fires.
					particleemitterOut.Value = _x.particleEmitter;
					ActivateTrigger();
				}
			}
		}
	}
}
