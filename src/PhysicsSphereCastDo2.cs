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
///  - layerMask (Int32)
///
/// Output parameters:
///  - origin (Vector3)
///  - radius (Single)
///  - direction (Vector3)
///  - hitInfo (RaycastHit)
///  - distance (Single)
///  - layerMask (Int32)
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
 - layerMask (Int32)

Output parameters:
 - origin (Vector3)
 - radius (Single)
 - direction (Vector3)
 - hitInfo (RaycastHit)
 - distance (Single)
 - layerMask (Int32)
 - result (Boolean)
")]
	
public class PhysicsSphereCastDo2 : LogicBlock {
	
				
	public Variable         originIn;		// type "Vector3" input <<------------

	public Variable         originOut;		// type "Vector3" output

	public Variable         radiusIn;		// type "Single" input <<------------

	public Variable         radiusOut;		// type "Single" output

	public Variable         directionIn;		// type "Vector3" input <<------------

	public Variable         directionOut;		// type "Vector3" output

	public Variable         hitInfoOut;		// type "RaycastHit" output

	public Variable         distanceIn;		// type "Single" input <<------------

	public Variable         distanceOut;		// type "Single" output

	public Variable         layerMaskIn;		// type "Int32" input <<------------

	public Variable         layerMaskOut;		// type "Int32" output

	public Variable         result;		// type "Boolean" output
	
	public override void OnInitializeDefaultData() {
				

		RegisterOutputTrigger("TRUE");
		RegisterOutputTrigger("FALSE");
	}
	
	
	[EntryTrigger]
	public void In() {
		// This local shadows the hitInfoOut field, which is written through this.hitInfoOut.
		RaycastHit hitInfoOut;
	
		// The mask is an Int32 bit field; for example 1 << 3 = 8 restricts the sweep to layer 3. A
		// wrong input type throws InvalidCastException.
		result.Value = UnityEngine.Physics.SphereCast( (Vector3) originIn.Value, (Single) radiusIn.Value, (Vector3) directionIn.Value, out hitInfoOut, (Single) distanceIn.Value, (Int32) layerMaskIn.Value);
		// Outputs are copied after the test, so they echo the values the sweep used.
		originOut.Value = originIn.Value;	
		radiusOut.Value = radiusIn.Value;	
		directionOut.Value = directionIn.Value;	
		// On a miss this is a default RaycastHit with a null collider.
		this.hitInfoOut.Value = hitInfoOut;	
		distanceOut.Value = distanceIn.Value;	
		layerMaskOut.Value = layerMaskIn.Value;	
		// Exactly one of TRUE or FALSE fires per entry.
		if ((Boolean) result.Value) {
			ActivateTrigger();
		} else {
			ActivateTrigger("FALSE");
		}
	}
}
}
