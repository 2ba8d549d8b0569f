// Stand-in for the engine's UnityEngine.PhysicMaterialCombine (see README): the values the code names.
namespace UnityEngine
{
	public enum PhysicMaterialCombine
	{
	}
}
