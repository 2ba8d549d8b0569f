// Stand-in for the engine's UnityEngine.Physics (see README): no simulation; settings keep what is set, the queries are plain geometry over the scene's enabled colliders.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Physics
	{
		public const int kIgnoreRaycastLayer = 1 << 2;
		public const int kDefaultRaycastLayers = ~kIgnoreRaycastLayer;
		public const int kAllLayers = ~0;

		/// <summary>A gap this small counts as touching.</summary>
		private const float Contact = 1e-4f;
		/// <summary>
		/// A sweep that has not reached contact after this many gap-closing steps reports a miss.
		/// This can happen on a long slow approach, such as a near graze. The engine's casts solve
		/// the hit directly and have no such step limit.
		/// </summary>
		private const int MaxSteps = 256;

		private static readonly bool[,] ignoredLayers = new bool[32, 32];
		private static readonly HashSet<(Collider, Collider)> ignoredPairs = new HashSet<(Collider, Collider)>();

		static Physics()
		{
			Reset();
		}

		public static Vector3 gravity { get; set; }
		public static float bounceThreshold { get; set; }
		public static float maxAngularVelocity { get; set; }
		public static float minPenetrationForPenalty { get; set; }
		public static float penetrationPenaltyForce { get; set; }
		public static float sleepAngularVelocity { get; set; }
		public static float sleepVelocity { get; set; }
		public static int solverIterationCount { get; set; }

		/// <summary>Back to the settings a new scene starts with; no ignores.</summary>
		internal static void Reset()
		{
			gravity = new Vector3(0f, -9.81f, 0f);
			bounceThreshold = 2f;
			maxAngularVelocity = 7f;
			minPenetrationForPenalty = 0.01f;
			penetrationPenaltyForce = 10f;
			sleepAngularVelocity = 0.14f;
			sleepVelocity = 0.14f;
			solverIterationCount = 6;
			Array.Clear(ignoredLayers, 0, ignoredLayers.Length);
			ignoredPairs.Clear();
		}

		public static void IgnoreLayerCollision(int layer1, int layer2) => IgnoreLayerCollision(layer1, layer2, true);

		public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore)
		{
			ignoredLayers[layer1, layer2] = ignore;
			ignoredLayers[layer2, layer1] = ignore;
		}

		public static bool GetIgnoreLayerCollision(int layer1, int layer2) => ignoredLayers[layer1, layer2];

		public static void IgnoreCollision(Collider collider1, Collider collider2) => IgnoreCollision(collider1, collider2, true);

		public static void IgnoreCollision(Collider collider1, Collider collider2, bool ignore)
		{
			if (ignore)
			{
				// The pair stays ignored until it is turned off again or Reset runs, even if
				// either collider is deactivated. The engine instead drops the ignore state when a
				// collider is deactivated.
				ignoredPairs.Add((collider1, collider2));
				ignoredPairs.Add((collider2, collider1));
			}
			else
			{
				ignoredPairs.Remove((collider1, collider2));
				ignoredPairs.Remove((collider2, collider1));
			}
		}

		/// <summary>Whether the two colliders are kept from touching, by their pair or by their layers.</summary>
		internal static bool Ignored(Collider collider1, Collider collider2)
		{
			return ignoredPairs.Contains((collider1, collider2)) || ignoredLayers[collider1.gameObject.layer, collider2.gameObject.layer];
		}

		public static bool Raycast(Ray ray) => Raycast(ray.origin, ray.direction);
		public static bool Raycast(Ray ray, float distance) => Raycast(ray.origin, ray.direction, distance);
		public static bool Raycast(Ray ray, float distance, int layerMask) => Raycast(ray.origin, ray.direction, distance, layerMask);
		public static bool Raycast(Ray ray, out RaycastHit hitInfo) => Raycast(ray.origin, ray.direction, out hitInfo);
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance) => Raycast(ray.origin, ray.direction, out hitInfo, distance);
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask) => Raycast(ray.origin, ray.direction, out hitInfo, distance, layerMask);
		public static bool Raycast(Vector3 origin, Vector3 direction) => Raycast(origin, direction, float.PositiveInfinity);
		public static bool Raycast(Vector3 origin, Vector3 direction, float distance) => Raycast(origin, direction, distance, kDefaultRaycastLayers);
		public static bool Raycast(Vector3 origin, Vector3 direction, float distance, int layerMask) => Raycast(origin, direction, out RaycastHit hitInfo, distance, layerMask);
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo) => Raycast(origin, direction, out hitInfo, float.PositiveInfinity);
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance) => Raycast(origin, direction, out hitInfo, distance, kDefaultRaycastLayers);
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask) => Nearest(CastAll(origin, origin, 0f, direction, distance, layerMask), out hitInfo);

		public static RaycastHit[] RaycastAll(Ray ray) => RaycastAll(ray.origin, ray.direction);
		public static RaycastHit[] RaycastAll(Ray ray, float distance) => RaycastAll(ray.origin, ray.direction, distance);
		public static RaycastHit[] RaycastAll(Ray ray, float distance, int layerMask) => RaycastAll(ray.origin, ray.direction, distance, layerMask);
		public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction) => RaycastAll(origin, direction, float.PositiveInfinity);
		public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float distance) => RaycastAll(origin, direction, distance, kDefaultRaycastLayers);
		public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float distance, int layerMask) => CastAll(origin, origin, 0f, direction, distance, layerMask).ToArray();

		public static bool Linecast(Vector3 start, Vector3 end) => Linecast(start, end, kDefaultRaycastLayers);
		public static bool Linecast(Vector3 start, Vector3 end, int layerMask) => Linecast(start, end, out RaycastHit hitInfo, layerMask);
		public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hitInfo) => Linecast(start, end, out hitInfo, kDefaultRaycastLayers);
		public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hitInfo, int layerMask) => Raycast(start, end - start, out hitInfo, (end - start).magnitude, layerMask);

		public static bool SphereCast(Ray ray, float radius) => SphereCast(ray, radius, float.PositiveInfinity);
		public static bool SphereCast(Ray ray, float radius, float distance) => SphereCast(ray, radius, distance, kDefaultRaycastLayers);
		public static bool SphereCast(Ray ray, float radius, float distance, int layerMask) => SphereCast(ray, radius, out RaycastHit hitInfo, distance, layerMask);
		public static bool SphereCast(Ray ray, float radius, out RaycastHit hitInfo) => SphereCast(ray, radius, out hitInfo, float.PositiveInfinity);
		public static bool SphereCast(Ray ray, float radius, out RaycastHit hitInfo, float distance) => SphereCast(ray, radius, out hitInfo, distance, kDefaultRaycastLayers);
		public static bool SphereCast(Ray ray, float radius, out RaycastHit hitInfo, float distance, int layerMask) => SphereCast(ray.origin, radius, ray.direction, out hitInfo, distance, layerMask);
		public static bool SphereCast(Vector3 origin, float radius, Vector3 direction, out RaycastHit hitInfo) => SphereCast(origin, radius, direction, out hitInfo, float.PositiveInfinity);
		public static bool SphereCast(Vector3 origin, float radius, Vector3 direction, out RaycastHit hitInfo, float distance) => SphereCast(origin, radius, direction, out hitInfo, distance, kDefaultRaycastLayers);
		public static bool SphereCast(Vector3 origin, float radius, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask) => Nearest(CastAll(origin, origin, radius, direction, distance, layerMask), out hitInfo);

		public static RaycastHit[] SphereCastAll(Ray ray, float radius) => SphereCastAll(ray, radius, float.PositiveInfinity);
		public static RaycastHit[] SphereCastAll(Ray ray, float radius, float distance) => SphereCastAll(ray, radius, distance, kDefaultRaycastLayers);
		public static RaycastHit[] SphereCastAll(Ray ray, float radius, float distance, int layerMask) => SphereCastAll(ray.origin, radius, ray.direction, distance, layerMask);
		public static RaycastHit[] SphereCastAll(Vector3 origin, float radius, Vector3 direction) => SphereCastAll(origin, radius, direction, float.PositiveInfinity);
		public static RaycastHit[] SphereCastAll(Vector3 origin, float radius, Vector3 direction, float distance) => SphereCastAll(origin, radius, direction, distance, kDefaultRaycastLayers);
		public static RaycastHit[] SphereCastAll(Vector3 origin, float radius, Vector3 direction, float distance, int layerMask) => CastAll(origin, origin, radius, direction, distance, layerMask).ToArray();

		public static bool CapsuleCast(Vector3 point1, Vector3 point2, float radius, Vector3 direction) => CapsuleCast(point1, point2, radius, direction, float.PositiveInfinity);
		public static bool CapsuleCast(Vector3 point1, Vector3 point2, float radius, Vector3 direction, float distance) => CapsuleCast(point1, point2, radius, direction, distance, kDefaultRaycastLayers);
		public static bool CapsuleCast(Vector3 point1, Vector3 point2, float radius, Vector3 direction, float distance, int layerMask) => CapsuleCast(point1, point2, radius, direction, out RaycastHit hitInfo, distance, layerMask);
		public static bool CapsuleCast(Vector3 point1, Vector3 point2, float radius, Vector3 direction, out RaycastHit hitInfo) => CapsuleCast(point1, point2, radius, direction, out hitInfo, float.PositiveInfinity);
		public static bool CapsuleCast(Vector3 point1, Vector3 point2, float radius, Vector3 direction, out RaycastHit hitInfo, float distance) => CapsuleCast(point1, point2, radius, direction, out hitInfo, distance, kDefaultRaycastLayers);
		public static bool CapsuleCast(Vector3 point1, Vector3 point2, float radius, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask) => Nearest(CastAll(point1, point2, radius, direction, distance, layerMask), out hitInfo);

		public static RaycastHit[] CapsuleCastAll(Vector3 point1, Vector3 point2, float radius, Vector3 direction) => CapsuleCastAll(point1, point2, radius, direction, float.PositiveInfinity);
		public static RaycastHit[] CapsuleCastAll(Vector3 point1, Vector3 point2, float radius, Vector3 direction, float distance) => CapsuleCastAll(point1, point2, radius, direction, distance, kDefaultRaycastLayers);
		public static RaycastHit[] CapsuleCastAll(Vector3 point1, Vector3 point2, float radius, Vector3 direction, float distance, int layerMask) => CastAll(point1, point2, radius, direction, distance, layerMask).ToArray();

		public static bool CheckSphere(Vector3 position, float radius) => CheckSphere(position, radius, kDefaultRaycastLayers);
		public static bool CheckSphere(Vector3 position, float radius, int layerMask) => CheckCapsule(position, position, radius, layerMask);
		public static bool CheckCapsule(Vector3 start, Vector3 end, float radius) => CheckCapsule(start, end, radius, kDefaultRaycastLayers);
		public static bool CheckCapsule(Vector3 start, Vector3 end, float radius, int layerMask) => Overlapping(start, end, radius, layerMask).Count > 0;

		public static Collider[] OverlapSphere(Vector3 position, float radius) => OverlapSphere(position, radius, kAllLayers);
		public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask) => Overlapping(position, position, radius, layerMask).ToArray();

		/// <summary>The enabled colliders of active GameObjects whose layer is in the mask.</summary>
		private static IEnumerable<Collider> SceneColliders(int layerMask)
		{
			foreach (Collider collider in Object.FindObjectsOfType(typeof(Collider)))
			{
				if (collider.enabled && collider.HasShape && collider.gameObject.activeInHierarchy && (layerMask & (1 << collider.gameObject.layer)) != 0)
					yield return collider;
			}
		}

		private static List<Collider> Overlapping(Vector3 start, Vector3 end, float radius, int layerMask)
		{
			List<Collider> found = new List<Collider>();
			foreach (Collider collider in SceneColliders(layerMask))
				if (Gap(collider, Segment(start, end), radius, Vector3.zero, out Vector3 a, out Vector3 b) <= 0f)
					found.Add(collider);
			return found;
		}

		private static List<RaycastHit> CastAll(Vector3 point1, Vector3 point2, float radius, Vector3 direction, float distance, int layerMask)
		{
			return Cast(Segment(point1, point2), radius, direction, distance, layerMask, null);
		}

		/// <summary>
		/// The hits of a shape (a core grown by radius) moved along direction up to distance: one a collider met, for the
		/// enabled colliders in layerMask that skip does not leave out. A collider the shape starts in is not met.
		/// </summary>
		internal static List<RaycastHit> Cast(Func<Vector3, Vector3> core, float radius, Vector3 direction, float distance, int layerMask, Func<Collider, bool> skip)
		{
			List<RaycastHit> hits = new List<RaycastHit>();
			if (direction.sqrMagnitude == 0f)
				return hits;
			direction = direction.normalized;
			foreach (Collider collider in SceneColliders(layerMask))
			{
				if (skip != null && skip(collider))
					continue;
				if (Sweep(collider, core, radius, direction, distance, out RaycastHit hit))
					hits.Add(hit);
			}
			return hits;
		}

		internal static bool Nearest(List<RaycastHit> hits, out RaycastHit hitInfo)
		{
			hitInfo = default(RaycastHit);
			foreach (RaycastHit hit in hits)
				if (hitInfo.collider == null || hit.distance < hitInfo.distance)
					hitInfo = hit;
			return hits.Count > 0;
		}

		/// <summary>
		/// Moves the shape towards the collider by the gap between them until they touch. The gap is convex in the
		/// travel and shrinks by at most the step, so a step never passes the collider, and a gap that does not
		/// shrink will not close.
		/// </summary>
		internal static bool Sweep(Collider collider, Func<Vector3, Vector3> core, float radius, Vector3 direction, float distance, out RaycastHit hit)
		{
			hit = default(RaycastHit);
			float travel = 0f;
			float gap = Gap(collider, core, radius, Vector3.zero, out Vector3 a, out Vector3 b);
			if (gap <= 0f)
				return false;
			for (int step = 0; step < MaxSteps; step++)
			{
				// A hit is taken once the gap is at most Contact, so the reported distance and
				// point can stop short of true touching by up to Contact. The engine's casts
				// report the touching distance itself.
				if (gap <= Contact)
				{
					Vector3 normal = a - b;
					float length = normal.magnitude;
					normal = length > Contact ? normal / length : collider.FaceNormal(b, direction);
					hit = new RaycastHit(collider, b + normal * collider.CoreRadius, normal, travel);
					return true;
				}
				travel += gap;
				if (travel > distance)
					return false;
				float next = Gap(collider, core, radius, direction * travel, out a, out b);
				if (next >= gap)
					return false;
				gap = next;
			}
			return false;
		}

		/// <summary>
		/// The gap between the shape moved by offset and the collider, less both radii (below zero when they overlap),
		/// with the nearest points of the two cores, found by projecting from one core onto the other in turn.
		/// </summary>
		private static float Gap(Collider collider, Func<Vector3, Vector3> core, float radius, Vector3 offset, out Vector3 a, out Vector3 b)
		{
			a = core(collider.Core(collider.transform.position) - offset) + offset;
			b = collider.Core(a);
			// Any pair of points on the two cores gives a distance at least as large as the true
			// one. So if 64 rounds of alternate projection do not settle, the gap is overstated.
			// An overlap can then be missed, or a hit placed further along, where the engine's
			// exact test would report it.
			for (int i = 0; i < 64; i++)
			{
				Vector3 next = core(b - offset) + offset;
				if ((next - a).sqrMagnitude < 1e-12f)
					break;
				a = next;
				b = collider.Core(a);
			}
			// For example, a ray core (radius 0) meeting a sphere collider whose core is its
			// centre point with CoreRadius 0.5, at a core distance of 3, gives a gap of 3 - 0 -
			// 0.5 = 2.5. Sweep then travels 2.5 and finds a gap of 0, which is a hit at distance
			// 2.5.
			return (a - b).magnitude - radius - collider.CoreRadius;
		}

		private static Func<Vector3, Vector3> Segment(Vector3 start, Vector3 end) => point => ClosestOnSegment(point, start, end);

		internal static Vector3 ClosestOnSegment(Vector3 point, Vector3 start, Vector3 end)
		{
			Vector3 axis = end - start;
			float lengthSq = Vector3.Dot(axis, axis);
			return lengthSq == 0f ? start : start + axis * Math.Clamp(Vector3.Dot(point - start, axis) / lengthSq, 0f, 1f);
		}
	}
}
