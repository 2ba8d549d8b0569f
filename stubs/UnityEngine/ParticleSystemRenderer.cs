// Stand-in for the engine's UnityEngine.ParticleSystemRenderer (see README): its settings kept and read back; nothing is drawn.
namespace UnityEngine
{
	public class ParticleSystemRenderer : Renderer
	{
		public ParticleSystemRenderMode renderMode { get; set; }
		public float lengthScale { get; set; }
		public float velocityScale { get; set; }
		public float cameraVelocityScale { get; set; }
		public float maxParticleSize { get; set; }
		public Mesh mesh { get; set; }
	}
}
