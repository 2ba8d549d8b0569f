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
 - result (Boolean)
")]
	
public class PhysicsSphereCastDo4 : LogicBlock {
	
				
	public Variable         rayIn;		// type "Ray" input <<------------

	public Variable         rayOut;		// type "Ray" output

	public Variable         radiusIn;		// type "Single" input <<------------

	public Variable         radiusOut;		// type "Single" output

	public Variable         result;		// type "Boolean" output
	
	public override void OnInitializeDefaultData() {
				

		RegisterOutputTrigger("TRUE");
		RegisterOutputTrigger("FALSE");
	}
	
	
	[EntryTrigger]
	public void In() {
		
		// With no distance or mask, the ray is swept an unlimited length against the default
		// raycast layers.
		result.Value = UnityEngine.Physics.SphereCast( (Ray) rayIn.Value, (Single) radiusIn.Value);
		// Inputs are passed through unchanged after the test.
		rayOut.Value = rayIn.Value;	
		radiusOut.Value = radiusIn.Value;	
		// Exactly one path fires per entry.
		if ((Boolean) result.Value) {
			ActivateTrigger();
		} else {
			ActivateTrigger("FALSE");
		}
	}
}
}
