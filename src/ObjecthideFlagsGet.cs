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

			// A destroyed or wrongly typed object goes to the Error exit.
			var obj4 = ObjectIn.Value as UnityEngine.Object;
			var result5 = obj4 != null;

			if (!result5)
			{
				errorMessage.Value = "Object is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (result5 == condition)
			{
				// The enum is stored boxed, not as an int.
				hideflagsOut.Value = obj4.hideFlags;

				ActivateTrigger();
				return;
			}

		}
	}
}
