// Stand-in for the engine's UnityEngine.GUISettings (see README): a skin's text-editing settings, kept as set.
namespace UnityEngine
{
	public class GUISettings
	{
		public bool doubleClickSelectsWord { get; set; }
		public bool tripleClickSelectsLine { get; set; }
		public Color cursorColor { get; set; }
		public float cursorFlashSpeed { get; set; }
		public Color selectionColor { get; set; }
	}
}
