// Stand-in for the engine's UnityEngine.EventModifiers (see README): declared by the core part; the values the code names are here (engine numbers), other members come with part P7.
namespace UnityEngine
{
	public enum EventModifiers
	{
		Shift = 1,
		Control = 2,
		Alt = 4,
		Command = 8,
		Numeric = 16,
		CapsLock = 32,
		FunctionKey = 64
	}
}
