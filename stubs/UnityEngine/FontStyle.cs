// Stand-in for the engine's UnityEngine.FontStyle (see README): the engine's values.
namespace UnityEngine
{
	public enum FontStyle
	{
		Normal = 0,
		Bold = 1,
		Italic = 2,
		BoldAndItalic = 3
	}
}
