/*
 * Reads Joint.breakForce for a logic graph. On entry JointIn is cast to Joint; a match writes the
 * Single to breakforceOut and fires Exit, and no match sets errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return breakForce (Single) property of Joint")]
[VisualLogicBlock("breakForce", "UnityEngine/Joint", ParentName = "Joint Get"), ]
public class JointbreakForceGet : LogicBlock
{
	
	public Variable JointIn;
	public Variable breakforceOut;
	public Variable errorMessage;

	public JointbreakForceGet()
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
			// breakforceOut gets the float exactly as the joint reports it; this block neither
			// converts nor clamps it.
			breakforceOut.Value = typedObject.breakForce;
			ActivateTrigger();
		}
	}
}
}
