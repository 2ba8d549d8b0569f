// Stand-in for the engine's UnityEngine.GUIStyleState (see README): how a style looks in one state, kept as set.
namespace UnityEngine
{
	public class GUIStyleState
	{
		public Texture2D background { get; set; }
		public Color textColor { get; set; }
	}
}
