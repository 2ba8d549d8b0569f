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
				// The flags must arrive as a boxed int; a boxed HideFlags enum would throw on the
				// int unbox.
				obj4.hideFlags = (HideFlags) (int) hideFlagsIn.Value;
				// The object is passed on so blocks can be chained after setting the flags.
				ObjectOut.Value = obj4;

				ActivateTrigger();
				return;
			}

		}
	}
}
