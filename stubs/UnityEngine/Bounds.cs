// Stand-in for the engine's UnityEngine.Bounds (see README): declared by the core part; its members come with part P2.
namespace UnityEngine
{
	public struct Bounds
	{
		// Minimal members added by the physics part (P3) until the math part's Bounds lands.
		private Vector3 m_Center;
		private Vector3 m_Extents;

		public Bounds(Vector3 center, Vector3 size)
		{
			m_Center = center;
			m_Extents = size * 0.5f;
		}

		public Vector3 center { get { return m_Center; } set { m_Center = value; } }
		public Vector3 extents { get { return m_Extents; } set { m_Extents = value; } }
		public Vector3 min { get { return m_Center - m_Extents; } }
		public Vector3 max { get { return m_Center + m_Extents; } }
	}
}
