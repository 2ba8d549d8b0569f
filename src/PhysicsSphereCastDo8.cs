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
///  - layerMask (Int32)
///
/// Output parameters:
///  - ray (Ray)
///  - radius (Single)
///  - hitInfo (RaycastHit)
///  - distance (Single)
///  - layerMask (Int32)
///  - result (Boolean)
///
/// </summary>
[VisualLogicBlock("SphereCast", "UnityEngine/Physics", ParentName = "Physics Do")]
[VisualLogicBlockDescription(@"Physics.SphereCast()

Input parameters:
 - ray (Ray)
 - radius (Single)
 - distance (Single)
 - layerMask (Int32)

Output parameters:
 - ray (Ray)
 - radius (Single)
 - hitInfo (RaycastHit)
 - distance (Single)
 - layerMask (Int32)
 - result (Boolean)
")]
	
public class PhysicsSphereCastDo8 : LogicBlock {
	
				
	public Variable         rayIn;		// type "Ray" input <<------------

	public Variable         rayOut;		// type "Ray" output

	public Variable         radiusIn;		// type "Single" input <<------------

	public Variable         radiusOut;		// type "Single" output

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
		// This local shadows the hitInfoOut field, hence this.hitInfoOut below.
		RaycastHit hitInfoOut;
	
		// The mask is a bit field of layers; for example 1 << 8 = 256 tests layer 8 only.
		result.Value = UnityEngine.Physics.SphereCast( (Ray) rayIn.Value, (Single) radiusIn.Value, out hitInfoOut, (Single) distanceIn.Value, (Int32) layerMaskIn.Value);
		rayOut.Value = rayIn.Value;	
		radiusOut.Value = radiusIn.Value;	
		// On a miss this is a default RaycastHit with a null collider.
		this.hitInfoOut.Value = hitInfoOut;	
		distanceOut.Value = distanceIn.Value;	
		layerMaskOut.Value = layerMaskIn.Value;	
		// Exactly one of the two paths fires per entry.
		if ((Boolean) result.Value) {
			ActivateTrigger();
		} else {
			ActivateTrigger("FALSE");
		}
	}
}
}
