/*
 * Wraps MonoBehaviour.CompareTag as a branching visual logic block. In casts the instance input,
 * compares its tag with tagIn and stores the boolean in result. It then copies tagIn to tagOut and
 * reads result back. A true result calls ActivateTrigger() without a name, and a false one fires
 * "FALSE".
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("CompareTag", "UnityEngine/MonoBehaviour",
			  ParentName = "[Inherited] MonoBehaviour Do")]
	[VisualLogicBlockDescription(
		"MonoBehaviour.CompareTag()\r\n\r\n" +
		"Input parameters:\r\n" + 
		" - MonoBehaviour Instance (MonoBehaviour)\r\n" +
		" - tag (String)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - tag (String)\r\n" +
		" - result (Boolean)\r\n"
		)
	]
	public class MonoBehaviourCompareTagDo
		: LogicBlock
	{
		public Variable MonoBehaviourIn;
		public Variable errorMessage;
		public Variable tagIn;
		public Variable tagOut;
		public Variable result;
		
		public MonoBehaviourCompareTagDo()
		{
		}

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// This is a direct cast, not an as-cast, and there is no Error trigger. Input of
			// another type throws InvalidCastException before result or tagOut is written.
			UnityEngine.MonoBehaviour inMonoBehaviour = (UnityEngine.MonoBehaviour)MonoBehaviourIn.Value;

			// Do stuff.
			result.Value = inMonoBehaviour.CompareTag((string)tagIn.Value);
			tagOut.Value = tagIn.Value;
			
			if ((bool)result.Value)
			{
				// TRUE TRIGGER
				ActivateTrigger();
			}
			else 
			{
				// FALSE TRIGGER
				ActivateTrigger("FALSE");
			}
		}
	}
}
