/*
 * Exposes the inherited Component.renderer shortcut of a Joint as an obsolete getter block. A
 * joint found in JointIn sends renderer to rendererOut with Exit; a null or non-Joint input sets
 * errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return renderer (Renderer) property of Joint")]
[VisualLogicBlock("renderer", "UnityEngine/Joint", ParentName = "[Inherited] Joint Get"), ]
[System.ObsoleteAttribute]
public class JointrendererGet : LogicBlock
{
	
	public Variable JointIn;
	public Variable rendererOut;
	public Variable errorMessage;

	public JointrendererGet()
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
			// Only the joint is checked, so rendererOut receives whatever the property returns
			// before Exit fires.
			rendererOut.Value = typedObject.renderer;
			ActivateTrigger();
		}
	}
}
}
