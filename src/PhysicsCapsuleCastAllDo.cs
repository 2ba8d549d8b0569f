namespace Obvobex.Elrivik.UnityEngineBlocks
{
using System;
using UnityEngine;
using System.Xml.Serialization;
using Obvobex.Elrivik.Runtime;

/// <summary>
/// Physics.CapsuleCastAll()
///
/// Input parameters:
///  - point1 (Vector3)
///  - point2 (Vector3)
///  - radius (Single)
///  - direction (Vector3)
///  - distance (Single)
///  - layermask (Int32)
///
/// Output parameters:
///  - point1 (Vector3)
///  - point2 (Vector3)
///  - radius (Single)
///  - direction (Vector3)
///  - distance (Single)
///  - layermask (Int32)
///  - result (RaycastHit[])
///
/// </summary>
[VisualLogicBlock("CapsuleCastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
[VisualLogicBlockDescription(@"Physics.CapsuleCastAll()

Input parameters:
 - point1 (Vector3)
 - point2 (Vector3)
 - radius (Single)
 - direction (Vector3)
 - distance (Single)
 - layermask (Int32)

Output parameters:
 - point1 (Vector3)
 - point2 (Vector3)
 - radius (Single)
 - direction (Vector3)
 - distance (Single)
 - layermask (Int32)
 - result (RaycastHit[])
")]
	
public class PhysicsCapsuleCastAllDo : LogicBlock {
	
				
	public Variable         point1In;		// type "Vector3" input <<------------

	public Variable         point1Out;		// type "Vector3" output

	public Variable         point2In;		// type "Vector3" input <<------------

	public Variable         point2Out;		// type "Vector3" output

	public Variable         radiusIn;		// type "Single" input <<------------

	public Variable         radiusOut;		// type "Single" output

	public Variable         directionIn;		// type "Vector3" input <<------------

	public Variable         directionOut;		// type "Vector3" output

	public Variable         distanceIn;		// type "Single" input <<------------

	public Variable         distanceOut;		// type "Single" output

	public Variable         layermaskIn;		// type "Int32" input <<------------

	public Variable         layermaskOut;		// type "Int32" output

	public Variable         result;		// type "RaycastHit[]" output
	
	public override void OnInitializeDefaultData() {
				

		RegisterOutputTrigger("Exit");
	}
	
	
	[EntryTrigger]
	public void In() {
		
		// The result is an array of every hit along the sweep, empty rather than null when nothing
		// is hit, and not sorted by distance. A wrongly typed input throws InvalidCastException.
		result.Value = UnityEngine.Physics.CapsuleCastAll( (Vector3) point1In.Value, (Vector3) point2In.Value, (Single) radiusIn.Value, (Vector3) directionIn.Value, (Single) distanceIn.Value, (Int32) layermaskIn.Value);
		// Inputs are echoed only after the test, matching the values it used.
		point1Out.Value = point1In.Value;	
		point2Out.Value = point2In.Value;	
		radiusOut.Value = radiusIn.Value;	
		directionOut.Value = directionIn.Value;	
		distanceOut.Value = distanceIn.Value;	
		layermaskOut.Value = layermaskIn.Value;	
		// The exit trigger fires whether or not anything was hit; callers check the array length.
		ActivateTrigger();
				// Custom triggers fire after the exit trigger, because GetUseCustomTriggers
				// returns true.
				ActivateCustomTriggers();
	}

	/// <summary>
	/// Returning true enables the custom triggers fired at the end of In.
	/// </summary>
	public override bool GetUseCustomTriggers() {
		return true;
	}
}
}
