/*
 * Exposes the inherited Component.guiText shortcut of a Joint as an obsolete getter block. A joint
 * found in JointIn has guiText written to guitextOut before Exit fires; otherwise errorMessage is
 * set and Error fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return guiText (GUIText) property of Joint")]
[VisualLogicBlock("guiText", "UnityEngine/Joint", ParentName = "[Inherited] Joint Get"), ]
[System.ObsoleteAttribute]
public class JointguiTextGet : LogicBlock
{
	
	public Variable JointIn;
	public Variable guitextOut;
	public Variable errorMessage;

	public JointguiTextGet()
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
		// The as cast gives null for both an empty input and a non-Joint value, so both reach the
		// Error branch.
		UnityEngine.Joint typedObject = JointIn.Value as UnityEngine.Joint;
		System.Boolean isTypedObjectMatched = typedObject != null;
		if(!isTypedObjectMatched)
		{
			errorMessage.Value = "Joint is NULL";
			ActivateTrigger("Error");
		}
		else if(isTypedObjectMatched == negativeConditionResult)
		{
			guitextOut.Value = typedObject.guiText;
			ActivateTrigger();
		}
	}
}
}
