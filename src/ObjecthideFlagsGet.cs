/*
 * Reads the hideFlags of a UnityEngine.Object into hideflagsOut and fires the plain trigger. When
 * the input is null, destroyed or not a UnityEngine.Object, it sets errorMessage and fires Error
 * instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Extensions.Unity;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of UnityEngine.Object")]
	[VisualLogicBlock("hideFlags", "UnityEngine/Object", ParentName = "Object Get")]
	public class ObjecthideFlagsGet : LogicBlock
	{
		public Variable ObjectIn;
		public Variable hideflagsOut;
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

			// Past the guard, isNotNull is true, so this branch always runs and the method never
			// ends without firing a trigger.
			if (isNotNull == condition)
			{
				hideflagsOut.Value = obj.hideFlags;

				ActivateTrigger();
				return;
			}

		}
	}
}
