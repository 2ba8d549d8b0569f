/*
 * Reads Joint.anchor for a logic graph. On entry it casts JointIn to Joint; a match writes the
 * Vector3 to anchorOut and fires Exit, otherwise errorMessage is set and Error fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return anchor (Vector3) property of Joint")]
[VisualLogicBlock("anchor", "UnityEngine/Joint", ParentName = "Joint Get"), ]
public class JointanchorGet : LogicBlock
{
	
	public Variable JointIn;
	public Variable anchorOut;
	public Variable errorMessage;

	public JointanchorGet()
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
		// The as cast turns any non-Joint value into null, so a value of the wrong type is also
		// reported as "Joint is NULL".
		UnityEngine.Joint typedObject = JointIn.Value as UnityEngine.Joint;
		System.Boolean isTypedObjectMatched = typedObject != null;
		if(!isTypedObjectMatched)
		{
			errorMessage.Value = "Joint is NULL";
			ActivateTrigger("Error");
		}
		else if(isTypedObjectMatched == negativeConditionResult)
		{
			anchorOut.Value = typedObject.anchor;
			ActivateTrigger();
		}
	}
}
}
