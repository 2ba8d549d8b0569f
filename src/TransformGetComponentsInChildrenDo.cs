/*
 * Obsolete block wrapping the one-argument Transform.GetComponentsInChildren. After the null check
 * it gathers components of type tIn from the GameObject and its descendants into result. It then
 * echoes tIn to tOut and continues.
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
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
    [VisualLogicBlockDescription(@"Transform.GetComponentsInChildren()

Input parameters:
 - Transform Instance (Transform)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	public class TransformGetComponentsInChildrenDo : LogicBlock
	{
		public Variable TransformIn;
		public Variable errorMessage;
		public Variable tIn;
		public Variable tOut;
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
			
			// This overload leaves out inactive GameObjects; TransformGetComponentsInChildrenDo1
			// adds the includeInactive input. With no match the array is empty.
			result.Value = transform.GetComponentsInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			
		    ActivateTrigger();
		}
	}
}
