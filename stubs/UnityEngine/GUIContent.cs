// Stand-in for the engine's UnityEngine.GUIContent (see README): declared by the core part; its members come with part P7. Here: what the GUI calls' blocks (P6) need until then.
namespace UnityEngine
{
	public class GUIContent
	{
		public static GUIContent none = new GUIContent("");

		public GUIContent()
		{
		}

		public GUIContent(string text)
		{
			this.text = text;
		}

		public GUIContent(Texture image)
		{
			this.image = image;
		}

		public string text { get; set; } = "";
		public Texture image { get; set; }
		public string tooltip { get; set; } = "";
	}
}
