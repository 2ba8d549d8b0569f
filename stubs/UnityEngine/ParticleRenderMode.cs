// Stand-in for the engine's UnityEngine.ParticleRenderMode (see README).
namespace UnityEngine
{
	public enum ParticleRenderMode
	{
		Billboard = 0
	}
}
