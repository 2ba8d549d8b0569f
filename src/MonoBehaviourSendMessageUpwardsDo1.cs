/*
 * Wraps two MonoBehaviour.SendMessageUpwards overloads as visual logic blocks. Each calls the
 * named method on the instance's game object and on each of its ancestors. One passes a value and
 * options, the other only a value. Both In methods reject a null, non-MonoBehaviour or destroyed
 * instance through errorMessage and the "Error" trigger. Otherwise they send, echo their inputs,
 * store the instance in result and call ActivateTrigger() without a name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/MonoBehaviour",
			  ParentName = "[Inherited] MonoBehaviour Do")]
	[VisualLogicBlockDescription(
		"MonoBehaviour.SendMessageUpwards()\r\n\r\n" +
		"Input parameters:\r\n" + 
		" - MonoBehaviour Instance (MonoBehaviour)\r\n" +
		" - methodName (String)\r\n" +
		" - value (Object)\r\n" +
		" - options (SendMessageOptions)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - methodName (String)\r\n" +
		" - value (System.Object)\r\n" +
		" - options (SendMessageOptions)\r\n"
		)
	]
	[Obsolete]
	public class MonoBehaviourSendMessageUpwardsDo
		: LogicBlock
	{
		public Variable MonoBehaviourIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable optionsIn;
		public Variable optionsOut;
		/// <summary>
		/// Receives the instance after the send, because SendMessageUpwards has no return value to
		/// store.
		/// </summary>
		public Variable result;
		
		public MonoBehaviourSendMessageUpwardsDo()
		{
		}

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			MonoBehaviour	inMonoBehaviour = MonoBehaviourIn.Value as MonoBehaviour;

			if (inMonoBehaviour == null) {
				errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Do stuff.
			inMonoBehaviour.SendMessageUpwards((string)methodNameIn.Value, (object)valueIn.Value, (SendMessageOptions)optionsIn.Value);
			// The echoes follow the call. If the call or its (string) and (SendMessageOptions)
			// casts throw, methodNameOut, valueOut and optionsOut keep their earlier values.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = inMonoBehaviour;
			
			ActivateTrigger();
		}
	}

	/// <summary>
	/// In this value-only form no options are passed, so Unity's default SendMessageOptions apply
	/// to the upward send.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/MonoBehaviour",
			  ParentName = "[Inherited] MonoBehaviour Do")]
	[VisualLogicBlockDescription(
		"MonoBehaviour.SendMessageUpwards()\r\n\r\n" +
		"Input parameters:\r\n" + 
		" - MonoBehaviour Instance (MonoBehaviour)\r\n" +
		" - methodName (String)\r\n" +
		" - value (Object)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - methodName (String)\r\n" +
		" - value (System.Object)\r\n"
		)
	]
	public class MonoBehaviourSendMessageUpwardsDo1
		: LogicBlock
	{
		public Variable MonoBehaviourIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable result;
		
		public MonoBehaviourSendMessageUpwardsDo1()
		{
		}

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			MonoBehaviour	inMonoBehaviour = MonoBehaviourIn.Value as MonoBehaviour;

			if (inMonoBehaviour == null) {
				errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Do stuff.
			inMonoBehaviour.SendMessageUpwards((string)methodNameIn.Value, (object)valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			// result gets the instance, not anything from the receivers, which is the same for
			// every send block in this file.
			result.Value = inMonoBehaviour;
			
			ActivateTrigger();
		}
	}
}
