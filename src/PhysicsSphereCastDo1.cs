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
///
/// Output parameters:
///  - origin (Vector3)
///  - radius (Single)
///  - direction (Vector3)
///  - hitInfo (RaycastHit)
///  - result (Boolean)
///
/// </summary>
[VisualLogicBlock("SphereCast", "UnityEngine/Physics", ParentName = "Physics Do")]
[VisualLogicBlockDescription(@"Physics.SphereCast()

Input parameters:
 - origin (Vector3)
 - radius (Single)
 - direction (Vector3)

Output parameters:
 - origin (Vector3)
 - radius (Single)
 - direction (Vector3)
 - hitInfo (RaycastHit)
 - result (Boolean)
")]
	
public class PhysicsSphereCastDo1 : LogicBlock {
	
				
	public Variable         originIn;		// type "Vector3" input <<------------

	public Variable         originOut;		// type "Vector3" output

	public Variable         radiusIn;		// type "Single" input <<------------

	public Variable         radiusOut;		// type "Single" output

	public Variable         directionIn;		// type "Vector3" input <<------------

	public Variable         directionOut;		// type "Vector3" output

	public Variable         hitInfoOut;		// type "RaycastHit" output

	public Variable         result;		// type "Boolean" output
	
	public override void OnInitializeDefaultData() {
				

		RegisterOutputTrigger("TRUE");
		RegisterOutputTrigger("FALSE");
	}
	
	
	[EntryTrigger]
	public void In() {
		// This local shadows the field of the same name, hence this.hitInfoOut below.
		RaycastHit hitInfoOut;
	
		// Without distance or mask, the sweep runs an unlimited length against the default raycast
		// layers.
		result.Value = UnityEngine.Physics.SphereCast( (Vector3) originIn.Value, (Single) radiusIn.Value, (Vector3) directionIn.Value, out hitInfoOut);
		originOut.Value = originIn.Value;	
		radiusOut.Value = radiusIn.Value;	
		directionOut.Value = directionIn.Value;	
		// On a miss the stored hit is default, with a null collider.
		this.hitInfoOut.Value = hitInfoOut;	
		// A hit fires the default trigger; a miss fires FALSE.
		if ((Boolean) result.Value) {
			ActivateTrigger();
		} else {
			ActivateTrigger("FALSE");
		}
	}
}
}
