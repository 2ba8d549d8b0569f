/*
 * Exposes the inherited Component.transform of a Joint as a getter block. On entry a joint found
 * in JointIn writes its transform to transformOut and fires Exit; anything else sets errorMessage
 * and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return transform (Transform) property of Joint")]
[VisualLogicBlock("transform", "UnityEngine/Joint", ParentName = "[Inherited] Joint Get"), ]
[System.ObsoleteAttribute]
public class JointtransformGet : LogicBlock
{
	
	public Variable JointIn;
	public Variable transformOut;
	public Variable errorMessage;

	public JointtransformGet()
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
			// For a live joint this is the Transform of the GameObject the joint sits on.
			transformOut.Value = typedObject.transform;
			ActivateTrigger();
		}
	}
}
}
