namespace Obvobex.Elrivik.UnityEngineBlocks
{
using System;
using UnityEngine;
using System.Xml.Serialization;
using Obvobex.Elrivik.Runtime;

/// <summary>
/// Physics.SphereCastAll()
///
/// Input parameters:
///  - origin (Vector3)
///  - radius (Single)
///  - direction (Vector3)
///  - distance (Single)
///
/// Output parameters:
///  - origin (Vector3)
///  - radius (Single)
///  - direction (Vector3)
///  - distance (Single)
///  - result (RaycastHit[])
///
/// </summary>
[VisualLogicBlock("SphereCastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
[VisualLogicBlockDescription(@"Physics.SphereCastAll()

Input parameters:
 - origin (Vector3)
 - radius (Single)
 - direction (Vector3)
 - distance (Single)

Output parameters:
 - origin (Vector3)
 - radius (Single)
 - direction (Vector3)
 - distance (Single)
 - result (RaycastHit[])
")]
	
public class PhysicsSphereCastAllDo : LogicBlock {
	
				
	public Variable         originIn;		// type "Vector3" input <<------------

	public Variable         originOut;		// type "Vector3" output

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
		
		// This tests the default raycast layers. The array is empty when nothing is hit and is not
		// sorted by distance; a wrongly typed input throws InvalidCastException.
		result.Value = UnityEngine.Physics.SphereCastAll( (Vector3) originIn.Value, (Single) radiusIn.Value, (Vector3) directionIn.Value, (Single) distanceIn.Value);
		// Outputs are copied after the test.
		originOut.Value = originIn.Value;	
		radiusOut.Value = radiusIn.Value;	
		directionOut.Value = directionIn.Value;	
		distanceOut.Value = distanceIn.Value;	
		// Exit fires even when the array is empty.
		ActivateTrigger();
				// Custom triggers fire after Exit, enabled by GetUseCustomTriggers.
				ActivateCustomTriggers();
	}

	/// <summary>
	/// This must stay true for the custom triggers fired in In.
	/// </summary>
	public override bool GetUseCustomTriggers() {
		return true;
	}
}
}
