// Stand-in for the engine's UnityEngine.Rect (see README): declared by the core part; its members come with part P7.
namespace UnityEngine
{
	public struct Rect
	{
		// Added by the rendering part (Camera.rect/pixelRect, Texture2D.ReadPixels/PackTextures) until P7 lands.
		public float x, y, width, height;

		public Rect(float left, float top, float width, float height)
		{
			x = left;
			y = top;
			this.width = width;
			this.height = height;
		}
	}
}
