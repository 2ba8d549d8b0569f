// Stand-in for the engine's UnityEngine.EventModifiers (see README): the values the code names (engine numbers).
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
