/*
 * Obsolete two-argument GetComponentsInChildren block. Like TransformGetComponentsInChildrenDo, it
 * searches the GameObject and its descendants for type tIn, but includeInactiveIn decides whether
 * inactive objects count. Both inputs are echoed to their outputs only after the call returns, and
 * a missing Transform goes to Error.
 */
#region Namespaces

using System;

using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Core;
using Obvobex.Elrivik.Runtime.Data;
using Obvobex.Elrivik.Runtime.Events;

using UnityEngine;

#endregion

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockDescription(@"Transform.GetComponentsInChildren()

Input parameters:
 - Transform Instance (Transform)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
	public class TransformGetComponentsInChildrenDo1 : LogicBlock
	{
		public Variable TransformIn;
		public Variable errorMessage;
		public Variable tIn;
		public Variable tOut;
		public Variable includeInactiveIn;
		public Variable includeInactiveOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Transform transform = TransformIn.Value as Transform;
			if (transform == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// includeInactiveIn is unboxed to Boolean, so it must hold a bool, and a null throws.
			// With true, components on deactivated children are returned as well.
			result.Value = transform.GetComponentsInChildren((Type)tIn.Value, (Boolean)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;
			
		    ActivateTrigger();
		}
	}
}
