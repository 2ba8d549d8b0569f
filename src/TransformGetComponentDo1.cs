/*
 * Obsolete string overload of the GetComponent block, sharing its block name and category with
 * TransformGetComponentDo. The only difference is that typeIn is cast to string, so the lookup is
 * by type name.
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
    [VisualLogicBlock("GetComponent", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
    [VisualLogicBlockDescription(@"Transform.GetComponent()

Input parameters:
 - Transform Instance (Transform)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	public class TransformGetComponentDo1 : LogicBlock
	{
		public Variable TransformIn;
		public Variable errorMessage;
		public Variable typeIn;
		public Variable typeOut;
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
			
			// An unmatched name gives null in result and still continues normally. A non-string
			// typeIn throws InvalidCastException before the lookup runs.
			result.Value = transform.GetComponent((string)typeIn.Value);
			typeOut.Value = typeIn.Value;
			
		    ActivateTrigger();
		}
	}
}
