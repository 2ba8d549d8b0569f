// Stand-in for the engine's UnityEngine.MeshCollider (see README): no simulation; the physics queries meet the world box around its mesh's bounds.
namespace UnityEngine
{
	public class MeshCollider : Collider
	{
		public Mesh sharedMesh { get; set; }
		/// <summary>
		/// Stored but not read here; in Unity, setting it makes the collider use the mesh's convex
		/// hull.
		/// </summary>
		public bool convex { get; set; }
		public bool smoothSphereCollisions { get; set; }

		internal override bool HasShape => sharedMesh != null;

		internal override Vector3 Core(Vector3 point)
		{
			Extent(out Vector3 min, out Vector3 max);
			return Vector3.Min(Vector3.Max(point, min), max);
		}

		internal override Vector3 FaceNormal(Vector3 point, Vector3 direction)
		{
			Extent(out Vector3 min, out Vector3 max);
			return BoxCollider.Face(point, (min + max) * 0.5f, (max - min) * 0.5f);
		}

		internal override void Extent(out Vector3 min, out Vector3 max)
		{
			if (sharedMesh == null)
			{
				min = max = transform.position;
				return;
			}
			Bounds local = sharedMesh.bounds;
			BoxCollider.Extent(transform, local.center, local.extents, out min, out max);
		}

		internal override float Volume
		{
			get
			{
				Extent(out Vector3 min, out Vector3 max);
				Vector3 size = max - min;
				return size.x * size.y * size.z;
			}
		}
	}
}
