// Stand-in for the engine's UnityEngine.Rect (see README): declared by the core part; its members come with part P7. Here: what the GUI calls (P6) need.
namespace UnityEngine
{
	public struct Rect
	{
		private float m_XMin, m_YMin, m_Width, m_Height;

		public Rect(float left, float top, float width, float height)
		{
			m_XMin = left;
			m_YMin = top;
			m_Width = width;
			m_Height = height;
		}

		public float x { get { return m_XMin; } set { m_XMin = value; } }
		public float y { get { return m_YMin; } set { m_YMin = value; } }
		public float width { get { return m_Width; } set { m_Width = value; } }
		public float height { get { return m_Height; } set { m_Height = value; } }

		// Left and top edges inside, right and bottom edges outside.
		public bool Contains(Vector2 point)
		{
			return point.x >= m_XMin && point.x < m_XMin + m_Width && point.y >= m_YMin && point.y < m_YMin + m_Height;
		}
	}
}
