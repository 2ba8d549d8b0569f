/*
 * Wraps MonoBehaviour.GetComponentsInChildren(Type), which collects matching components from the
 * instance's game object and its children into an array. In reports a null, wrong-typed or
 * destroyed instance through errorMessage and "Error". Otherwise it stores the array in result,
 * copies tIn to tOut and calls ActivateTrigger() without a name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/MonoBehaviour",
			  ParentName = "[Inherited] MonoBehaviour Do")]
	[VisualLogicBlockDescription(
		"MonoBehaviour.GetComponentsInChildren()\r\n\r\n" +
		"Input parameters:\r\n" + 
		" - MonoBehaviour Instance (MonoBehaviour)\r\n" +
		" - t (Type)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - t (Type)\r\n" +
		" - result (Component[])\r\n"
		)
	]
	public class MonoBehaviourGetComponentsInChildrenDo
		: LogicBlock
	{
		public Variable MonoBehaviourIn;
		public Variable errorMessage;
		public Variable tIn;
		public Variable tOut;
		public Variable result;

		public MonoBehaviourGetComponentsInChildrenDo()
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

			// This check covers null input, a value that is not a MonoBehaviour and, through
			// Unity's == overload, a destroyed one.
			if (inMonoBehaviour == null) {
				errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Do stuff.
			result.Value = inMonoBehaviour.GetComponentsInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			
			ActivateTrigger();
		}
	}
}
