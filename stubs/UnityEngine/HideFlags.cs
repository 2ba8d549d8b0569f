// Stand-in for the engine's UnityEngine.HideFlags (see README): the values the code names, with the engine's numbers.
namespace UnityEngine
{
	public enum HideFlags
	{
		None = 0,
		HideInHierarchy = 1,
		HideInInspector = 2,
		DontSave = 4,
		NotEditable = 8,
		HideAndDontSave = 13
	}
}
