/*
 * Reads Joint.connectedBody for a logic graph. On entry JointIn is cast to Joint; a match writes
 * the Rigidbody to connectedbodyOut and fires Exit, and otherwise errorMessage is set and Error
 * fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return connectedBody (Rigidbody) property of Joint")]
[VisualLogicBlock("connectedBody", "UnityEngine/Joint", ParentName = "Joint Get"), ]
public class JointconnectedBodyGet : LogicBlock
{
	
	public Variable JointIn;
	public Variable connectedbodyOut;
	public Variable errorMessage;

	public JointconnectedBodyGet()
	{
	}

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		System.Boolean negativeConditionResult = true;
		UnityEngine.Joint typedObject = JointIn.Value as UnityEngine.Joint;
		System.Boolean isTypedObjectMatched = typedObject != null;
		if(!isTypedObjectMatched)
		{
			errorMessage.Value = "Joint is NULL";
			ActivateTrigger("Error");
		}
		else if(isTypedObjectMatched == negativeConditionResult)
		{
			// A joint with no connected body still takes Exit, with connectedbodyOut null; only a
			// missing joint fires Error.
			connectedbodyOut.Value = typedObject.connectedBody;
			ActivateTrigger();
		}
	}
}
}
