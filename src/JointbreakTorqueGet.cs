/*
 * Reads Joint.breakTorque for a logic graph. A joint in JointIn yields its Single in
 * breaktorqueOut with Exit, and a missing or wrongly typed input sets errorMessage and fires
 * Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return breakTorque (Single) property of Joint")]
[VisualLogicBlock("breakTorque", "UnityEngine/Joint", ParentName = "Joint Get"), ]
public class JointbreakTorqueGet : LogicBlock
{
	
	public Variable JointIn;
	public Variable breaktorqueOut;
	public Variable errorMessage;

	public JointbreakTorqueGet()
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
		// A false match covers both a null input and a non-Joint value, because the as cast above
		// yields null for either.
		if(!isTypedObjectMatched)
		{
			errorMessage.Value = "Joint is NULL";
			ActivateTrigger("Error");
		}
		else if(isTypedObjectMatched == negativeConditionResult)
		{
			breaktorqueOut.Value = typedObject.breakTorque;
			ActivateTrigger();
		}
	}
}
}
