/*
 * Wraps Transform.GetChildCount. In checks that the incoming value is a live Transform, stores its
 * number of direct children in result and continues. Otherwise it writes a fixed message to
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
    [VisualLogicBlockDescription(@"Transform.GetChildCount()

Input parameters:
 - Transform Instance (Transform)

Output parameters:
 - result (Int32)
")]
    [VisualLogicBlock("GetChildCount", "UnityEngine/Transform", ParentName = "Transform Do")]
	public class TransformGetChildCountDo : LogicBlock
	{
		public Variable TransformIn;
		public Variable errorMessage;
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
			// The as cast yields null for a value of any other type. Unity's overloaded == also
			// treats a destroyed Transform as null, so both cases take the Error branch.
			if (transform == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				// Returning here skips the write, so result keeps whatever it held before.
				return;
			}
			
			result.Value = transform.GetChildCount();
			
		    ActivateTrigger();
		}
	}
}
