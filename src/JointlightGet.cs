/*
 * Exposes the inherited Component.light shortcut of a Joint as an obsolete getter block. On entry
 * a joint in JointIn yields light in lightOut with Exit, while no joint sets errorMessage and
 * fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return light (Light) property of Joint")]
[VisualLogicBlock("light", "UnityEngine/Joint", ParentName = "[Inherited] Joint Get"), ]
[System.ObsoleteAttribute]
public class JointlightGet : LogicBlock
{
	
	public Variable JointIn;
	public Variable lightOut;
	public Variable errorMessage;

	public JointlightGet()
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
			// lightOut is set before Exit, and only the joint itself was null-checked.
			lightOut.Value = typedObject.light;
			ActivateTrigger();
		}
	}
}
}
