// Stand-in for the engine's UnityEngine.EventType (see README): declared by the core part; the values the code names are here (engine numbers), other members come with part P7.
namespace UnityEngine
{
	public enum EventType
	{
		Repaint = 7,
		Layout = 8
	}
}
