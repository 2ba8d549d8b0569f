// Stand-in for the engine's UnityEngine.GUIContent (see README): what a GUI control shows, kept as set.
namespace UnityEngine
{
	/// <summary>The text, image and tooltip of a GUI control.</summary>
	public class GUIContent
	{
		/// <summary>Shared empty content.</summary>
		public static GUIContent none = new GUIContent("");

		public GUIContent()
		{
		}

		public GUIContent(string text) : this(text, null, "")
		{
		}

		public GUIContent(Texture image) : this("", image, "")
		{
		}

		public GUIContent(string text, Texture image) : this(text, image, "")
		{
		}

		public GUIContent(string text, string tooltip) : this(text, null, tooltip)
		{
		}

		public GUIContent(Texture image, string tooltip) : this("", image, tooltip)
		{
		}

		public GUIContent(string text, Texture image, string tooltip)
		{
			this.text = text;
			this.image = image;
			this.tooltip = tooltip;
		}

		public GUIContent(GUIContent src)
		{
			text = src.text;
			image = src.image;
			tooltip = src.tooltip;
		}

		public string text { get; set; } = "";
		public Texture image { get; set; }
		public string tooltip { get; set; } = "";
	}
}
