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
///
/// Output parameters:
///  - ray (Ray)
///  - radius (Single)
///  - hitInfo (RaycastHit)
///  - result (Boolean)
///
/// </summary>
[VisualLogicBlock("SphereCast", "UnityEngine/Physics", ParentName = "Physics Do")]
[VisualLogicBlockDescription(@"Physics.SphereCast()

Input parameters:
 - ray (Ray)
 - radius (Single)

Output parameters:
 - ray (Ray)
 - radius (Single)
 - hitInfo (RaycastHit)
 - result (Boolean)
")]
	
public class PhysicsSphereCastDo7 : LogicBlock {
	
				
	public Variable         rayIn;		// type "Ray" input <<------------

	public Variable         rayOut;		// type "Ray" output

	public Variable         radiusIn;		// type "Single" input <<------------

	public Variable         radiusOut;		// type "Single" output

	public Variable         hitInfoOut;		// type "RaycastHit" output

	public Variable         result;		// type "Boolean" output
	
	public override void OnInitializeDefaultData() {
				

		RegisterOutputTrigger("TRUE");
		RegisterOutputTrigger("FALSE");
	}
	
	
	[EntryTrigger]
	public void In() {
		// This local shadows the field of the same name.
		RaycastHit hitInfoOut;
	
		// No distance or mask is given, so the sweep length is unlimited against the default
		// raycast layers.
		result.Value = UnityEngine.Physics.SphereCast( (Ray) rayIn.Value, (Single) radiusIn.Value, out hitInfoOut);
		rayOut.Value = rayIn.Value;	
		radiusOut.Value = radiusIn.Value;	
		// A miss leaves a default hit whose collider is null.
		this.hitInfoOut.Value = hitInfoOut;	
		// The default trigger fires on a hit, FALSE on a miss.
		if ((Boolean) result.Value) {
			ActivateTrigger();
		} else {
			ActivateTrigger("FALSE");
		}
	}
}
}
