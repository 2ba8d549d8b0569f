/*
 * Wraps the GetComponentsInChildren(Type, bool) overload. Here includeInactiveIn decides whether
 * components on inactive children are gathered as well. In reports a null, wrong-typed or
 * destroyed instance through errorMessage and "Error". Otherwise it stores the resulting array in
 * result, echoes both inputs to their Out variables and calls ActivateTrigger() without a name.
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
		" - includeInactive (Boolean)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - t (Type)\r\n" +
		" - includeInactive (Boolean)\r\n" +
		" - result (Component[])\r\n"
		)
	]
	public class MonoBehaviourGetComponentsInChildrenDo1
		: LogicBlock
	{
		public Variable MonoBehaviourIn;
		public Variable errorMessage;
		public Variable tIn;
		public Variable tOut;
		public Variable includeInactiveIn;
		public Variable includeInactiveOut;
		public Variable result;

		public MonoBehaviourGetComponentsInChildrenDo1()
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
			result.Value = inMonoBehaviour.GetComponentsInChildren(
				(Type)tIn.Value, (bool)includeInactiveIn.Value);
			// The (bool) unboxing in the call needs includeInactiveIn to hold a boolean. A null or
			// any other type throws before tOut and includeInactiveOut are written. The echoes
			// copy the original boxed values unchanged.
			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;
			
			ActivateTrigger();
		}
	}
}
