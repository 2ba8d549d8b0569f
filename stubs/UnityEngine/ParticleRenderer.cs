// Stand-in for the engine's UnityEngine.ParticleRenderer (see README): its settings kept and read back; nothing is drawn.
namespace UnityEngine
{
	public class ParticleRenderer : Renderer
	{
		public ParticleRenderMode particleRenderMode { get; set; }
		public float lengthScale { get; set; }
		public float velocityScale { get; set; }
		public float cameraVelocityScale { get; set; }
		public float maxParticleSize { get; set; }
		public int uvAnimationXTile { get; set; }
		public int uvAnimationYTile { get; set; }
		public float uvAnimationCycles { get; set; }
		public Rect[] uvTiles { get; set; }

		/// <summary>The engine's misspelt old name of maxParticleSize.</summary>
		public float maxPartileSize
		{
			get { return maxParticleSize; }
			set { maxParticleSize = value; }
		}
	}
}
