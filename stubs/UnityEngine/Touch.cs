// Stand-in for the engine's UnityEngine.Touch (see README): a touch's values as the input part fills them in (the core part added
// the members BundledVariables.g.cs reads); more members come with part P8.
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
