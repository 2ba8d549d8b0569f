// Stand-in for the engine's UnityEngine.DeviceType (see README): declared by the core part; its members come with part P8.
namespace UnityEngine
{
	public enum DeviceType
	{
	}
}
