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
 - distance (Single)
 - layerMask (Int32)
 - result (Boolean)
")]
	
public class PhysicsSphereCastDo5 : LogicBlock {
	
				
	public Variable         rayIn;		// type "Ray" input <<------------

	public Variable         rayOut;		// type "Ray" output

	public Variable         radiusIn;		// type "Single" input <<------------

	public Variable         radiusOut;		// type "Single" output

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
		
		// Only the boolean result is produced; the mask bits choose layers, for example 1 << 2 = 4
		// tests layer 2 only.
		result.Value = UnityEngine.Physics.SphereCast( (Ray) rayIn.Value, (Single) radiusIn.Value, (Single) distanceIn.Value, (Int32) layerMaskIn.Value);
		// Outputs echo the inputs after the test.
		rayOut.Value = rayIn.Value;	
		radiusOut.Value = radiusIn.Value;	
		distanceOut.Value = distanceIn.Value;	
		layerMaskOut.Value = layerMaskIn.Value;	
		// A hit fires the default trigger, a miss fires FALSE.
		if ((Boolean) result.Value) {
			ActivateTrigger();
		} else {
			ActivateTrigger("FALSE");
		}
	}
}
}
