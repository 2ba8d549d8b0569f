// Stand-in for the engine's UnityEngine.RaycastHit (see README): what a physics query met.
namespace UnityEngine
{
	public struct RaycastHit
	{
		private Collider hitCollider;

		internal RaycastHit(Collider collider, Vector3 point, Vector3 normal, float distance)
		{
			hitCollider = collider;
			this.point = point;
			this.normal = normal;
			this.distance = distance;
			barycentricCoordinate = default(Vector3);
		}

		public Vector3 point { get; set; }
		public Vector3 normal { get; set; }
		public float distance { get; set; }
		public Vector3 barycentricCoordinate { get; set; }

		public Collider collider => hitCollider;
		public Rigidbody rigidbody => hitCollider != null ? hitCollider.attachedRigidbody : null;

		/// <summary>The Transform of the Rigidbody met, or else of the collider.</summary>
		public Transform transform
		{
			get
			{
				Rigidbody body = rigidbody;
				return body != null ? body.transform : hitCollider != null ? hitCollider.transform : null;
			}
		}

		// The queries meet shapes, not triangles: no triangle, no texture coordinates.
		public int triangleIndex => -1;
		public Vector2 textureCoord => default(Vector2);
		public Vector2 textureCoord2 => default(Vector2);
		public Vector2 lightmapCoord => default(Vector2);
	}
}
