// Stand-in for the engine's UnityEngine.Light (see README): the code names the type but uses none of its members.
namespace UnityEngine
{
	public class Light : Behaviour
	{
	}
}
