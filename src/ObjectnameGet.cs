/*
 * Reads the name of a UnityEngine.Object into nameOut and fires the plain trigger. When the input
 * is null, destroyed or not a UnityEngine.Object, it sets errorMessage and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Extensions.Unity;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return name (String) property of UnityEngine.Object")]
	[VisualLogicBlock("name", "UnityEngine/Object", ParentName = "Object Get")]
	public class ObjectnameGet : LogicBlock
	{
		public Variable ObjectIn;
		public Variable nameOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var condition = true;

			var obj = ObjectIn.Value as UnityEngine.Object;
			var isNotNull = obj != null;

			if (!isNotNull)
			{
				errorMessage.Value = "Object is NULL";
				ActivateTrigger("Error");
				return;
			}

			// This branch always runs once the guard has passed, because isNotNull is then true
			// and condition is fixed at true.
			if (isNotNull == condition)
			{
				nameOut.Value = obj.name;

				ActivateTrigger();
				return;
			}

		}
	}
}
