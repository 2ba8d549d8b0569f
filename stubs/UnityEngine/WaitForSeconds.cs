// Stand-in for the engine's UnityEngine.WaitForSeconds (see README): a coroutine resumes once Time.time has moved on by the seconds.
namespace UnityEngine
{
	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float m_seconds;

		public WaitForSeconds(float seconds)
		{
			m_seconds = seconds;
		}
	}
}
