// Stand-in for the engine's UnityEngine.SleepTimeout (see README): the two special values of Screen.sleepTimeout.
namespace UnityEngine
{
	public class SleepTimeout
	{
		public const int NeverSleep = -1;
		public const int SystemSetting = -2;
	}
}
