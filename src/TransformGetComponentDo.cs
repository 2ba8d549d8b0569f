/*
 * Obsolete block wrapping Transform.GetComponent by Type. In validates the instance, looks up a
 * component of type typeIn on the same GameObject and stores it in result. It then echoes the type
 * to typeOut and continues; a missing Transform goes to Error instead.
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
    [VisualLogicBlockDescription(@"Transform.GetComponent()

Input parameters:
 - Transform Instance (Transform)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
    [VisualLogicBlock("GetComponent", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
	public class TransformGetComponentDo : LogicBlock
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
			
			// Unity returns null when the GameObject has no component of that type. That null
			// lands in result and the block still continues normally rather than taking Error.
			result.Value = transform.GetComponent((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			
		    ActivateTrigger();
		}
	}
}
