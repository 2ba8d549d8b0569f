// Stand-in for the engine's UnityEngine.LogType (see README): the values the code names, with the engine's numbers.
namespace UnityEngine
{
	public enum LogType
	{
		Error = 0,
		Warning = 2,
		Log = 3,
		Exception = 4
	}
}
