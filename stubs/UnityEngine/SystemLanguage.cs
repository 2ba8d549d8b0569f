// Stand-in for the engine's UnityEngine.SystemLanguage (see README): declared by the core part; its members come with part P8.
namespace UnityEngine
{
	public enum SystemLanguage
	{
	}
}
