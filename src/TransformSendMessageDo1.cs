/*
 * Obsolete SendMessage block without the options input. It calls the method named methodNameIn,
 * with valueIn as its argument, on the GameObject's MonoBehaviours. It then echoes both inputs and
 * passes the Transform on through result.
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
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [VisualLogicBlock("SendMessage", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
	public class TransformSendMessageDo1 : LogicBlock
	{
		public Variable TransformIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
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
		    
		    // With no options argument Unity applies RequireReceiver, so a name that no component
		    // implements produces an error log rather than silence.
		    transform.SendMessage((string)methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
		    // The incoming Transform is passed out unchanged, so later blocks can keep working on
		    // the same object.
		    result.Value = transform;
			
		    ActivateTrigger();
		}
	}
}
