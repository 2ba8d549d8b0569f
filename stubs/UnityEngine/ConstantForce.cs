// Stand-in for the engine's UnityEngine.ConstantForce (see README): no simulation; the forces keep what is set.
namespace UnityEngine
{
	public class ConstantForce : Behaviour
	{
		public Vector3 force { get; set; }
		public Vector3 relativeForce { get; set; }
		public Vector3 torque { get; set; }
		public Vector3 relativeTorque { get; set; }
	}
}
