// Stand-in for the engine's UnityEngine.Ray (see README): declared by the core part; its members come with part P2.
namespace UnityEngine
{
	public struct Ray
	{
		// Minimal members added by the physics part (P3) until the math part's Ray lands.
		private Vector3 m_Origin;
		private Vector3 m_Direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			m_Origin = origin;
			m_Direction = direction.normalized;
		}

		public Vector3 origin { get { return m_Origin; } set { m_Origin = value; } }
		public Vector3 direction { get { return m_Direction; } set { m_Direction = value.normalized; } }
	}
}
