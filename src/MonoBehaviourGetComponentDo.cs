/*
 * Wraps MonoBehaviour.GetComponent(Type) as a visual logic block. In checks the instance input
 * first. If the check passes, it writes the found component to result, copies typeIn to typeOut
 * and calls ActivateTrigger() without a name. A missing instance instead sets errorMessage and
 * fires "Error".
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponent", "UnityEngine/MonoBehaviour",
			  ParentName = "[Inherited] MonoBehaviour Do")]
	[VisualLogicBlockDescription(
		"MonoBehaviour.GetComponent()\r\n\r\n" +
		"Input parameters:\r\n" + 
		" - MonoBehaviour Instance (MonoBehaviour)\r\n" +
		" - type (Type)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - type (Type)\r\n" +
		" - result (Component)\r\n"
		)
	]
	[Obsolete]
	public class MonoBehaviourGetComponentDo
		: LogicBlock
	{
		public Variable MonoBehaviourIn;
		public Variable errorMessage;
		public Variable typeIn;
		public Variable typeOut;
		public Variable result;
		
		public MonoBehaviourGetComponentDo()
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

			// The as-cast turns null and non-MonoBehaviour input into null, and Unity's ==
			// overload also treats a destroyed object as null. All three cases return here and
			// leave result and typeOut untouched.
			if (inMonoBehaviour == null) {
				errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Do stuff.
			result.Value = inMonoBehaviour.GetComponent((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			
			ActivateTrigger();
		}
	}
}
