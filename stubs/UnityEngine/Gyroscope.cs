// Stand-in for the engine's UnityEngine.Gyroscope (see README): readings are the ones the host gave; enabled and
// updateInterval are kept as set.
namespace UnityEngine
{
	public class Gyroscope
	{
		internal Quaternion m_Attitude = Quaternion.identity;
		internal Vector3 m_RotationRate;
		internal Vector3 m_RotationRateUnbiased;
		internal Vector3 m_Gravity;
		internal Vector3 m_UserAcceleration;

		internal Gyroscope()
		{
		}

		public Quaternion attitude { get { return m_Attitude; } }

		public Vector3 rotationRate { get { return m_RotationRate; } }

		public Vector3 rotationRateUnbiased { get { return m_RotationRateUnbiased; } }

		public Vector3 gravity { get { return m_Gravity; } }

		public Vector3 userAcceleration { get { return m_UserAcceleration; } }

		public bool enabled { get; set; }

		public float updateInterval { get; set; }
	}
}
