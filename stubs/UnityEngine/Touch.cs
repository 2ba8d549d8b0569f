// Stand-in for the engine's UnityEngine.Touch (see README): one finger on the screen, as the host gave it.
namespace UnityEngine
{
	public struct Touch
	{
		private readonly int m_FingerId;
		private readonly Vector2 m_Position;
		private readonly Vector2 m_DeltaPosition;
		private readonly float m_DeltaTime;
		private readonly int m_TapCount;
		private readonly TouchPhase m_Phase;

		internal Touch(int fingerId, TouchPhase phase, Vector2 position, Vector2 deltaPosition, float deltaTime, int tapCount)
		{
			m_FingerId = fingerId;
			m_Phase = phase;
			m_Position = position;
			m_DeltaPosition = deltaPosition;
			m_DeltaTime = deltaTime;
			m_TapCount = tapCount;
		}

		public int fingerId { get { return m_FingerId; } }

		public Vector2 position { get { return m_Position; } }

		public Vector2 deltaPosition { get { return m_DeltaPosition; } }

		public float deltaTime { get { return m_DeltaTime; } }

		public int tapCount { get { return m_TapCount; } }

		public TouchPhase phase { get { return m_Phase; } }
	}
}
