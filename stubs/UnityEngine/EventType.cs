// Stand-in for the engine's UnityEngine.EventType (see README): declared by the core part; the values the code names are here (engine numbers), other members come with part P7. The mouse, key and Used values are the GUI calls' (P6).
namespace UnityEngine
{
	public enum EventType
	{
		MouseDown = 0,
		MouseUp = 1,
		MouseDrag = 3,
		KeyDown = 4,
		Repaint = 7,
		Layout = 8,
		Used = 12
	}
}
