/*
 * Exposes the inherited Component.camera shortcut of a Joint as an obsolete getter block. On entry
 * a joint found in JointIn sends camera to cameraOut with Exit; otherwise errorMessage is set and
 * Error fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return camera (Camera) property of Joint")]
[VisualLogicBlock("camera", "UnityEngine/Joint", ParentName = "[Inherited] Joint Get"), ]
[System.ObsoleteAttribute]
public class JointcameraGet : LogicBlock
{
	
	public Variable JointIn;
	public Variable cameraOut;
	public Variable errorMessage;

	public JointcameraGet()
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
			// Only the joint is null-checked, so cameraOut may receive whatever the property
			// yields, and Exit still fires.
			cameraOut.Value = typedObject.camera;
			ActivateTrigger();
		}
	}
}
}
