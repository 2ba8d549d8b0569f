// Stand-in for the engine's UnityEngine.Rigidbody (see README): no simulation; properties keep what is set, forces are dropped, sweeps are plain geometry.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Rigidbody : Component
	{
		private bool sleeping;

		public float mass { get; set; } = 1f;
		public float drag { get; set; }
		public float angularDrag { get; set; } = 0.05f;
		/// <summary>
		/// Changes only when set, unlike Unity, where each physics step changes it through forces,
		/// gravity, drag and collisions.
		/// </summary>
		public Vector3 velocity { get; set; }
		public Vector3 angularVelocity { get; set; }
		public Vector3 centerOfMass { get; set; }
		public Vector3 inertiaTensor { get; set; }
		public Quaternion inertiaTensorRotation { get; set; } = Quaternion.identity;
		/// <summary>
		/// Kept only: with no simulation, gravity never changes velocity, unlike Unity, where an
		/// enabled non-kinematic body falls on each physics step.
		/// </summary>
		public bool useGravity { get; set; } = true;
		public bool isKinematic { get; set; }
		public bool freezeRotation { get; set; }
		public bool detectCollisions { get; set; } = true;
		public bool useConeFriction { get; set; }
		public CollisionDetectionMode collisionDetectionMode { get; set; }
		public RigidbodyConstraints constraints { get; set; }
		public RigidbodyInterpolation interpolation { get; set; }
		public float maxAngularVelocity { get; set; } = Physics.maxAngularVelocity;
		public float sleepVelocity { get; set; } = Physics.sleepVelocity;
		public float sleepAngularVelocity { get; set; } = Physics.sleepAngularVelocity;
		public int solverIterationCount { get; set; } = Physics.solverIterationCount;

		/// <summary>The body is where its Transform is.</summary>
		public Vector3 position
		{
			get { return transform.position; }
			set { transform.position = value; }
		}

		public Quaternion rotation
		{
			get { return transform.rotation; }
			set { transform.rotation = value; }
		}

		public Vector3 worldCenterOfMass => transform.TransformPoint(centerOfMass);

		// No simulation: a force or torque only wakes the body.
		public void AddForce(Vector3 force) => WakeUp();
		public void AddForce(Vector3 force, ForceMode mode) => WakeUp();
		public void AddForce(float x, float y, float z) => WakeUp();
		public void AddForce(float x, float y, float z, ForceMode mode) => WakeUp();
		public void AddRelativeForce(Vector3 force) => WakeUp();
		public void AddRelativeForce(Vector3 force, ForceMode mode) => WakeUp();
		public void AddRelativeForce(float x, float y, float z) => WakeUp();
		public void AddRelativeForce(float x, float y, float z, ForceMode mode) => WakeUp();
		public void AddTorque(Vector3 torque) => WakeUp();
		public void AddTorque(Vector3 torque, ForceMode mode) => WakeUp();
		public void AddTorque(float x, float y, float z) => WakeUp();
		public void AddTorque(float x, float y, float z, ForceMode mode) => WakeUp();
		public void AddRelativeTorque(Vector3 torque) => WakeUp();
		public void AddRelativeTorque(Vector3 torque, ForceMode mode) => WakeUp();
		public void AddRelativeTorque(float x, float y, float z) => WakeUp();
		public void AddRelativeTorque(float x, float y, float z, ForceMode mode) => WakeUp();
		public void AddForceAtPosition(Vector3 force, Vector3 position) => WakeUp();
		public void AddForceAtPosition(Vector3 force, Vector3 position, ForceMode mode) => WakeUp();
		public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius) => WakeUp();
		public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier) => WakeUp();
		public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier, ForceMode mode) => WakeUp();

		public void Sleep() => sleeping = true;
		public void WakeUp() => sleeping = false;
		public bool IsSleeping() => sleeping;

		/// <summary>
		/// Sets the Transform at once, unlike Unity, where MovePosition moves the body during the
		/// next physics step.
		/// </summary>
		public void MovePosition(Vector3 position) => this.position = position;
		/// <summary>
		/// Likewise sets the rotation at once, rather than during the next physics step as in
		/// Unity.
		/// </summary>
		public void MoveRotation(Quaternion rot) => rotation = rot;
		public void SetMaxAngularVelocity(float a) => maxAngularVelocity = a;

		/// <summary>The mass from the density and the volume of the body's colliders.</summary>
		public void SetDensity(float density)
		{
			float volume = 0f;
			foreach (Collider collider in Colliders())
				volume += collider.Volume;
			mass = density * volume;
		}

		/// <summary>The velocity of a world point moving with the body.</summary>
		public Vector3 GetPointVelocity(Vector3 worldPoint) => velocity + Vector3.Cross(angularVelocity, worldPoint - worldCenterOfMass);

		public Vector3 GetRelativePointVelocity(Vector3 relativePoint) => GetPointVelocity(transform.TransformPoint(relativePoint));

		/// <summary>The point on the box around the body's colliders nearest to position.</summary>
		public Vector3 ClosestPointOnBounds(Vector3 position)
		{
			List<Collider> colliders = Colliders();
			if (colliders.Count == 0)
				return position;
			Vector3 min = colliders[0].bounds.min, max = colliders[0].bounds.max;
			foreach (Collider collider in colliders)
			{
				min = Vector3.Min(min, collider.bounds.min);
				max = Vector3.Max(max, collider.bounds.max);
			}
			return Vector3.Min(Vector3.Max(position, min), max);
		}

		public bool SweepTest(Vector3 direction, out RaycastHit hitInfo) => SweepTest(direction, out hitInfo, float.PositiveInfinity);

		public bool SweepTest(Vector3 direction, out RaycastHit hitInfo, float distance) => Physics.Nearest(Sweep(direction, distance), out hitInfo);

		public RaycastHit[] SweepTestAll(Vector3 direction) => SweepTestAll(direction, float.PositiveInfinity);

		public RaycastHit[] SweepTestAll(Vector3 direction, float distance) => Sweep(direction, distance).ToArray();

		/// <summary>The enabled colliders of the body (on its GameObject and children that have no body of their own).</summary>
		private List<Collider> Colliders()
		{
			List<Collider> colliders = new List<Collider>();
			foreach (Collider collider in GetComponentsInChildren(typeof(Collider)))
			{
				if (collider.enabled && collider.HasShape && collider.attachedRigidbody == this)
					colliders.Add(collider);
			}
			return colliders;
		}

		/// <summary>Each of the body's colliders moved along direction: the nearest hit a collider met, the body's own left out.</summary>
		private List<RaycastHit> Sweep(Vector3 direction, float distance)
		{
			List<Collider> own = Colliders();
			Dictionary<Collider, RaycastHit> nearest = new Dictionary<Collider, RaycastHit>();
			foreach (Collider collider in own)
				foreach (RaycastHit hit in Physics.Cast(collider.Core, collider.CoreRadius, direction, distance, Physics.kDefaultRaycastLayers, own.Contains))
					if (!nearest.TryGetValue(hit.collider, out RaycastHit known) || hit.distance < known.distance)
						nearest[hit.collider] = hit;
			return new List<RaycastHit>(nearest.Values);
		}
	}
}
