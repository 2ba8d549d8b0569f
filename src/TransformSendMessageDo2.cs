/*
 * Obsolete one-argument SendMessage block. It invokes the method named methodNameIn, with no
 * value, on the Transform's GameObject. It then echoes the name and outputs the Transform through
 * result; a missing Transform sets errorMessage and fires Error.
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
    [VisualLogicBlockDescription(@"Transform.SendMessage()

Input parameters:
 - Transform Instance (Transform)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [VisualLogicBlock("SendMessage", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
	public class TransformSendMessageDo2 : LogicBlock
	{
		public Variable TransformIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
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
		    
		    // Receivers get no argument. Unity applies RequireReceiver here, so an unmatched name
		    // is logged as an error. The outputs below are written only if this call returns.
		    transform.SendMessage((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
		    result.Value = transform;
			
		    ActivateTrigger();
		}
	}
}
