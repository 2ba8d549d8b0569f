// Stand-in for the engine's UnityEngine.ParticleAnimator (see README): its settings kept and read back.
namespace UnityEngine
{
	public class ParticleAnimator : Component
	{
		public bool doesAnimateColor { get; set; }
		public Color[] colorAnimation { get; set; }
		public Vector3 worldRotationAxis { get; set; }
		public Vector3 localRotationAxis { get; set; }
		public float sizeGrow { get; set; }
		public Vector3 rndForce { get; set; }
		public Vector3 force { get; set; }
		public float damping { get; set; }
		public bool autodestruct { get; set; }
	}
}
