/*
 * Exposes the inherited Component.rigidbody shortcut of a Joint as an obsolete getter block. On
 * entry a joint found in JointIn writes rigidbody to rigidbodyOut and fires Exit; otherwise
 * errorMessage is set and Error fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of Joint")]
[VisualLogicBlock("rigidbody", "UnityEngine/Joint", ParentName = "[Inherited] Joint Get"), ]
[System.ObsoleteAttribute]
public class JointrigidbodyGet : LogicBlock
{
	
	public Variable JointIn;
	public Variable rigidbodyOut;
	public Variable errorMessage;

	public JointrigidbodyGet()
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
			// The property result is forwarded unchecked, and Exit fires whether or not it holds a
			// component.
			rigidbodyOut.Value = typedObject.rigidbody;
			ActivateTrigger();
		}
	}
}
}
