// Stand-in for the engine's UnityEngine.ParticleSystemRenderMode (see README).
namespace UnityEngine
{
	public enum ParticleSystemRenderMode
	{
		Billboard = 0
	}
}
