/*
 * Writes Joint.axis from a logic graph. A joint in JointIn gets axisIn assigned and is forwarded
 * through JointOut with Exit; a missing joint sets errorMessage and fires Error without touching
 * axisIn.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("axis", "UnityEngine/Joint", ParentName = "Joint Set"), ]
[VisualLogicBlockDescription("Sets axis (Vector3) property of Joint")]
public class JointaxisSet : LogicBlock
{
	
	public Variable JointIn;
	public Variable axisIn;
	public Variable JointOut;
	public Variable errorMessage;

	public JointaxisSet()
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
			// The axis value is cast to Vector3 only on this path, after the joint is known to
			// exist. JointOut is assigned before Exit so the next block gets the updated joint.
			typedObject.axis = (UnityEngine.Vector3)axisIn.Value;
			JointOut.Value = typedObject;
			ActivateTrigger();
		}
	}
}
}
