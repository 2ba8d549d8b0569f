// Stand-in for the engine's UnityEngine.Compass (see README): Input.compass's object; the code reads none of its members.
namespace UnityEngine
{
	public class Compass
	{
	}
}
