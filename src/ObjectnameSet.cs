/*
 * Renames a UnityEngine.Object from nameIn, passes the object on through ObjectOut and fires the
 * plain trigger. A null, destroyed or wrong-typed input sets errorMessage, fires Error and leaves
 * ObjectOut unchanged.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Extensions.Unity;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets name (String) property of UnityEngine.Object")]
	[VisualLogicBlock("name", "UnityEngine/Object", ParentName = "Object Set")]
	public class ObjectnameSet : LogicBlock
	{
		public Variable ObjectIn;
		public Variable nameIn;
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
				// nameIn is cast to string, so a non-string value throws here before ObjectOut is
				// written, while null is passed on as the new name.
				obj.name = (string) nameIn.Value;
				ObjectOut.Value = obj;

				ActivateTrigger();
				return;
			}

		}
	}
}
