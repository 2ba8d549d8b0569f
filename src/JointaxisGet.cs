/*
 * Reads Joint.axis for a logic graph. On entry JointIn is cast to Joint; on success the Vector3
 * goes to axisOut with Exit, and on failure errorMessage is set and Error fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return axis (Vector3) property of Joint")]
[VisualLogicBlock("axis", "UnityEngine/Joint", ParentName = "Joint Get"), ]
public class JointaxisGet : LogicBlock
{
	
	public Variable JointIn;
	public Variable axisOut;
	public Variable errorMessage;

	public JointaxisGet()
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
			// The output is set before Exit fires, so chained blocks see the current axis.
			axisOut.Value = typedObject.axis;
			ActivateTrigger();
		}
	}
}
}
