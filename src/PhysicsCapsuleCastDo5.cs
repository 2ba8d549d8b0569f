namespace Obvobex.Elrivik.UnityEngineBlocks
{
using System;
using UnityEngine;
using System.Xml.Serialization;
using Obvobex.Elrivik.Runtime;

/// <summary>
/// Physics.CapsuleCast()
///
/// Input parameters:
///  - point1 (Vector3)
///  - point2 (Vector3)
///  - radius (Single)
///  - direction (Vector3)
///  - distance (Single)
///  - layerMask (Int32)
///
/// Output parameters:
///  - point1 (Vector3)
///  - point2 (Vector3)
///  - radius (Single)
///  - direction (Vector3)
///  - hitInfo (RaycastHit)
///  - distance (Single)
///  - layerMask (Int32)
///  - result (Boolean)
///
/// </summary>
[VisualLogicBlock("CapsuleCast", "UnityEngine/Physics", ParentName = "Physics Do")]
[VisualLogicBlockDescription(@"Physics.CapsuleCast()

Input parameters:
 - point1 (Vector3)
 - point2 (Vector3)
 - radius (Single)
 - direction (Vector3)
 - distance (Single)
 - layerMask (Int32)

Output parameters:
 - point1 (Vector3)
 - point2 (Vector3)
 - radius (Single)
 - direction (Vector3)
 - hitInfo (RaycastHit)
 - distance (Single)
 - layerMask (Int32)
 - result (Boolean)
")]
	
public class PhysicsCapsuleCastDo5 : LogicBlock {
	
				
	public Variable         point1In;		// type "Vector3" input <<------------

	public Variable         point1Out;		// type "Vector3" output

	public Variable         point2In;		// type "Vector3" input <<------------

	public Variable         point2Out;		// type "Vector3" output

	public Variable         radiusIn;		// type "Single" input <<------------

	public Variable         radiusOut;		// type "Single" output

	public Variable         directionIn;		// type "Vector3" input <<------------

	public Variable         directionOut;		// type "Vector3" output

	public Variable         hitInfoOut;		// type "RaycastHit" output

	public Variable         distanceIn;		// type "Single" input <<------------

	public Variable         distanceOut;		// type "Single" output

	public Variable         layerMaskIn;		// type "Int32" input <<------------

	/// <summary>
	/// Layer mask bits select layers; for example 1 &lt;&lt; 8 = 256 tests only layer 8, and 0
	/// tests no layers.
	/// </summary>
	public Variable         layerMaskOut;		// type "Int32" output

	public Variable         result;		// type "Boolean" output
	
	public override void OnInitializeDefaultData() {
				

		RegisterOutputTrigger("TRUE");
		RegisterOutputTrigger("FALSE");
	}
	
	
	[EntryTrigger]
	public void In() {
		// This local shadows the hitInfoOut field, so the field must be reached through
		// this.hitInfoOut below.
		RaycastHit hitInfoOut;
	
		// The casts unbox each input, so an input holding another type throws InvalidCastException
		// before any output is written. Colliders already overlapping the capsule at the start are
		// not reported as hits.
		result.Value = UnityEngine.Physics.CapsuleCast( (Vector3) point1In.Value, (Vector3) point2In.Value, (Single) radiusIn.Value, (Vector3) directionIn.Value, out hitInfoOut, (Single) distanceIn.Value, (Int32) layerMaskIn.Value);
		// Inputs are copied to outputs only after the cast, so downstream blocks see the exact
		// values the test used.
		point1Out.Value = point1In.Value;	
		point2Out.Value = point2In.Value;	
		radiusOut.Value = radiusIn.Value;	
		directionOut.Value = directionIn.Value;	
		// On a miss this holds a default RaycastHit whose collider is null; read it only on the
		// TRUE path.
		this.hitInfoOut.Value = hitInfoOut;	
		distanceOut.Value = distanceIn.Value;	
		layerMaskOut.Value = layerMaskIn.Value;	
		// The no-argument trigger is fired on a hit, and FALSE is named only on a miss, so exactly
		// one path runs per entry.
		if ((Boolean) result.Value) {
			ActivateTrigger();
		} else {
			ActivateTrigger("FALSE");
		}
	}
}
}
