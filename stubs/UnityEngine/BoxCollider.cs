// Stand-in for the engine's UnityEngine.BoxCollider (see README): no simulation; a box the physics queries meet.
namespace UnityEngine
{
	public class BoxCollider : Collider
	{
		public Vector3 center { get; set; }
		public Vector3 size { get; set; } = Vector3.one;

		/// <summary>Half the size.</summary>
		public Vector3 extents
		{
			get { return size * 0.5f; }
			set { size = value * 2f; }
		}

		internal override Vector3 Core(Vector3 point) => transform.TransformPoint(Clamp(transform.InverseTransformPoint(point), center, extents));

		internal override Vector3 FaceNormal(Vector3 point, Vector3 direction) => transform.TransformDirection(Face(transform.InverseTransformPoint(point), center, extents)).normalized;

		internal override void Extent(out Vector3 min, out Vector3 max) => Extent(transform, center, extents, out min, out max);

		internal override float Volume
		{
			get
			{
				Vector3 world = Vector3.Scale(size, transform.lossyScale);
				return System.Math.Abs(world.x * world.y * world.z);
			}
		}

		internal static Vector3 Clamp(Vector3 point, Vector3 center, Vector3 half)
		{
			Vector3 min = center - half, max = center + half;
			return Vector3.Min(Vector3.Max(point, min), max);
		}

		/// <summary>The normal of the box face that a point on the box lies on.</summary>
		internal static Vector3 Face(Vector3 point, Vector3 center, Vector3 half)
		{
			Vector3 d = point - center;
			float x = System.Math.Abs(d.x) - half.x, y = System.Math.Abs(d.y) - half.y, z = System.Math.Abs(d.z) - half.z;
			if (x >= y && x >= z)
				return new Vector3(System.Math.Sign(d.x), 0f, 0f);
			if (y >= z)
				return new Vector3(0f, System.Math.Sign(d.y), 0f);
			return new Vector3(0f, 0f, System.Math.Sign(d.z));
		}

		/// <summary>The world box around the eight corners of a box in the transform's space.</summary>
		internal static void Extent(Transform transform, Vector3 center, Vector3 half, out Vector3 min, out Vector3 max)
		{
			min = max = transform.TransformPoint(center - half);
			for (int corner = 1; corner < 8; corner++)
			{
				Vector3 local = center + new Vector3((corner & 1) == 0 ? -half.x : half.x, (corner & 2) == 0 ? -half.y : half.y, (corner & 4) == 0 ? -half.z : half.z);
				Vector3 world = transform.TransformPoint(local);
				min = Vector3.Min(min, world);
				max = Vector3.Max(max, world);
			}
		}
	}
}
