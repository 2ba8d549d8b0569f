// Stand-in for the engine's UnityEngine.HingeJoint (see README): no simulation; a Joint.
namespace UnityEngine
{
	public class HingeJoint : Joint
	{
	}
}
