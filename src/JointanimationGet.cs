/*
 * Exposes the inherited Component.animation shortcut of a Joint as an obsolete block. On entry it
 * either writes the property to animationOut and fires Exit, or sets errorMessage and fires Error
 * when JointIn holds no joint.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return animation (Animation) property of Joint")]
[VisualLogicBlock("animation", "UnityEngine/Joint", ParentName = "[Inherited] Joint Get"), ]
[System.ObsoleteAttribute]
public class JointanimationGet : LogicBlock
{
	
	public Variable JointIn;
	public Variable animationOut;
	public Variable errorMessage;

	public JointanimationGet()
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
		// negativeConditionResult is true, so the else-if is just the matched case and each entry
		// fires one of the two outputs.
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
			// Only the joint is checked; animationOut receives the property's result as it comes.
			animationOut.Value = typedObject.animation;
			ActivateTrigger();
		}
	}
}
}
