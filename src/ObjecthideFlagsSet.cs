/*
 * Writes a hideFlags value onto a UnityEngine.Object, passes the object on through ObjectOut and
 * fires the plain trigger. A null, destroyed or wrong-typed input sets errorMessage and fires
 * Error without changing anything.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Extensions.Unity;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of UnityEngine.Object")]
	[VisualLogicBlock("hideFlags", "UnityEngine/Object", ParentName = "Object Set")]
	public class ObjecthideFlagsSet : LogicBlock
	{
		public Variable ObjectIn;
		public Variable hideFlagsIn;
		public Variable ObjectOut;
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

			if (isNotNull == condition)
			{
				// hideFlagsIn is unboxed as an int and converted to HideFlags, so combined flags
				// carry over as one integer; for example, 1 | 2 arrives as 3.
				obj.hideFlags = (HideFlags) (int) hideFlagsIn.Value;
				ObjectOut.Value = obj;

				ActivateTrigger();
				return;
			}

		}
	}
}
