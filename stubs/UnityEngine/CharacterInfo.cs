// Stand-in for the engine's UnityEngine.CharacterInfo (see README): one character of a font, kept as set.
namespace UnityEngine
{
	/// <summary>A character of a font: its code (index), the size and style it was made at, its advance width and its rects.</summary>
	public struct CharacterInfo
	{
		public int index;
		public Rect uv;
		public Rect vert;
		public float width;
		public int size;
		public FontStyle style;
		public bool flipped;
	}
}
