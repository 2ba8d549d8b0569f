// Stand-in for the engine's UnityEngine.GUIText (see README): a text on the screen, its settings kept as set.
namespace UnityEngine
{
	/// <summary>
	/// The text's box (its widest line by the lines, each line lineSpacing times the font size high, the characters as
	/// wide as the font says or half the font size) sits with its anchor at the transform's position moved by the pixel offset.
	/// </summary>
	public class GUIText : GUIElement
	{
		public string text { get; set; } = "";
		public Font font { get; set; }
		public int fontSize { get; set; }
		public FontStyle fontStyle { get; set; }
		public Material material { get; set; }
		public TextAnchor anchor { get; set; }
		public TextAlignment alignment { get; set; }
		public Vector2 pixelOffset { get; set; }
		/// <summary>Line height in font sizes: 1 is single spacing.</summary>
		public float lineSpacing { get; set; } = 1f;
		public float tabSize { get; set; }
		public bool richText { get; set; }

		internal override Rect Place(Rect area)
		{
			string[] lines = (text ?? "").Split('\n');
			float width = 0f;
			foreach (string line in lines)
			{
				float w = 0f;
				foreach (char c in line) w += Font.Advance(font, c, fontSize, fontStyle);
				width = System.Math.Max(width, w);
			}
			float height = lines.Length * lineSpacing * (fontSize > 0 ? fontSize : Font.DefaultSize);
			Vector3 p = transform.position;
			float x = area.x + p.x * area.width + pixelOffset.x;
			float y = area.y + p.y * area.height + pixelOffset.y;
			// Anchor columns: left, centre, right of the point; rows: the point at the box's top, middle, bottom (y up).
			return new Rect(x - width * ((int)anchor % 3) / 2f, y - height * (2 - (int)anchor / 3) / 2f, width, height);
		}
	}
}
