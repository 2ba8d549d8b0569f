// Stand-in for the engine's UnityEngine.KeyCode (see README): the code names no key, so only None is declared;
// the host presses keys by their number or by name.
namespace UnityEngine
{
	public enum KeyCode
	{
		None = 0
	}
}
