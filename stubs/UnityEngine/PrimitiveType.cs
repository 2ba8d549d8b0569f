// Stand-in for the engine's UnityEngine.PrimitiveType (see README): the values the code names, with the engine's numbers.
namespace UnityEngine
{
	public enum PrimitiveType
	{
		Sphere = 0,
		Capsule = 1,
		Cylinder = 2,
		Cube = 3,
		Plane = 4
	}
}
