namespace Obvobex.Elrivik.UnityEngineBlocks
{
using System;
using UnityEngine;
using System.Xml.Serialization;
using Obvobex.Elrivik.Runtime;

/// <summary>
/// Physics.CapsuleCastAll()
///
/// Input parameters:
///  - point1 (Vector3)
///  - point2 (Vector3)
///  - radius (Single)
///  - direction (Vector3)
///  - distance (Single)
///
/// Output parameters:
///  - point1 (Vector3)
///  - point2 (Vector3)
///  - radius (Single)
///  - direction (Vector3)
///  - distance (Single)
///  - result (RaycastHit[])
///
/// </summary>
[VisualLogicBlock("CapsuleCastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
[VisualLogicBlockDescription(@"Physics.CapsuleCastAll()

Input parameters:
 - point1 (Vector3)
 - point2 (Vector3)
 - radius (Single)
 - direction (Vector3)
 - distance (Single)

Output parameters:
 - point1 (Vector3)
 - point2 (Vector3)
 - radius (Single)
 - direction (Vector3)
 - distance (Single)
 - result (RaycastHit[])
")]
	
public class PhysicsCapsuleCastAllDo1 : LogicBlock {
	
				
	public Variable         point1In;		// type "Vector3" input <<------------

	public Variable         point1Out;		// type "Vector3" output

	public Variable         point2In;		// type "Vector3" input <<------------

	public Variable         point2Out;		// type "Vector3" output

	public Variable         radiusIn;		// type "Single" input <<------------

	public Variable         radiusOut;		// type "Single" output

	public Variable         directionIn;		// type "Vector3" input <<------------

	public Variable         directionOut;		// type "Vector3" output

	public Variable         distanceIn;		// type "Single" input <<------------

	public Variable         distanceOut;		// type "Single" output

	public Variable         result;		// type "RaycastHit[]" output
	
	public override void OnInitializeDefaultData() {
				

		RegisterOutputTrigger("Exit");
	}
	
	
	[EntryTrigger]
	public void In() {
		
		// Without a mask the default raycast layers are tested. The returned array is empty when
		// nothing is hit and is not ordered by distance.
		result.Value = UnityEngine.Physics.CapsuleCastAll( (Vector3) point1In.Value, (Vector3) point2In.Value, (Single) radiusIn.Value, (Vector3) directionIn.Value, (Single) distanceIn.Value);
		// Outputs are copied after the test.
		point1Out.Value = point1In.Value;	
		point2Out.Value = point2In.Value;	
		radiusOut.Value = radiusIn.Value;	
		directionOut.Value = directionIn.Value;	
		distanceOut.Value = distanceIn.Value;	
		// Exit fires even with no hits, so downstream logic must check the array length.
		ActivateTrigger();
				// This runs after the exit trigger and depends on GetUseCustomTriggers returning
				// true.
				ActivateCustomTriggers();
	}

	/// <summary>
	/// This enables the custom triggers fired at the end of In.
	/// </summary>
	public override bool GetUseCustomTriggers() {
		return true;
	}
}
}
