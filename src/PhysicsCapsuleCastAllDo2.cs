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
///
/// Output parameters:
///  - point1 (Vector3)
///  - point2 (Vector3)
///  - radius (Single)
///  - direction (Vector3)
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

Output parameters:
 - point1 (Vector3)
 - point2 (Vector3)
 - radius (Single)
 - direction (Vector3)
 - result (RaycastHit[])
")]
	
public class PhysicsCapsuleCastAllDo2 : LogicBlock {
	
				
	public Variable         point1In;		// type "Vector3" input <<------------

	public Variable         point1Out;		// type "Vector3" output

	public Variable         point2In;		// type "Vector3" input <<------------

	public Variable         point2Out;		// type "Vector3" output

	public Variable         radiusIn;		// type "Single" input <<------------

	public Variable         radiusOut;		// type "Single" output

	public Variable         directionIn;		// type "Vector3" input <<------------

	public Variable         directionOut;		// type "Vector3" output

	public Variable         result;		// type "RaycastHit[]" output
	
	public override void OnInitializeDefaultData() {
				

		RegisterOutputTrigger("Exit");
	}
	
	
	[EntryTrigger]
	public void In() {
		
		// With no distance or mask, the sweep is unlimited against the default raycast layers; an
		// empty array means no hits.
		result.Value = UnityEngine.Physics.CapsuleCastAll( (Vector3) point1In.Value, (Vector3) point2In.Value, (Single) radiusIn.Value, (Vector3) directionIn.Value);
		// Inputs pass through after the test.
		point1Out.Value = point1In.Value;	
		point2Out.Value = point2In.Value;	
		radiusOut.Value = radiusIn.Value;	
		directionOut.Value = directionIn.Value;	
		// Exit fires regardless of the hit count.
		ActivateTrigger();
				// Custom triggers fire last, enabled by GetUseCustomTriggers.
				ActivateCustomTriggers();
	}

	/// <summary>
	/// This must stay true for ActivateCustomTriggers in In to be meaningful.
	/// </summary>
	public override bool GetUseCustomTriggers() {
		return true;
	}
}
}
