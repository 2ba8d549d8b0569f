// Stand-in for the engine's UnityEngine.TrailRenderer (see README): its settings kept and read back; nothing is drawn.
namespace UnityEngine
{
	public class TrailRenderer : Renderer
	{
		public float time { get; set; }
		public float startWidth { get; set; }
		public float endWidth { get; set; }
		public bool autodestruct { get; set; }
	}
}
