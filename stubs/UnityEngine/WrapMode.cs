// Stand-in for the engine's UnityEngine.WrapMode (see README): how a curve is read outside its keys.
namespace UnityEngine
{
	public enum WrapMode
	{
		Default = 0,
		Once = 1,
		Clamp = 1,
		Loop = 2,
		PingPong = 4,
		ClampForever = 8
	}
}
