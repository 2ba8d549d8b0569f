// Stand-in for the engine's UnityEngine.ParticleRenderMode (see README): declared by the core part; its members come with part P5.
namespace UnityEngine
{
	public enum ParticleRenderMode
	{
	}
}
