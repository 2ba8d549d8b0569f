// Stand-in for the engine's UnityEngine.ParticleAnimator (see README): declared by the core part; its members come with part P5.
namespace UnityEngine
{
	public class ParticleAnimator : Component
	{
	}
}
