// Stand-in for the engine's UnityEngine.AnimationPlayMode (see README): declared by the core part; its members come with part P5.
namespace UnityEngine
{
	public enum AnimationPlayMode
	{
	}
}
