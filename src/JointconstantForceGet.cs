/*
 * Exposes the inherited Component.constantForce shortcut of a Joint as an obsolete getter block.
 * On entry a joint in JointIn sends constantForce to constantforceOut with Exit, and any other
 * input sets errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("constantForce", "UnityEngine/Joint", ParentName = "[Inherited] Joint Get"), ]
[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of Joint")]
[System.ObsoleteAttribute]
public class JointconstantForceGet : LogicBlock
{
	
	public Variable JointIn;
	public Variable constantforceOut;
	public Variable errorMessage;

	public JointconstantForceGet()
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
			// The property result is forwarded unchecked; Exit fires whether or not it holds a
			// component.
			constantforceOut.Value = typedObject.constantForce;
			ActivateTrigger();
		}
	}
}
}
