// Stand-in for the engine's UnityEngine.Touch (see README): a finger on the screen, with the values the host gave it
// (EngineHost.AddTouch).
namespace UnityEngine
{
	public struct Touch
	{
		public int fingerId { get; internal set; }
		public Vector2 position { get; internal set; }
		public Vector2 deltaPosition { get; internal set; }
		public float deltaTime { get; internal set; }
		public int tapCount { get; internal set; }
		public TouchPhase phase { get; internal set; }
	}
}
