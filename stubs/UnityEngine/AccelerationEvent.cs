// Stand-in for the engine's UnityEngine.AccelerationEvent (see README): one accelerometer reading the host gave.
namespace UnityEngine
{
	public struct AccelerationEvent
	{
		private readonly Vector3 m_Acceleration;
		private readonly float m_DeltaTime;

		internal AccelerationEvent(Vector3 acceleration, float deltaTime)
		{
			m_Acceleration = acceleration;
			m_DeltaTime = deltaTime;
		}

		public Vector3 acceleration { get { return m_Acceleration; } }

		public float deltaTime { get { return m_DeltaTime; } }
	}
}
