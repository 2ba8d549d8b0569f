namespace Obvobex.Elrivik.UnityEngineBlocks
{
using System;
using UnityEngine;
using System.Xml.Serialization;
using Obvobex.Elrivik.Runtime;

/// <summary>
/// Physics.SphereCast()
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
///  - hitInfo (RaycastHit)
///  - distance (Single)
///  - result (Boolean)
///
/// </summary>
[VisualLogicBlock("SphereCast", "UnityEngine/Physics", ParentName = "Physics Do")]
[VisualLogicBlockDescription(@"Physics.SphereCast()

Input parameters:
 - origin (Vector3)
 - radius (Single)
 - direction (Vector3)
 - distance (Single)

Output parameters:
 - origin (Vector3)
 - radius (Single)
 - direction (Vector3)
 - hitInfo (RaycastHit)
 - distance (Single)
 - result (Boolean)
")]
	
public class PhysicsSphereCastDo : LogicBlock {
	
				
	public Variable         originIn;		// type "Vector3" input <<------------

	public Variable         originOut;		// type "Vector3" output

	public Variable         radiusIn;		// type "Single" input <<------------

	public Variable         radiusOut;		// type "Single" output

	public Variable         directionIn;		// type "Vector3" input <<------------

	public Variable         directionOut;		// type "Vector3" output

	public Variable         hitInfoOut;		// type "RaycastHit" output

	public Variable         distanceIn;		// type "Single" input <<------------

	public Variable         distanceOut;		// type "Single" output

	public Variable         result;		// type "Boolean" output
	
	public override void OnInitializeDefaultData() {
				

		RegisterOutputTrigger("TRUE");
		RegisterOutputTrigger("FALSE");
	}
	
	
	[EntryTrigger]
	public void In() {
		// This local shadows the hitInfoOut field; the field is written through this.hitInfoOut.
		RaycastHit hitInfoOut;
	
		// No layer mask is given, so the default raycast layers are tested. An input of the wrong
		// type throws InvalidCastException here.
		result.Value = UnityEngine.Physics.SphereCast( (Vector3) originIn.Value, (Single) radiusIn.Value, (Vector3) directionIn.Value, out hitInfoOut, (Single) distanceIn.Value);
		originOut.Value = originIn.Value;	
		radiusOut.Value = radiusIn.Value;	
		directionOut.Value = directionIn.Value;	
		// On a miss this is a default RaycastHit with a null collider.
		this.hitInfoOut.Value = hitInfoOut;	
		distanceOut.Value = distanceIn.Value;	
		// Exactly one of the two paths fires for each entry.
		if ((Boolean) result.Value) {
			ActivateTrigger();
		} else {
			ActivateTrigger("FALSE");
		}
	}
}
}
