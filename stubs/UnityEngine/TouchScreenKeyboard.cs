// Stand-in for the engine's UnityEngine.TouchScreenKeyboard (see README): the core part added hideInput, which BundledVariables.g.cs
// reads; the other members come with part P8.
namespace UnityEngine
{
	public class TouchScreenKeyboard
	{
		public static bool hideInput { get; set; }
	}
}
