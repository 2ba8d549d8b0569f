/*
 * Wraps a set of UnityEngine.Physics queries (RaycastAll, Linecast, OverlapSphere and CapsuleCast)
 * as visual logic blocks, one class per overload. Each block's In entry trigger unboxes its input
 * Variables to the Unity types the overload expects, calls the query once and stores the return
 * value in result. It then copies every input to its matching output Variable, so downstream
 * blocks can reuse the same arguments, and fires triggers only after all outputs are written.
 * Array-returning blocks register a single Exit trigger and also fire custom triggers. Boolean
 * blocks register TRUE and FALSE and branch on the result.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Ray-based RaycastAll block, the only overload in this file that takes a whole Ray instead of
	/// a separate origin and direction, with an explicit distance and layer mask.
	/// </summary>
	[VisualLogicBlockDescription(
		"Physics.RaycastAll()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - ray (Ray)\r\n" +
		" - distance (Single)\r\n" +
		" - layerMask (Int32)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - ray (Ray)\r\n" +
		" - distance (Single)\r\n" +
		" - layerMask (Int32)\r\n" +
		" - result (RaycastHit[])\r\n")]
	[VisualLogicBlock("RaycastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
	public class PhysicsRaycastAllDo2 : LogicBlock
	{
		/// <summary>
		/// Must hold a boxed UnityEngine.Ray; the cast in In unboxes it and throws
		/// InvalidCastException for any other stored type.
		/// </summary>
		public Variable rayIn;
		public Variable rayOut;
		/// <summary>
		/// Must hold a boxed float exactly; a boxed int or double fails the unboxing cast even
		/// though the number itself would convert.
		/// </summary>
		public Variable distanceIn;
		public Variable distanceOut;
		/// <summary>
		/// Bit n set means layer n is tested, so 1 &lt;&lt; 8 = 256 limits the ray to layer 8, and
		/// 0 matches no layer and gives an empty result.
		/// </summary>
		public Variable layerMaskIn;
		public Variable layerMaskOut;
		/// <summary>
		/// Receives the RaycastHit[] from Physics.RaycastAll, which is empty rather than null when
		/// nothing is hit; Unity does not sort these hits by distance.
		/// </summary>
		public Variable result;

		public PhysicsRaycastAllDo2()
		{
			
		}
		
		public override void OnInitializeDefaultData()
		{
			// Only output trigger this block registers; In calls ActivateTrigger() without a name
			// once every output is set.
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The query runs first so result is filled before any trigger fires; the pass-through
			// copies below do not depend on it, so their order among themselves is free.
			result.Value = Physics.RaycastAll((Ray)rayIn.Value, (float)distanceIn.Value, (int)layerMaskIn.Value);
			rayOut.Value = rayIn.Value;
			distanceOut.Value = distanceIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			
			// Fired last so that any block reached from here already sees result and every
			// pass-through output.
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		/// <summary>
		/// Returning true opts this block into custom triggers, which In fires through
		/// ActivateCustomTriggers after the default trigger.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	/// <summary>
	/// Same query as the Ray-based block, but origin and direction arrive as separate Vector3
	/// inputs alongside distance and layer mask.
	/// </summary>
	[VisualLogicBlockDescription(
		"Physics.RaycastAll()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - origin (Vector3)\r\n" +
		" - direction (Vector3)\r\n" +
		" - distance (Single)\r\n" +
		" - layermask (Int32)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - origin (Vector3)\r\n" +
		" - direction (Vector3)\r\n" +
		" - distance (Single)\r\n" +
		" - layermask (Int32)\r\n" +
		" - result (RaycastHit[])\r\n")]
	[VisualLogicBlock("RaycastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
	public class PhysicsRaycastAllDo3 : LogicBlock
	{
		public Variable originIn;
		public Variable originOut;
		public Variable directionIn;
		public Variable directionOut;
		public Variable distanceIn;
		public Variable distanceOut;
		/// <summary>
		/// Spelled with a lower-case m, unlike layerMask in the other blocks; In pairs layermaskIn
		/// with layermaskOut, so both names must change together.
		/// </summary>
		public Variable layermaskIn;
		public Variable layermaskOut;
		public Variable result;

		public PhysicsRaycastAllDo3()
		{
			
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Worked case: origin (0,1,0), direction (0,0,1), distance 10, mask 256 returns every
			// layer-8 collider the ray crosses at height 1 between z=0 and z=10.
			result.Value = Physics.RaycastAll((Vector3)originIn.Value, (Vector3)directionIn.Value, (float)distanceIn.Value, (int)layermaskIn.Value);
			originOut.Value = originIn.Value;
			directionOut.Value = directionIn.Value;
			distanceOut.Value = distanceIn.Value;
			layermaskOut.Value = layermaskIn.Value;
			
			ActivateTrigger();
			// Custom triggers fire after the default one, the same order used by every
			// array-returning block in this file.
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	/// <summary>
	/// Overload without a layer mask, so Unity tests its default raycast layers while distance
	/// still bounds the ray.
	/// </summary>
	[VisualLogicBlockDescription(
		"Physics.RaycastAll()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - origin (Vector3)\r\n" +
		" - direction (Vector3)\r\n" +
		" - distance (Single)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - origin (Vector3)\r\n" +
		" - direction (Vector3)\r\n" +
		" - distance (Single)\r\n" +
		" - result (RaycastHit[])\r\n")]
	[VisualLogicBlock("RaycastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
	public class PhysicsRaycastAllDo4 : LogicBlock
	{
		public Variable originIn;
		public Variable originOut;
		public Variable directionIn;
		public Variable directionOut;
		public Variable distanceIn;
		public Variable distanceOut;
		public Variable result;

		public PhysicsRaycastAllDo4()
		{
			
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// distanceIn is the maximum length along direction; distanceOut is copied unchanged,
			// whatever the query returned.
			result.Value = Physics.RaycastAll((Vector3)originIn.Value, (Vector3)directionIn.Value, (float)distanceIn.Value);
			originOut.Value = originIn.Value;
			directionOut.Value = directionIn.Value;
			distanceOut.Value = distanceIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	/// <summary>
	/// Shortest RaycastAll overload: with no distance or mask Unity casts an unbounded distance
	/// against its default raycast layers.
	/// </summary>
	[VisualLogicBlockDescription(
		"Physics.RaycastAll()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - origin (Vector3)\r\n" +
		" - direction (Vector3)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - origin (Vector3)\r\n" +
		" - direction (Vector3)\r\n" +
		" - result (RaycastHit[])\r\n")]
	[VisualLogicBlock("RaycastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
	public class PhysicsRaycastAllDo5 : LogicBlock
	{
		public Variable originIn;
		public Variable originOut;
		public Variable directionIn;
		public Variable directionOut;
		public Variable result;

		public PhysicsRaycastAllDo5()
		{
			
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// With no length bound, every hit along the whole line from origin is returned, which
			// can be far more than the bounded blocks report.
			result.Value = Physics.RaycastAll((Vector3)originIn.Value, (Vector3)directionIn.Value);
			originOut.Value = originIn.Value;
			directionOut.Value = directionIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	/// <summary>
	/// Boolean query: Physics.Linecast reports whether any collider lies on the segment from start
	/// to end, and the block branches on that answer instead of returning a hit list.
	/// </summary>
	[VisualLogicBlock("Linecast", "UnityEngine/Physics", ParentName = "Physics Do")]
	[VisualLogicBlockDescription(
		"Physics.Linecast()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - start (Vector3)\r\n" +
		" - end (Vector3)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - start (Vector3)\r\n" +
		" - end (Vector3)\r\n" +
		" - result (Boolean)\r\n")]
	public class PhysicsLinecastDo : LogicBlock
	{
		/// <summary>
		/// Must hold a boxed Vector3; startIn and endIn are the two fixed ends of the tested
		/// segment.
		/// </summary>
		public Variable startIn;
		public Variable startOut;
		public Variable endIn;
		public Variable endOut;
		public Variable result;

		public PhysicsLinecastDo()
		{
			
		}
		
		public override void OnInitializeDefaultData()
		{
			// Both branches are registered here; In names FALSE explicitly on a miss and calls
			// ActivateTrigger() without a name on a hit.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Unlike a ray, the segment has a fixed length: start (0,0,0) to end (0,0,5) only
			// finds colliders within those 5 units.
			result.Value = Physics.Linecast((Vector3)startIn.Value, (Vector3)endIn.Value);
			startOut.Value = startIn.Value;
			endOut.Value = endIn.Value;
			
			// result is read back from the Variable instead of a local, so it relies on the boxed
			// bool just stored; neither branch fires custom triggers.
			if ((bool)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
	
	/// <summary>
	/// Adds a layer mask to the segment test; with mask 0 no layer matches, Linecast returns false
	/// and the block takes the FALSE branch.
	/// </summary>
	[VisualLogicBlockDescription(
		"Physics.Linecast()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - start (Vector3)\r\n" +
		" - end (Vector3)\r\n" +
		" - layerMask (Int32)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - start (Vector3)\r\n" +
		" - end (Vector3)\r\n" +
		" - layerMask (Int32)\r\n" +
		" - result (Boolean)\r\n")]
	[VisualLogicBlock("Linecast", "UnityEngine/Physics", ParentName = "Physics Do")]
	public class PhysicsLinecastDo1 : LogicBlock
	{
		public Variable startIn;
		public Variable startOut;
		public Variable endIn;
		public Variable endOut;
		public Variable layerMaskIn;
		public Variable layerMaskOut;
		public Variable result;

		public PhysicsLinecastDo1()
		{
			
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Mask 256 restricts the test to layer 8, so colliders on other layers between start
			// and end are ignored and can still give FALSE.
			result.Value = Physics.Linecast((Vector3)startIn.Value, (Vector3)endIn.Value, (int)layerMaskIn.Value);
			startOut.Value = startIn.Value;
			endOut.Value = endIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			
			if ((bool)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
	
	/// <summary>
	/// Linecast with an out RaycastHit, exposing the collider hit on the segment through
	/// hitInfoOut.
	/// </summary>
	[VisualLogicBlock("Linecast", "UnityEngine/Physics", ParentName = "Physics Do")]
	[VisualLogicBlockDescription(
		"Physics.Linecast()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - start (Vector3)\r\n" +
		" - end (Vector3)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - start (Vector3)\r\n" +
		" - end (Vector3)\r\n" +
		" - hitInfo (RaycastHit)\r\n" +
		" - result (Boolean)\r\n")]
	public class PhysicsLinecastDo2 : LogicBlock
	{
		public Variable startIn;
		public Variable startOut;
		public Variable endIn;
		public Variable endOut;
		/// <summary>
		/// Output only; it has no matching input because the hit is produced by the query, not
		/// passed through.
		/// </summary>
		public Variable hitInfoOut;
		public Variable result;

		public PhysicsLinecastDo2()
		{
			
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
			// A local is needed because a Variable's Value property cannot be passed as an out
			// argument; it is boxed into hitInfoOut after the call.
			RaycastHit hitInfo;
			result.Value = Physics.Linecast((Vector3)startIn.Value, (Vector3)endIn.Value, out hitInfo);
			startOut.Value = startIn.Value;
			endOut.Value = endIn.Value;
			// Copied on both branches, so after a miss hitInfoOut still holds whatever Unity wrote
			// for no hit; downstream logic should follow the hit branch before reading it.
			hitInfoOut.Value = hitInfo;
			
			if ((bool)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
	
	/// <summary>
	/// Combines hitInfo with a layer mask; Unity's parameter order puts out hitInfo before
	/// layerMask, which the call below follows.
	/// </summary>
	[VisualLogicBlock("Linecast", "UnityEngine/Physics", ParentName = "Physics Do")]
	[VisualLogicBlockDescription(
		"Physics.Linecast()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - start (Vector3)\r\n" +
		" - end (Vector3)\r\n" +
		" - layerMask (Int32)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - start (Vector3)\r\n" +
		" - end (Vector3)\r\n" +
		" - hitInfo (RaycastHit)\r\n" +
		" - layerMask (Int32)\r\n" +
		" - result (Boolean)\r\n")]
	public class PhysicsLinecastDo3 : LogicBlock
	{
		public Variable startIn;
		public Variable startOut;
		public Variable endIn;
		public Variable endOut;
		public Variable hitInfoOut;
		public Variable layerMaskIn;
		public Variable layerMaskOut;
		public Variable result;

		public PhysicsLinecastDo3()
		{
			
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
			RaycastHit hitInfo;
			// Only colliders on layers set in the mask can produce the hit stored in hitInfo and a
			// true result.
			result.Value = Physics.Linecast((Vector3)startIn.Value, (Vector3)endIn.Value, out hitInfo, (int)layerMaskIn.Value);
			startOut.Value = startIn.Value;
			endOut.Value = endIn.Value;
			hitInfoOut.Value = hitInfo;
			layerMaskOut.Value = layerMaskIn.Value;
			
			if ((bool)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
	
	/// <summary>
	/// Returns the colliders touching or inside a sphere instead of along a path, so no direction
	/// or distance is involved.
	/// </summary>
	[VisualLogicBlock("OverlapSphere", "UnityEngine/Physics", ParentName = "Physics Do")]
	[VisualLogicBlockDescription(
		"Physics.OverlapSphere()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - position (Vector3)\r\n" +
		" - radius (Single)\r\n" +
		" - layerMask (Int32)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - position (Vector3)\r\n" +
		" - radius (Single)\r\n" +
		" - layerMask (Int32)\r\n" +
		" - result (Collider[])\r\n")]
	public class PhysicsOverlapSphereDo : LogicBlock
	{
		/// <summary>
		/// Must hold a boxed Vector3 giving the sphere's centre in world space.
		/// </summary>
		public Variable positionIn;
		public Variable positionOut;
		public Variable radiusIn;
		public Variable radiusOut;
		public Variable layerMaskIn;
		public Variable layerMaskOut;
		public Variable result;

		public PhysicsOverlapSphereDo()
		{
			
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Example: position (0,0,0), radius 2, mask 256 returns the layer-8 colliders within 2
			// units of the origin; the array is empty, not null, when none overlap.
			result.Value = Physics.OverlapSphere((Vector3)positionIn.Value, (float)radiusIn.Value, (int)layerMaskIn.Value);
			positionOut.Value = positionIn.Value;
			radiusOut.Value = radiusIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	/// <summary>
	/// Same sphere query without a mask, so Unity applies its default layers.
	/// </summary>
	[VisualLogicBlockDescription(
		"Physics.OverlapSphere()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - position (Vector3)\r\n" +
		" - radius (Single)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - position (Vector3)\r\n" +
		" - radius (Single)\r\n" +
		" - result (Collider[])\r\n")]
	[VisualLogicBlock("OverlapSphere", "UnityEngine/Physics", ParentName = "Physics Do")]
	public class PhysicsOverlapSphereDo1 : LogicBlock
	{
		public Variable positionIn;
		public Variable positionOut;
		public Variable radiusIn;
		public Variable radiusOut;
		public Variable result;

		public PhysicsOverlapSphereDo1()
		{
			
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// radiusIn must be a boxed float exactly, like every Single input here, or the
			// unboxing cast throws.
			result.Value = Physics.OverlapSphere((Vector3)positionIn.Value, (float)radiusIn.Value);
			positionOut.Value = positionIn.Value;
			radiusOut.Value = radiusIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	/// <summary>
	/// Sweeps a capsule, given by the centres point1 and point2 of its end spheres and a radius,
	/// along direction for up to distance and reports whether it hits anything.
	/// </summary>
	[VisualLogicBlock("CapsuleCast", "UnityEngine/Physics", ParentName = "Physics Do")]
	[VisualLogicBlockDescription(
		"Physics.CapsuleCast()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - point1 (Vector3)\r\n" +
		" - point2 (Vector3)\r\n" +
		" - radius (Single)\r\n" +
		" - direction (Vector3)\r\n" +
		" - distance (Single)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - point1 (Vector3)\r\n" +
		" - point2 (Vector3)\r\n" +
		" - radius (Single)\r\n" +
		" - direction (Vector3)\r\n" +
		" - distance (Single)\r\n" +
		" - result (Boolean)\r\n")]
	public class PhysicsCapsuleCastDo : LogicBlock
	{
		/// <summary>
		/// point1In and point2In together with radiusIn define the capsule's shape at its starting
		/// position before the sweep.
		/// </summary>
		public Variable point1In;
		public Variable point1Out;
		public Variable point2In;
		public Variable point2Out;
		public Variable radiusIn;
		public Variable radiusOut;
		public Variable directionIn;
		public Variable directionOut;
		public Variable distanceIn;
		public Variable distanceOut;
		public Variable result;

		public PhysicsCapsuleCastDo()
		{
			
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Example: point1 (0,0,0), point2 (0,2,0), radius 0.5, direction (1,0,0), distance 3
			// sweeps a 2-unit-tall capsule 3 units along x; any collider in that swept volume
			// makes result true.
			result.Value = Physics.CapsuleCast((Vector3)point1In.Value, (Vector3)point2In.Value, (float)radiusIn.Value, (Vector3)directionIn.Value, (float)distanceIn.Value);
			point1Out.Value = point1In.Value;
			point2Out.Value = point2In.Value;
			radiusOut.Value = radiusIn.Value;
			directionOut.Value = directionIn.Value;
			distanceOut.Value = distanceIn.Value;
			
			if ((bool)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
	
	/// <summary>
	/// No distance input, so Unity sweeps an unbounded distance against its default layers.
	/// </summary>
	[VisualLogicBlock("CapsuleCast", "UnityEngine/Physics", ParentName = "Physics Do")]
	[VisualLogicBlockDescription(
		"Physics.CapsuleCast()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - point1 (Vector3)\r\n" +
		" - point2 (Vector3)\r\n" +
		" - radius (Single)\r\n" +
		" - direction (Vector3)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - point1 (Vector3)\r\n" +
		" - point2 (Vector3)\r\n" +
		" - radius (Single)\r\n" +
		" - direction (Vector3)\r\n" +
		" - result (Boolean)\r\n")]
	public class PhysicsCapsuleCastDo1 : LogicBlock
	{
		public Variable point1In;
		public Variable point1Out;
		public Variable point2In;
		public Variable point2Out;
		public Variable radiusIn;
		public Variable radiusOut;
		public Variable directionIn;
		public Variable directionOut;
		public Variable result;

		public PhysicsCapsuleCastDo1()
		{
			
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Without a distance, any collider anywhere ahead along direction can make the result
			// true.
			result.Value = Physics.CapsuleCast((Vector3)point1In.Value, (Vector3)point2In.Value, (float)radiusIn.Value, (Vector3)directionIn.Value);
			point1Out.Value = point1In.Value;
			point2Out.Value = point2In.Value;
			radiusOut.Value = radiusIn.Value;
			directionOut.Value = directionIn.Value;
			
			if ((bool)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
	
	/// <summary>
	/// Full form taking both a distance and a layer mask, the most constrained CapsuleCast block
	/// here.
	/// </summary>
	[VisualLogicBlockDescription(
		"Physics.CapsuleCast()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - point1 (Vector3)\r\n" +
		" - point2 (Vector3)\r\n" +
		" - radius (Single)\r\n" +
		" - direction (Vector3)\r\n" +
		" - distance (Single)\r\n" +
		" - layerMask (Int32)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - point1 (Vector3)\r\n" +
		" - point2 (Vector3)\r\n" +
		" - radius (Single)\r\n" +
		" - direction (Vector3)\r\n" +
		" - distance (Single)\r\n" +
		" - layerMask (Int32)\r\n" +
		" - result (Boolean)\r\n")]
	[VisualLogicBlock("CapsuleCast", "UnityEngine/Physics", ParentName = "Physics Do")]
	public class PhysicsCapsuleCastDo2 : LogicBlock
	{
		public Variable point1In;
		public Variable point1Out;
		public Variable point2In;
		public Variable point2Out;
		public Variable radiusIn;
		public Variable radiusOut;
		public Variable directionIn;
		public Variable directionOut;
		public Variable distanceIn;
		public Variable distanceOut;
		public Variable layerMaskIn;
		public Variable layerMaskOut;
		public Variable result;

		public PhysicsCapsuleCastDo2()
		{
			
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Both limits apply together: a collider must lie within distance along direction and
			// on a layer set in the mask to give true.
			result.Value = Physics.CapsuleCast((Vector3)point1In.Value, (Vector3)point2In.Value, (float)radiusIn.Value, (Vector3)directionIn.Value, (float)distanceIn.Value, (int)layerMaskIn.Value);
			point1Out.Value = point1In.Value;
			point2Out.Value = point2In.Value;
			radiusOut.Value = radiusIn.Value;
			directionOut.Value = directionIn.Value;
			distanceOut.Value = distanceIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			
			if ((bool)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
	
	/// <summary>
	/// hitInfo variant; Unity's parameter order is direction, out hitInfo, then distance, and the
	/// fields here follow that order.
	/// </summary>
	[VisualLogicBlock("CapsuleCast", "UnityEngine/Physics", ParentName = "Physics Do")]
	[VisualLogicBlockDescription(
		"Physics.CapsuleCast()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - point1 (Vector3)\r\n" +
		" - point2 (Vector3)\r\n" +
		" - radius (Single)\r\n" +
		" - direction (Vector3)\r\n" +
		" - distance (Single)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - point1 (Vector3)\r\n" +
		" - point2 (Vector3)\r\n" +
		" - radius (Single)\r\n" +
		" - direction (Vector3)\r\n" +
		" - hitInfo (RaycastHit)\r\n" +
		" - distance (Single)\r\n" +
		" - result (Boolean)\r\n")]
	public class PhysicsCapsuleCastDo3 : LogicBlock
	{
		public Variable point1In;
		public Variable point1Out;
		public Variable point2In;
		public Variable point2Out;
		public Variable radiusIn;
		public Variable radiusOut;
		public Variable directionIn;
		public Variable directionOut;
		public Variable hitInfoOut;
		public Variable distanceIn;
		public Variable distanceOut;
		public Variable result;

		public PhysicsCapsuleCastDo3()
		{
			
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Local required for the out argument, as in the other hitInfo blocks; it is boxed
			// into hitInfoOut once the sweep returns.
			RaycastHit hitInfo;
			result.Value = Physics.CapsuleCast((Vector3)point1In.Value, (Vector3)point2In.Value, (float)radiusIn.Value, (Vector3)directionIn.Value, out hitInfo, (float)distanceIn.Value);
			point1Out.Value = point1In.Value;
			point2Out.Value = point2In.Value;
			radiusOut.Value = radiusIn.Value;
			directionOut.Value = directionIn.Value;
			// Written before either trigger fires, so on a miss it carries the no-hit value Unity
			// wrote and should not be read as a real collider.
			hitInfoOut.Value = hitInfo;
			distanceOut.Value = distanceIn.Value;
			
			if ((bool)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
	
	/// <summary>
	/// hitInfo variant without a distance, so the sweep is unbounded and uses the default layers.
	/// </summary>
	[VisualLogicBlock("CapsuleCast", "UnityEngine/Physics", ParentName = "Physics Do")]
	[VisualLogicBlockDescription(
		"Physics.CapsuleCast()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - point1 (Vector3)\r\n" +
		" - point2 (Vector3)\r\n" +
		" - radius (Single)\r\n" +
		" - direction (Vector3)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - point1 (Vector3)\r\n" +
		" - point2 (Vector3)\r\n" +
		" - radius (Single)\r\n" +
		" - direction (Vector3)\r\n" +
		" - hitInfo (RaycastHit)\r\n" +
		" - result (Boolean)\r\n")]
	public class PhysicsCapsuleCastDo4 : LogicBlock
	{
		public Variable point1In;
		public Variable point1Out;
		public Variable point2In;
		public Variable point2Out;
		public Variable radiusIn;
		public Variable radiusOut;
		public Variable directionIn;
		public Variable directionOut;
		public Variable hitInfoOut;
		public Variable result;

		public PhysicsCapsuleCastDo4()
		{
			
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
			RaycastHit hitInfo;
			// The out hitInfo is the last argument here because no distance or mask follows it in
			// this overload.
			result.Value = Physics.CapsuleCast((Vector3)point1In.Value, (Vector3)point2In.Value, (float)radiusIn.Value, (Vector3)directionIn.Value, out hitInfo);
			point1Out.Value = point1In.Value;
			point2Out.Value = point2In.Value;
			radiusOut.Value = radiusIn.Value;
			directionOut.Value = directionIn.Value;
			// Set on both branches like every other output, so only the TRUE path guarantees it
			// describes an actual hit.
			hitInfoOut.Value = hitInfo;
			
			if ((bool)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
}
