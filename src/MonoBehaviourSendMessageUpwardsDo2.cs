/*
 * Wraps the two SendMessageUpwards overloads that take no value: one with only a method name, one
 * with a name and SendMessageOptions. In each In, an as-cast of the instance input that gives null
 * writes errorMessage, fires "Error" and stops. Otherwise the message goes to the instance's game
 * object and its ancestors, the inputs are echoed and result takes the instance. Each then calls
 * ActivateTrigger() without a name.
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
		"\r\n" +
		"Output parameters:\r\n" +
		" - methodName (String)\r\n"
		)
	]
	[Obsolete]
	public class MonoBehaviourSendMessageUpwardsDo2
		: LogicBlock
	{
		public Variable MonoBehaviourIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable result;
		
		public MonoBehaviourSendMessageUpwardsDo2()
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

			// Unity's == overload makes a destroyed behaviour compare equal to null, so a
			// destroyed instance is also reported here as a NULL instance.
			if (inMonoBehaviour == null) {
				errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Do stuff.
			inMonoBehaviour.SendMessageUpwards((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// Receivers are called with no argument, so result only carries the target instance
			// onward.
			result.Value = inMonoBehaviour;
			
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Adds an options input. A boxed integer also unboxes to SendMessageOptions, and optionsOut
	/// echoes it unchanged.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/MonoBehaviour",
			  ParentName = "[Inherited] MonoBehaviour Do")]
	[VisualLogicBlockDescription(
		"MonoBehaviour.SendMessageUpwards()\r\n\r\n" +
		"Input parameters:\r\n" + 
		" - MonoBehaviour Instance (MonoBehaviour)\r\n" +
		" - methodName (String)\r\n" +
		" - options (SendMessageOptions)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - methodName (String)\r\n" +
		" - options (SendMessageOptions)\r\n"
		)
	]
	public class MonoBehaviourSendMessageUpwardsDo3
		: LogicBlock
	{
		public Variable MonoBehaviourIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;
		
		public MonoBehaviourSendMessageUpwardsDo3()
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
			inMonoBehaviour.SendMessageUpwards((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			// The instance is stored last, after both echoes and just before the trigger fires.
			result.Value = inMonoBehaviour;
			
			ActivateTrigger();
		}
	}
}
