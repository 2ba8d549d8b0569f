// Stand-in for the engine's UnityEngine.Camera (see README): declared by the core part; its members come with part P4.
// Here: the pixel rect the GUI data part (P7) needs, kept as set.
namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public Rect pixelRect { get; set; }
	}
}
