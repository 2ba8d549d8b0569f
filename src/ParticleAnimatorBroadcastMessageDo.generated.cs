/*
 * Exposes ParticleAnimator's inherited BroadcastMessage overloads and GetInstanceID as five visual
 * logic blocks, each marked obsolete. Every block registers "Exit" and "Error" outputs. Its In
 * entry reads the instance from ParticleAnimatorIn and sends a missing or mistyped instance to the
 * Error output with a message. Otherwise it calls the Unity method with the cast inputs. The
 * BroadcastMessage blocks copy each input to its matching output and put the instance itself in
 * result, while the GetInstanceID block puts the returned id there; the blocks share no state.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
#region Actions
	#region [obsolete] BroadcastMessage(string, object, SendMessageOptions)
		[VisualLogicBlock("BroadcastMessage", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Do")]
			[VisualLogicBlockDescription(@"ParticleAnimator.BroadcastMessage()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class ParticleAnimatorBroadcastMessageDo: LogicBlock
	{
		public Variable ParticleAnimatorIn;
		/// <summary>
		/// Written only on the Error path, so a successful run leaves whatever text it held before.
		/// </summary>
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable parameterIn;
		public Variable parameterOut;
		public Variable optionsIn;
		public Variable optionsOut;
		/// <summary>
		/// Receives the animator instance itself, since BroadcastMessage returns nothing, so a
		/// chain can keep working on the same object.
		/// </summary>
		public Variable result;

		/// <summary>
		/// Registers both outputs that In can take; "Error" is later fired by that exact name, so
		/// the two strings must stay in step.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

			[EntryTrigger]
			public void In()
		{
			// The as cast gives null both for a null input and for a value of another type, such
			// as a Transform, so both end on the same Error message rather than throwing.
			var instance = ParticleAnimatorIn.Value as ParticleAnimator;
			if (instance == null)
			{
				errorMessage.Value = "ParticleAnimator Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The string cast lets a null name through but throws InvalidCastException for a
			// non-string, and unboxing a null options value throws NullReferenceException. Either
			// exception skips the writes below, so outputs change only after a completed
			// broadcast.
			instance.BroadcastMessage((System.String)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			// Fired with no trigger name, unlike the Error path, and only after every output is
			// written so that downstream blocks read current values.
			ActivateTrigger();
		}
	}
	#endregion

	#region [obsolete] BroadcastMessage(string, object)
		[Obsolete]
		[VisualLogicBlock("BroadcastMessage", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Do")]
			[VisualLogicBlockDescription(@"ParticleAnimator.BroadcastMessage()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	public class ParticleAnimatorBroadcastMessageDo1: LogicBlock
	{
		public Variable ParticleAnimatorIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable parameterIn;
		public Variable parameterOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

			[EntryTrigger]
			public void In()
		{
			var instance = ParticleAnimatorIn.Value as ParticleAnimator;
			if (instance == null)
			{
				errorMessage.Value = "ParticleAnimator Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// With no options input to unbox, the name cast is the only conversion here that can
			// throw.
			instance.BroadcastMessage((System.String)methodNameIn.Value, parameterIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
	#endregion

	#region [obsolete] BroadcastMessage(string)
		[Obsolete]
		[VisualLogicBlock("BroadcastMessage", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Do")]
			[VisualLogicBlockDescription(@"ParticleAnimator.BroadcastMessage()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	public class ParticleAnimatorBroadcastMessageDo2: LogicBlock
	{
		public Variable ParticleAnimatorIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

			[EntryTrigger]
			public void In()
		{
			var instance = ParticleAnimatorIn.Value as ParticleAnimator;
			if (instance == null)
			{
				errorMessage.Value = "ParticleAnimator Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// A non-string value in methodNameIn throws InvalidCastException here, before
			// methodNameOut or result is set.
			instance.BroadcastMessage((System.String)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
	#endregion

	#region [obsolete] BroadcastMessage(string, SendMessageOptions)
		[Obsolete]
		[VisualLogicBlock("BroadcastMessage", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Do")]
			[VisualLogicBlockDescription(@"ParticleAnimator.BroadcastMessage()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	public class ParticleAnimatorBroadcastMessageDo3: LogicBlock
	{
		public Variable ParticleAnimatorIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

			[EntryTrigger]
			public void In()
		{
			var instance = ParticleAnimatorIn.Value as ParticleAnimator;
			if (instance == null)
			{
				errorMessage.Value = "ParticleAnimator Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Options are unboxed straight from optionsIn; a null there throws before
			// methodNameOut and optionsOut are written.
			instance.BroadcastMessage((System.String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
	#endregion

	#region [obsolete] GetInstanceID()
		[Obsolete]
		[VisualLogicBlock("GetInstanceID", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Do")]
			[VisualLogicBlockDescription(@"ParticleAnimator.GetInstanceID()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)

Output parameters:
 - result (Int32)
")]
	public class ParticleAnimatorGetInstanceIDDo: LogicBlock
	{
		public Variable ParticleAnimatorIn;
		public Variable errorMessage;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

			[EntryTrigger]
			public void In()
		{
			var instance = ParticleAnimatorIn.Value as ParticleAnimator;
			if (instance == null)
			{
				errorMessage.Value = "ParticleAnimator Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Here result holds the Int32 id rather than the instance, and no inputs are echoed to
			// outputs.
			result.Value = instance.GetInstanceID();
			ActivateTrigger();
		}
	}
	#endregion

#endregion // Actions
}
