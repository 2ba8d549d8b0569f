/*
 * Writes Joint.anchor from a logic graph. On entry it casts JointIn to Joint, assigns anchorIn to
 * it and passes the joint on through JointOut with Exit; with no joint it sets errorMessage and
 * fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("anchor", "UnityEngine/Joint", ParentName = "Joint Set"), ]
[VisualLogicBlockDescription("Sets anchor (Vector3) property of Joint")]
public class JointanchorSet : LogicBlock
{
	
	public Variable JointIn;
	public Variable anchorIn;
	public Variable JointOut;
	public Variable errorMessage;

	public JointanchorSet()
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
			// anchorIn is cast only after the joint check, so a missing joint never reads it.
			// JointOut then carries the same joint instance, already changed.
			typedObject.anchor = (UnityEngine.Vector3)anchorIn.Value;
			JointOut.Value = typedObject;
			ActivateTrigger();
		}
	}
}
}
