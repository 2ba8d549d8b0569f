/*
 * Wraps Transform.CompareTag as a visual logic block. In casts the incoming instance, compares its
 * tag with tagIn, writes the Boolean to result and echoes the tag to tagOut, then branches on that
 * result.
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
    [VisualLogicBlockDescription(@"Transform.CompareTag()

Input parameters:
 - Transform Instance (Transform)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    [VisualLogicBlock("CompareTag", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
	public class TransformCompareTagDo : LogicBlock
	{
		public Variable TransformIn;
		public Variable errorMessage;
		public Variable tagIn;
		public Variable tagOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
			// This is a direct cast with no null check. A value of another type throws
			// InvalidCastException, and this block registers no error trigger.
			Transform transform = (Transform)TransformIn.Value;
		    
		    result.Value = transform.CompareTag((string)tagIn.Value);
			tagOut.Value = tagIn.Value;

		    // Reads back the value just stored. A match takes the parameterless trigger, and a
		    // mismatch fires FALSE.
		    if ((Boolean)result.Value)
		        ActivateTrigger();
		    else
		        ActivateTrigger("FALSE");
		}
	}
}
