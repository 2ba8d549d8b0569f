/*
 * Writes Joint.breakTorque from a logic graph. On entry a joint found in JointIn gets
 * breakTorqueIn and is passed on through JointOut with Exit; otherwise errorMessage explains the
 * failure and Error fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Sets breakTorque (Single) property of Joint")]
[VisualLogicBlock("breakTorque", "UnityEngine/Joint", ParentName = "Joint Set"), ]
public class JointbreakTorqueSet : LogicBlock
{
	
	public Variable JointIn;
	public Variable breakTorqueIn;
	public Variable JointOut;
	public Variable errorMessage;

	public JointbreakTorqueSet()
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
			// Assignment comes before JointOut and Exit, so any block on Exit sees the new torque
			// limit. breakTorqueIn is read only on this path.
			typedObject.breakTorque = (System.Single)breakTorqueIn.Value;
			JointOut.Value = typedObject;
			ActivateTrigger();
		}
	}
}
}
