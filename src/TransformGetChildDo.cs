/*
 * Wraps Transform.GetChild. After the shared null check it fetches the child at indexIn into
 * result, echoes the index to indexOut and continues. A missing Transform instead sets
 * errorMessage and fires Error.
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
    [VisualLogicBlockDescription(@"Transform.GetChild()

Input parameters:
 - Transform Instance (Transform)
 - index (Int32)

Output parameters:
 - index (Int32)
 - result (Transform)
")]
    [VisualLogicBlock("GetChild", "UnityEngine/Transform", ParentName = "Transform Do")]
	public class TransformGetChildDo : LogicBlock
	{
		public Variable TransformIn;
		public Variable errorMessage;
		public Variable indexIn;
		public Variable indexOut;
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
			
			// The index is unboxed straight to Int32, so a null throws. Unity also throws for an
			// index outside 0 to child count minus 1; for example, index 3 fails on a Transform
			// with 3 children.
			result.Value = transform.GetChild((Int32)indexIn.Value);
			// This is copied only after GetChild returns, so a throwing call leaves indexOut
			// unchanged.
			indexOut.Value = indexIn.Value;
			
		    ActivateTrigger();
		}
	}
}
