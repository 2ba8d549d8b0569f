/*
 * Wraps MonoBehaviour.GetComponents(Type), which returns every matching component on the
 * instance's game object as an array. In sends a null, wrong-typed or destroyed instance to
 * errorMessage and "Error". Otherwise it stores the array in result, copies typeIn to typeOut and
 * calls ActivateTrigger() without a name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponents", "UnityEngine/MonoBehaviour",
			  ParentName = "[Inherited] MonoBehaviour Do")]
	[VisualLogicBlockDescription(
		"MonoBehaviour.GetComponents()\r\n\r\n" +
		"Input parameters:\r\n" + 
		" - MonoBehaviour Instance (MonoBehaviour)\r\n" +
		" - type (Type)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - type (Type)\r\n" +
		" - result (Component[])\r\n"
		)
	]
	[Obsolete]
	public class MonoBehaviourGetComponentsDo
		: LogicBlock
	{
		public Variable MonoBehaviourIn;
		public Variable errorMessage;
		public Variable typeIn;
		public Variable typeOut;
		public Variable result;
		
		public MonoBehaviourGetComponentsDo()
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
			result.Value = inMonoBehaviour.GetComponents((Type)typeIn.Value);
			// The array is stored as returned. An object with no matching component gives an empty
			// array, not null.
			typeOut.Value = typeIn.Value;
			
			ActivateTrigger();
		}
	}

}
