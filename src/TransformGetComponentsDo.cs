/*
 * Obsolete block wrapping Transform.GetComponents. After the null check it collects every
 * component of type typeIn on the same GameObject into result as an array. It then echoes the type
 * to typeOut and continues.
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
    [VisualLogicBlockDescription(@"Transform.GetComponents()

Input parameters:
 - Transform Instance (Transform)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponents", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
	public class TransformGetComponentsDo : LogicBlock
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
			
			// Unity returns an empty array, not null, when nothing matches. Downstream blocks
			// therefore see zero elements rather than a missing value.
			result.Value = transform.GetComponents((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			
		    ActivateTrigger();
		}
	}
}
