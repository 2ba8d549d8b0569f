// Stand-in for the engine's UnityEngine.CollisionFlags (see README): where CharacterController.Move touched something.
namespace UnityEngine
{
	[System.Flags]
	public enum CollisionFlags
	{
		None = 0,
		Sides = 1,
		Above = 2,
		Below = 4
	}
}
