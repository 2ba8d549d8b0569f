/*
 * Exposes Camera.GetComponentsInChildren(Type, bool) as a visual logic block with an explicit
 * include-inactive flag. In reports a missing camera through errorMessage and Error. Otherwise it
 * stores the matching components in result, copies both inputs to their outputs and fires the exit
 * trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
	[VisualLogicBlockDescription(@"Camera.GetComponentsInChildren()

Input parameters:
 - Camera Instance (Camera)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[Obsolete]
	public class CameraGetComponentsInChildrenDo1 : LogicBlock
	{
		public Variable CameraIn;
		public Variable errorMessage;
		public Variable tIn;
		public Variable tOut;
		public Variable includeInactiveIn;
		public Variable includeInactiveOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			var _CameraIn = CameraIn.Value as Camera;
			if (_CameraIn == null)
			{
				errorMessage.Value = "Camera Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			// includeInactiveIn must hold a boxed bool. For example, true adds components on
			// inactive descendants to result. Null or any other type makes the unboxing throw
			// before result or either output is set.
			result.Value = _CameraIn.GetComponentsInChildren ((Type)tIn.Value, (bool)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger (); // exit trigger
		}
	}
}
