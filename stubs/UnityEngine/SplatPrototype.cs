// Stand-in for the engine's UnityEngine.SplatPrototype (see README): plain data.
namespace UnityEngine
{
	/// <summary>One terrain texture layer: its textures and tiling.</summary>
	public class SplatPrototype
	{
		public SplatPrototype()
		{
			tileSize = new Vector2(15f, 15f);
		}

		public Texture2D texture { get; set; }
		public Texture2D normalMap { get; set; }
		public Vector2 tileSize { get; set; }
		public Vector2 tileOffset { get; set; }
	}
}
