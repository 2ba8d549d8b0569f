/*
 * Wraps MonoBehaviour.GetComponentInChildren(Type), which searches the instance's game object and
 * its children. In turns a null, wrong-typed or destroyed instance into an errorMessage plus the
 * "Error" trigger. Otherwise it stores the found component in result, copies tIn to tOut and calls
 * ActivateTrigger() without a name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/MonoBehaviour",
			  ParentName = "[Inherited] MonoBehaviour Do")]
	[VisualLogicBlockDescription(
		"MonoBehaviour.GetComponentInChildren()\r\n\r\n" +
		"Input parameters:\r\n" + 
		" - MonoBehaviour Instance (MonoBehaviour)\r\n" +
		" - t (Type)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - t (Type)\r\n" +
		" - result (Component)\r\n"
		)
	]
	public class MonoBehaviourGetComponentInChildrenDo
		: LogicBlock
	{
		public Variable MonoBehaviourIn;
		public Variable errorMessage;
		public Variable tIn;
		public Variable tOut;
		public Variable result;

		public MonoBehaviourGetComponentInChildrenDo()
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
			result.Value = inMonoBehaviour.GetComponentInChildren((Type)tIn.Value);
			// tOut is written only after the lookup returns. If the (Type) cast or the call
			// throws, neither result nor tOut changes.
			tOut.Value = tIn.Value;
			
			ActivateTrigger();
		}
	}
}
