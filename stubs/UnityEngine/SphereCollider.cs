// Stand-in for the engine's UnityEngine.SphereCollider (see README): no simulation; a sphere the physics queries meet.
namespace UnityEngine
{
	public class SphereCollider : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;

		internal override float CoreRadius => radius * Scale(0, 1, 2);

		internal override Vector3 Core(Vector3 point) => transform.TransformPoint(center);

		internal override float Volume => 4f / 3f * Mathf.PI * CoreRadius * CoreRadius * CoreRadius;
	}
}
