/*
 * Writes Joint.breakForce from a logic graph. A joint found in JointIn receives breakForceIn and
 * is forwarded via JointOut with Exit; otherwise errorMessage is set and Error fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("breakForce", "UnityEngine/Joint", ParentName = "Joint Set"), ]
[VisualLogicBlockDescription("Sets breakForce (Single) property of Joint")]
public class JointbreakForceSet : LogicBlock
{
	
	public Variable JointIn;
	public Variable breakForceIn;
	public Variable JointOut;
	public Variable errorMessage;

	public JointbreakForceSet()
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
			// The value is cast to Single and handed to the joint with no range check here. The
			// cast happens only after the joint check has passed.
			typedObject.breakForce = (System.Single)breakForceIn.Value;
			JointOut.Value = typedObject;
			ActivateTrigger();
		}
	}
}
}
