// Stand-in for the engine's UnityEngine.CameraClearFlags (see README): the values the stand-in names.
namespace UnityEngine
{
	public enum CameraClearFlags
	{
		Skybox = 1,
		SolidColor = 2,
		Depth = 3,
		Nothing = 4,
	}
}
