/*
 * Writes Joint.connectedBody from a logic graph. A joint found in JointIn is given the Rigidbody
 * from connectedBodyIn and forwarded through JointOut with Exit; a missing joint sets errorMessage
 * and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Sets connectedBody (Rigidbody) property of Joint")]
[VisualLogicBlock("connectedBody", "UnityEngine/Joint", ParentName = "Joint Set"), ]
public class JointconnectedBodySet : LogicBlock
{
	
	public Variable JointIn;
	public Variable connectedBodyIn;
	public Variable JointOut;
	public Variable errorMessage;

	public JointconnectedBodySet()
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
			// The Rigidbody cast is a reference cast, so a null connectedBodyIn passes it and is
			// assigned as null. JointOut then carries the same joint instance.
			typedObject.connectedBody = (UnityEngine.Rigidbody)connectedBodyIn.Value;
			JointOut.Value = typedObject;
			ActivateTrigger();
		}
	}
}
}
