// Stand-in for the engine's UnityEngine.Resolution (see README): a screen mode, values kept as set.
namespace UnityEngine
{
	public struct Resolution
	{
		public int width { get; set; }

		public int height { get; set; }

		public int refreshRate { get; set; }
	}
}
