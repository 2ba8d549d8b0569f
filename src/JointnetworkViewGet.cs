/*
 * Exposes the inherited Component.networkView shortcut of a Joint as an obsolete getter block. On
 * entry a joint in JointIn has networkView written to networkviewOut and Exit fired; otherwise
 * errorMessage is set and Error fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return networkView (NetworkView) property of Joint")]
[VisualLogicBlock("networkView", "UnityEngine/Joint", ParentName = "[Inherited] Joint Get"), ]
[System.ObsoleteAttribute]
public class JointnetworkViewGet : LogicBlock
{
	
	public Variable JointIn;
	public Variable networkviewOut;
	public Variable errorMessage;

	public JointnetworkViewGet()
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
			// The property value is passed on as it comes, and Exit fires whether or not it holds
			// a component.
			networkviewOut.Value = typedObject.networkView;
			ActivateTrigger();
		}
	}
}
}
