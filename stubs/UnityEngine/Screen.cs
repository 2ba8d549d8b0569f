// Stand-in for the engine's UnityEngine.Screen (see README): declared by the core part; its members come with part P8.
// Here: the size the GUI data part (P7) needs, a player window's size before anything sets one.
namespace UnityEngine
{
	public class Screen
	{
		private static int s_Width = 1024;
		private static int s_Height = 768;

		public static int width { get { return s_Width; } }

		public static int height { get { return s_Height; } }
	}
}
