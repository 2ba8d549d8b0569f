/*
 * Obsolete block wrapping Transform.GetComponentInChildren. After the null check it searches the
 * Transform's own GameObject and its descendants for a component of type tIn and stores it in
 * result. It then echoes tIn to tOut and continues.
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
    [VisualLogicBlockDescription(@"Transform.GetComponentInChildren()

Input parameters:
 - Transform Instance (Transform)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
	public class TransformGetComponentInChildrenDo : LogicBlock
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
			
			// Unity checks the GameObject itself before its children and, in this overload, skips
			// inactive objects. When nothing matches, result is null and the block still
			// continues.
			result.Value = transform.GetComponentInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			
		    ActivateTrigger();
		}
	}
}
