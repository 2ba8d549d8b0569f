/*
 * Wraps four MonoBehaviour.SendMessage overloads as visual logic blocks, one class each: name with
 * value and options, name with value, name alone, and name with options. Every In follows the same
 * order. It first as-casts the instance input and exits through errorMessage and "Error" when that
 * gives null. It then makes the SendMessage call and echoes each input to its matching Out
 * variable. Finally it stores the instance itself in result and calls ActivateTrigger() without a
 * name. Because the echoes come after the call, an exception from the call or an unboxing cast
 * leaves every output as it was.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessage", "UnityEngine/MonoBehaviour",
			  ParentName = "[Inherited] MonoBehaviour Do")]
	[VisualLogicBlockDescription(
		"MonoBehaviour.SendMessage()\r\n\r\n" +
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
	public class MonoBehaviourSendMessageDo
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
		/// SendMessage returns nothing, so result carries the target instance forward instead.
		/// </summary>
		public Variable result;
		
		public MonoBehaviourSendMessageDo()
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

			// Null, non-MonoBehaviour and destroyed instances all take this branch, the last
			// through Unity's == overload. No message is sent in that case.
			if (inMonoBehaviour == null) {
				errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Do stuff.
			inMonoBehaviour.SendMessage((string)methodNameIn.Value, (object)valueIn.Value, (SendMessageOptions)optionsIn.Value);
			// The (SendMessageOptions) unboxing in the call needs optionsIn to hold that enum or
			// its underlying integer. Anything else throws before these echoes run.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = inMonoBehaviour;
			
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Same flow as the block above but without an options input. The call therefore uses the
	/// two-argument SendMessage overload, and Unity's default SendMessageOptions apply.
	/// </summary>
	[VisualLogicBlock("SendMessage", "UnityEngine/MonoBehaviour",
			  ParentName = "[Inherited] MonoBehaviour Do")]
	[VisualLogicBlockDescription(

		"MonoBehaviour.SendMessage()\r\n\r\n" +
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
	[Obsolete]
	public class MonoBehaviourSendMessageDo1
		: LogicBlock
	{
		public Variable MonoBehaviourIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable result;
		
		public MonoBehaviourSendMessageDo1()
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
			inMonoBehaviour.SendMessage((string)methodNameIn.Value, (object)valueIn.Value);
			// valueIn is handed to the receivers as-is and echoed unchanged, so a null value sends
			// a null argument.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = inMonoBehaviour;
			
			ActivateTrigger();
		}
	}
	/// <summary>
	/// In this name-only form, receivers are called with no argument and Unity's default options.
	/// result still gets the instance.
	/// </summary>
	[VisualLogicBlock("SendMessage", "UnityEngine/MonoBehaviour",
			  ParentName = "[Inherited] MonoBehaviour Do")]
	[VisualLogicBlockDescription(
		"MonoBehaviour.SendMessage()\r\n\r\n" +
		"Input parameters:\r\n" + 
		" - MonoBehaviour Instance (MonoBehaviour)\r\n" +
		" - methodName (String)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - methodName (String)\r\n"
		)
	]
	[Obsolete]
	public class MonoBehaviourSendMessageDo2
		: LogicBlock
	{
		public Variable MonoBehaviourIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable result;
		
		public MonoBehaviourSendMessageDo2()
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
			inMonoBehaviour.SendMessage((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// result is set even though the call returns nothing, the same as in the other send
			// blocks here.
			result.Value = inMonoBehaviour;
			
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Name plus options, with no value: the call goes to the SendMessage(string,
	/// SendMessageOptions) overload.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("SendMessage", "UnityEngine/MonoBehaviour",
			  ParentName = "[Inherited] MonoBehaviour Do")]
	[VisualLogicBlockDescription(
		"MonoBehaviour.SendMessage()\r\n\r\n" +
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
	public class MonoBehaviourSendMessageDo3
		: LogicBlock
	{
		public Variable MonoBehaviourIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;
		
		public MonoBehaviourSendMessageDo3()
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
			inMonoBehaviour.SendMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// optionsOut echoes the boxed input as given, not the enum produced by the cast. An
			// integer input stays an integer here.
			optionsOut.Value = optionsIn.Value;
			result.Value = inMonoBehaviour;
			
			ActivateTrigger();
		}
	}
}
