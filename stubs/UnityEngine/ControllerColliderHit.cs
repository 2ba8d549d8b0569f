// Stand-in for the engine's UnityEngine.ControllerColliderHit (see README): what CharacterController.Move met; read only.
namespace UnityEngine
{
	/// <summary>
	/// Copies a RaycastHit's collider, point and normal with Move's direction and length.
	/// </summary>
	public class ControllerColliderHit
	{
		internal ControllerColliderHit(CharacterController controller, RaycastHit hit, Vector3 moveDirection, float moveLength)
		{
			this.controller = controller;
			collider = hit.collider;
			point = hit.point;
			normal = hit.normal;
			this.moveDirection = moveDirection;
			this.moveLength = moveLength;
		}

		public CharacterController controller { get; }
		public Collider collider { get; }
		public Vector3 point { get; }
		public Vector3 normal { get; }
		public Vector3 moveDirection { get; }
		public float moveLength { get; }

		public GameObject gameObject => collider.gameObject;
		public Transform transform => collider.transform;
		public Rigidbody rigidbody => collider.attachedRigidbody;
	}
}
