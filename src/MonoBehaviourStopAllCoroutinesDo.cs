/*
 * Wraps MonoBehaviour.StopAllCoroutines as a visual logic block. In rejects a null,
 * non-MonoBehaviour or destroyed instance through errorMessage and "Error". Otherwise it stops
 * every coroutine running on that behaviour, stores the instance in result and calls
 * ActivateTrigger() without a name.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("StopAllCoroutines", "UnityEngine/MonoBehaviour",
			  ParentName = "MonoBehaviour Do")]
	[VisualLogicBlockDescription(
		"MonoBehaviour.StopAllCoroutines()\r\n\r\n" +
		"Input parameters:\r\n" + 
		" - MonoBehaviour Instance (MonoBehaviour)\r\n" +
		"\r\n")
	]
	public class MonoBehaviourStopAllCoroutinesDo
		: LogicBlock
	{
		public Variable MonoBehaviourIn;
		public Variable errorMessage;
		public Variable result;
	
		public MonoBehaviourStopAllCoroutinesDo()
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
			inMonoBehaviour.StopAllCoroutines();
			
			// There are no other inputs to echo, so result is the only output written on success.
			result.Value = inMonoBehaviour;
			ActivateTrigger();
		}
	}
}
