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
 - distance (Single)
 - result (Boolean)
")]
	
public class PhysicsSphereCastDo3 : LogicBlock {
	
				
	public Variable         rayIn;		// type "Ray" input <<------------

	public Variable         rayOut;		// type "Ray" output

	public Variable         radiusIn;		// type "Single" input <<------------

	public Variable         radiusOut;		// type "Single" output

	public Variable         distanceIn;		// type "Single" input <<------------

	public Variable         distanceOut;		// type "Single" output

	public Variable         result;		// type "Boolean" output
	
	public override void OnInitializeDefaultData() {
				

		RegisterOutputTrigger("TRUE");
		RegisterOutputTrigger("FALSE");
	}
	
	
	[EntryTrigger]
	public void In() {
		
		// This overload gives no hit details, only whether the swept sphere along the ray hit
		// something within distance.
		result.Value = UnityEngine.Physics.SphereCast( (Ray) rayIn.Value, (Single) radiusIn.Value, (Single) distanceIn.Value);
		// Inputs are echoed after the test so later blocks can reuse them.
		rayOut.Value = rayIn.Value;	
		radiusOut.Value = radiusIn.Value;	
		distanceOut.Value = distanceIn.Value;	
		// The default trigger runs on a hit, FALSE on a miss.
		if ((Boolean) result.Value) {
			ActivateTrigger();
		} else {
			ActivateTrigger("FALSE");
		}
	}
}
}
