// Stand-in for the engine's UnityEngine.Collider (see README): no simulation; a shape in the scene that the physics queries meet.

namespace UnityEngine
{
	public class Collider : Component
	{
		private PhysicMaterial ownMaterial;

		public bool enabled { get; set; } = true;
		public bool isTrigger { get; set; }
		public PhysicMaterial sharedMaterial { get; set; }

		/// <summary>The collider's own material: on first use (or after another was shared) a copy of the shared one.</summary>
		public PhysicMaterial material
		{
			get
			{
				if (ownMaterial == null || !ReferenceEquals(ownMaterial, sharedMaterial))
					sharedMaterial = ownMaterial = sharedMaterial == null ? new PhysicMaterial() : new PhysicMaterial(sharedMaterial);
				return ownMaterial;
			}
			set { sharedMaterial = ownMaterial = value; }
		}

		/// <summary>The Rigidbody on this GameObject or the nearest parent that has one.</summary>
		public Rigidbody attachedRigidbody
		{
			get
			{
				for (Transform t = transform; t != null; t = t.parent)
				{
					Rigidbody body = t.GetComponent(typeof(Rigidbody)) as Rigidbody;
					if (body != null)
						return body;
				}
				return null;
			}
		}

		/// <summary>The world box around the shape.</summary>
		public Bounds bounds
		{
			get
			{
				Extent(out Vector3 min, out Vector3 max);
				return new Bounds((min + max) * 0.5f, max - min);
			}
		}

		public Vector3 ClosestPointOnBounds(Vector3 position)
		{
			Bounds box = bounds;
			return Vector3.Min(Vector3.Max(position, box.min), box.max);
		}

		/// <summary>The ray against this collider alone.</summary>
		public bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
		{
			Vector3 origin = ray.origin;
			hitInfo = default(RaycastHit);
			return HasShape && Physics.Sweep(this, point => origin, 0f, ray.direction.normalized, distance, out hitInfo);
		}

		// The shape, as a core (a point, segment or box) grown by CoreRadius, in world space.

		internal virtual bool HasShape => true;

		internal virtual float CoreRadius => 0f;

		/// <summary>The point of the core nearest to point (point itself when inside).</summary>
		internal virtual Vector3 Core(Vector3 point) => transform.position;

		/// <summary>The outward normal at a point on a core without radius, met while moving along direction.</summary>
		internal virtual Vector3 FaceNormal(Vector3 point, Vector3 direction) => -direction;

		internal virtual void Extent(out Vector3 min, out Vector3 max)
		{
			Vector3 grow = Vector3.one * CoreRadius;
			min = max = Core(transform.position);
			min -= grow;
			max += grow;
		}

		internal virtual float Volume => 0f;

		/// <summary>The largest size of the transform's scale on the given axes (0 x, 1 y, 2 z).</summary>
		internal float Scale(params int[] axes)
		{
			Vector3 scale = transform.lossyScale;
			float largest = 0f;
			foreach (int axis in axes)
				largest = System.Math.Max(largest, System.Math.Abs(axis == 0 ? scale.x : axis == 1 ? scale.y : scale.z));
			return largest;
		}
	}
}
