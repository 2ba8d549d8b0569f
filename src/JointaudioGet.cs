/*
 * Exposes the inherited Component.audio shortcut of a Joint as an obsolete getter block. A joint
 * found in JointIn sends audio to audioOut with Exit, and anything else sets errorMessage and
 * fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return audio (AudioSource) property of Joint")]
[VisualLogicBlock("audio", "UnityEngine/Joint", ParentName = "[Inherited] Joint Get"), ]
[System.ObsoleteAttribute]
public class JointaudioGet : LogicBlock
{
	
	public Variable JointIn;
	public Variable audioOut;
	public Variable errorMessage;

	public JointaudioGet()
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
		// Joint derives from UnityEngine.Object, whose overloaded != also treats a destroyed joint
		// as null, so that case takes the Error path too.
		System.Boolean isTypedObjectMatched = typedObject != null;
		if(!isTypedObjectMatched)
		{
			errorMessage.Value = "Joint is NULL";
			ActivateTrigger("Error");
		}
		else if(isTypedObjectMatched == negativeConditionResult)
		{
			audioOut.Value = typedObject.audio;
			ActivateTrigger();
		}
	}
}
}
