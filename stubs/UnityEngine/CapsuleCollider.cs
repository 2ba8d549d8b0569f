// Stand-in for the engine's UnityEngine.CapsuleCollider (see README): no simulation; a capsule the physics queries meet.
namespace UnityEngine
{
	public class CapsuleCollider : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;
		public float height { get; set; } = 2f;
		/// <summary>The capsule's axis: 0 x, 1 y, 2 z.</summary>
		public int direction { get; set; } = 1;

		internal override float CoreRadius => radius * Scale((direction + 1) % 3, (direction + 2) % 3);

		internal override Vector3 Core(Vector3 point)
		{
			Ends(this, center, height, direction, out Vector3 start, out Vector3 end);
			return Physics.ClosestOnSegment(point, start, end);
		}

		internal override void Extent(out Vector3 min, out Vector3 max) => Extent(this, center, height, direction, out min, out max);

		internal override float Volume
		{
			get
			{
				Ends(this, center, height, direction, out Vector3 start, out Vector3 end);
				float r = CoreRadius;
				return Mathf.PI * r * r * ((end - start).magnitude + 4f / 3f * r);
			}
		}

		/// <summary>The world ends of the segment at the middle of a capsule of the given height along axis.</summary>
		internal static void Ends(Collider collider, Vector3 center, float height, int axis, out Vector3 start, out Vector3 end)
		{
			Vector3 along = axis == 0 ? Vector3.right : axis == 1 ? Vector3.up : Vector3.forward;
			float half = System.Math.Max(0f, height * 0.5f * collider.Scale(axis) - collider.CoreRadius);
			Vector3 middle = collider.transform.TransformPoint(center);
			Vector3 step = collider.transform.TransformDirection(along).normalized * half;
			start = middle - step;
			end = middle + step;
		}

		internal static void Extent(Collider collider, Vector3 center, float height, int axis, out Vector3 min, out Vector3 max)
		{
			Ends(collider, center, height, axis, out Vector3 start, out Vector3 end);
			Vector3 grow = Vector3.one * collider.CoreRadius;
			min = Vector3.Min(start, end) - grow;
			max = Vector3.Max(start, end) + grow;
		}
	}
}
