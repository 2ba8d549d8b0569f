/*
 * Wraps MonoBehaviour.GetComponent(string), which looks up a component by the type name held in
 * typeIn rather than by a Type. In rejects a null instance through errorMessage and "Error".
 * Otherwise it stores the component in result, echoes the name to typeOut and calls
 * ActivateTrigger() without a name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("GetComponent", "UnityEngine/MonoBehaviour",
			  ParentName = "[Inherited] MonoBehaviour Do")]
	[VisualLogicBlockDescription(
		"MonoBehaviour.GetComponent()\r\n\r\n" +
		"Input parameters:\r\n" + 
		" - MonoBehaviour Instance (MonoBehaviour)\r\n" +
		" - type (String)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - type (String)\r\n" +
		" - result (Component)\r\n"
		)
	]
	public class MonoBehaviourGetComponentDo1
		: LogicBlock
	{
		public Variable MonoBehaviourIn;
		public Variable errorMessage;
		public Variable typeIn;
		public Variable typeOut;
		public Variable result;
		
		public MonoBehaviourGetComponentDo1()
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

			// Null, wrong-typed and destroyed instances all land here, since Unity's == overload
			// treats a destroyed object as null. Returning early means result and typeOut keep
			// their previous values.
			if (inMonoBehaviour == null) {
				errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Do stuff.
			result.Value = inMonoBehaviour.GetComponent((string)typeIn.Value);
			// typeOut receives the original string, so it echoes exactly the name that was looked
			// up.
			typeOut.Value = typeIn.Value;
			
			ActivateTrigger();
		}
	}
}
