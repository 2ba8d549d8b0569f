// Stand-in for the engine's UnityEngine.GUILayoutOption (see README): one sizing rule for a layout control.
namespace UnityEngine
{
	/// <summary>A sizing rule made by GUILayout.Width, MinHeight, ExpandWidth...; GUILayoutUtility applies it.</summary>
	public class GUILayoutOption
	{
		internal enum Type
		{
			fixedWidth,
			fixedHeight,
			minWidth,
			maxWidth,
			minHeight,
			maxHeight,
			stretchWidth,
			stretchHeight
		}

		internal readonly Type type;
		internal readonly float value;

		internal GUILayoutOption(Type type, float value)
		{
			this.type = type;
			this.value = value;
		}
	}
}
