// Stand-in for the engine's UnityEngine.CharacterController (see README): no simulation; Move sweeps the capsule through the scene's colliders and stops (and slides) at what it meets.
using System;

namespace UnityEngine
{
	public class CharacterController : Collider
	{
		/// <summary>The gap Move leaves between the capsule and what it meets.</summary>
		private const float Skin = 1e-3f;
		private const int Slides = 3;

		private Vector3 fallVelocity;

		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;
		public float height { get; set; } = 2f;
		public float slopeLimit { get; set; } = 45f;
		public float stepOffset { get; set; } = 0.3f;
		public bool detectCollisions { get; set; } = true;
		public CollisionFlags collisionFlags { get; private set; }
		public Vector3 velocity { get; private set; }
		public bool isGrounded => (collisionFlags & CollisionFlags.Below) != 0;

		/// <summary>
		/// Moves by motion until the capsule meets a collider (not a trigger, not ignored), then slides what is left
		/// along the surface met. Each contact is told to the GameObject (OnControllerColliderHit) and sets a flag by
		/// where it touches the capsule: below the lower sphere's centre, above the upper one's, or at the sides.
		/// </summary>
		public CollisionFlags Move(Vector3 motion)
		{
			CollisionFlags flags = CollisionFlags.None;
			Vector3 start = transform.position;
			Vector3 rest = motion;
			for (int slide = 0; slide < Slides && rest.sqrMagnitude > 0f; slide++)
			{
				float length = rest.magnitude;
				Vector3 way = rest / length;
				if (!Physics.Nearest(Physics.Cast(Core, CoreRadius, rest, length, Physics.kAllLayers, Passes), out RaycastHit hit))
				{
					transform.position = transform.position + rest;
					break;
				}
				float travel = Math.Max(0f, hit.distance - Skin);
				transform.position = transform.position + way * travel;
				CapsuleCollider.Ends(this, center, height, 1, out Vector3 lower, out Vector3 upper);
				flags |= hit.point.y < lower.y ? CollisionFlags.Below : hit.point.y > upper.y ? CollisionFlags.Above : CollisionFlags.Sides;
				SendMessage("OnControllerColliderHit", new ControllerColliderHit(this, hit, way, length), SendMessageOptions.DontRequireReceiver);
				rest = way * (length - travel);
				rest -= hit.normal * Vector3.Dot(rest, hit.normal);
			}
			collisionFlags = flags;
			velocity = Time.deltaTime > 0f ? (transform.position - start) / Time.deltaTime : Vector3.zero;
			return flags;
		}

		/// <summary>Moves at speed (its y left out) for this frame, falling by gravity while not grounded.</summary>
		public bool SimpleMove(Vector3 speed)
		{
			fallVelocity = isGrounded ? Vector3.zero : fallVelocity + Physics.gravity * Time.deltaTime;
			Move((new Vector3(speed.x, 0f, speed.z) + fallVelocity) * Time.deltaTime);
			return isGrounded;
		}

		private bool Passes(Collider other) => ReferenceEquals(other, this) || other.isTrigger || Physics.Ignored(this, other);

		internal override float CoreRadius => radius * Scale(0, 2);

		internal override Vector3 Core(Vector3 point)
		{
			CapsuleCollider.Ends(this, center, height, 1, out Vector3 start, out Vector3 end);
			return Physics.ClosestOnSegment(point, start, end);
		}

		internal override void Extent(out Vector3 min, out Vector3 max) => CapsuleCollider.Extent(this, center, height, 1, out min, out max);
	}
}
