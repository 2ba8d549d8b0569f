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
///  - ray (Ray)
///  - radius (Single)
///  - distance (Single)
///
/// Output parameters:
///  - ray (Ray)
///  - radius (Single)
///  - hitInfo (RaycastHit)
///  - distance (Single)
///  - result (Boolean)
///
/// </summary>
[VisualLogicBlock("SphereCast", "UnityEngine/Physics", ParentName = "Physics Do")]
[VisualLogicBlockDescription(@"Physics.SphereCast()

Input parameters:
 - ray (Ray)
 - radius (Single)
 - distance (Single)

Output parameters:
 - ray (Ray)
 - radius (Single)
 - hitInfo (RaycastHit)
 - distance (Single)
 - result (Boolean)
")]
	
public class PhysicsSphereCastDo6 : LogicBlock {
	
				
	public Variable         rayIn;		// type "Ray" input <<------------

	public Variable         rayOut;		// type "Ray" output

	public Variable         radiusIn;		// type "Single" input <<------------

	public Variable         radiusOut;		// type "Single" output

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
		// This local shadows the field; the field is written through this.hitInfoOut.
		RaycastHit hitInfoOut;
	
		// Without a mask the default raycast layers are tested. A wrongly typed input throws
		// InvalidCastException here.
		result.Value = UnityEngine.Physics.SphereCast( (Ray) rayIn.Value, (Single) radiusIn.Value, out hitInfoOut, (Single) distanceIn.Value);
		rayOut.Value = rayIn.Value;	
		radiusOut.Value = radiusIn.Value;	
		// On a miss this is a default RaycastHit with a null collider.
		this.hitInfoOut.Value = hitInfoOut;	
		distanceOut.Value = distanceIn.Value;	
		// Exactly one path runs per entry.
		if ((Boolean) result.Value) {
			ActivateTrigger();
		} else {
			ActivateTrigger("FALSE");
		}
	}
}
}
