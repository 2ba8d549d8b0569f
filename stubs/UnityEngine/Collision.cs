// Stand-in for the engine's UnityEngine.Collision (see README): what a collision report carries; read only (there is no simulation to make one).
using System.Collections;

namespace UnityEngine
{
	public class Collision
	{
		public Collider collider { get; internal set; }
		public ContactPoint[] contacts { get; internal set; } = new ContactPoint[0];
		public Vector3 relativeVelocity { get; internal set; }
		public Vector3 impactForceSum { get; internal set; }
		public Vector3 frictionForceSum { get; internal set; }

		public GameObject gameObject => collider != null ? collider.gameObject : null;
		public Transform transform => collider != null ? collider.transform : null;
		public Rigidbody rigidbody => collider != null ? collider.attachedRigidbody : null;

		public IEnumerator GetEnumerator() => contacts.GetEnumerator();
	}
}
