// Stand-in for the engine's UnityEngine.GUITexture (see README): a flat texture on the screen, its settings kept as set.
namespace UnityEngine
{
	/// <summary>
	/// The texture covers the transform's scale (x and y, 1 is the whole width or height) centred on its position, and
	/// the pixel inset moves and grows it in pixels: with scale 0, it is the inset's rect from the position.
	/// </summary>
	public class GUITexture : GUIElement
	{
		public Texture texture { get; set; }
		public Color color { get; set; }
		public Rect pixelInset { get; set; }
		public RectOffset border { get; set; } = new RectOffset();

		internal override Rect Place(Rect area)
		{
			Vector3 p = transform.position, s = transform.lossyScale;
			Rect inset = pixelInset;
			return new Rect(area.x + (p.x - s.x / 2f) * area.width + inset.x, area.y + (p.y - s.y / 2f) * area.height + inset.y,
				s.x * area.width + inset.width, s.y * area.height + inset.height);
		}
	}
}
