// Stand-in for the engine's UnityEngine.GUILayoutUtility (see README): rects from a plain top-to-bottom layout.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// A plain layout: a vertical group stacks its controls top to bottom, a horizontal group left to
	/// right, with no spacing, and a group closed takes the room of what it held in its own group. A
	/// pass starts with one vertical group at (0,0) of unbounded width. A control is ItemWidth by
	/// LineHeight (the stand-in has no fonts to measure text); in a vertical group of known width it
	/// stretches to that width. The GUILayout options fix, bound or stretch the size.
	/// </summary>
	public class GUILayoutUtility
	{
		/// <summary>A control's height when nothing sets it.</summary>
		internal const float LineHeight = 20f;

		/// <summary>A control's width when nothing sets it.</summary>
		internal const float ItemWidth = 100f;

		internal sealed class Group
		{
			public bool horizontal;
			public float x;
			public float y;
			public float width = -1f;
			public float height = -1f;
			public float cursor;
			public float breadth;
			public bool clips;
			public bool area;
		}

		private static readonly List<Group> groups = new List<Group>();
		private static Rect lastRect;

		static GUILayoutUtility()
		{
			NewPass();
		}

		public static Rect GetRect(float width, float height) { return GetRect(width, height, (GUILayoutOption[])null); }
		public static Rect GetRect(float width, float height, GUIStyle style) { return GetRect(width, height, (GUILayoutOption[])null); }
		public static Rect GetRect(float width, float height, GUIStyle style, params GUILayoutOption[] options) { return GetRect(width, height, options); }

		public static Rect GetRect(float width, float height, params GUILayoutOption[] options)
		{
			return Place(Size(width, height, options));
		}

		public static Rect GetRect(float minWidth, float maxWidth, float minHeight, float maxHeight) { return GetRect(minWidth, maxWidth, minHeight, maxHeight, (GUILayoutOption[])null); }
		public static Rect GetRect(float minWidth, float maxWidth, float minHeight, float maxHeight, GUIStyle style) { return GetRect(minWidth, maxWidth, minHeight, maxHeight, (GUILayoutOption[])null); }
		public static Rect GetRect(float minWidth, float maxWidth, float minHeight, float maxHeight, GUIStyle style, params GUILayoutOption[] options) { return GetRect(minWidth, maxWidth, minHeight, maxHeight, options); }

		/// <summary>minWidth by minHeight, stretched within the bounds.</summary>
		public static Rect GetRect(float minWidth, float maxWidth, float minHeight, float maxHeight, params GUILayoutOption[] options)
		{
			Vector2 size = Size(minWidth, minHeight, options);
			return Place(new Vector2(Math.Max(minWidth, Math.Min(maxWidth, size.x)), Math.Max(minHeight, Math.Min(maxHeight, size.y))));
		}

		public static Rect GetRect(GUIContent content, GUIStyle style) { return Next(LineHeight, null); }
		public static Rect GetRect(GUIContent content, GUIStyle style, params GUILayoutOption[] options) { return Next(LineHeight, options); }

		public static Rect GetAspectRect(float aspect) { return GetAspectRect(aspect, (GUILayoutOption[])null); }
		public static Rect GetAspectRect(float aspect, GUIStyle style) { return GetAspectRect(aspect, (GUILayoutOption[])null); }
		public static Rect GetAspectRect(float aspect, GUIStyle style, params GUILayoutOption[] options) { return GetAspectRect(aspect, options); }

		/// <summary>A rect as wide as a control, aspect times as wide as high.</summary>
		public static Rect GetAspectRect(float aspect, params GUILayoutOption[] options)
		{
			float width = Size(ItemWidth, LineHeight, options).x;
			return Place(new Vector2(width, width / aspect));
		}

		/// <summary>The rect handed out last in the pass.</summary>
		public static Rect GetLastRect()
		{
			GUIUtility.CheckPass();
			return lastRect;
		}

		/// <summary>A named vertical group.</summary>
		public static void BeginGroup(string groupName)
		{
			Begin(false, null);
		}

		public static void EndGroup(string groupName)
		{
			End();
		}

		/// <summary>The next control's rect: a control's width, height high, with the options applied.</summary>
		internal static Rect Next(float height, GUILayoutOption[] options)
		{
			return Place(Size(ItemWidth, height, options));
		}

		/// <summary>Leaves pixels of room in the current group.</summary>
		internal static void Space(float pixels)
		{
			Top().cursor += pixels;
		}

		/// <summary>Opens a group at the next place of the current one.</summary>
		internal static Group Begin(bool horizontal, GUILayoutOption[] options)
		{
			Group parent = Top();
			Group group = new Group { horizontal = horizontal };
			group.x = parent.horizontal ? parent.x + parent.cursor : parent.x;
			group.y = parent.horizontal ? parent.y : parent.y + parent.cursor;
			bool stretch = !parent.horizontal && parent.width >= 0f;
			if (options != null)
			{
				foreach (GUILayoutOption option in options)
				{
					if (option.type == GUILayoutOption.Type.fixedWidth)
						group.width = option.value;
					else if (option.type == GUILayoutOption.Type.fixedHeight)
						group.height = option.value;
					else if (option.type == GUILayoutOption.Type.stretchWidth)
						stretch = option.value != 0f && !parent.horizontal && parent.width >= 0f;
				}
			}
			if (group.width < 0f && stretch)
				group.width = parent.width;
			groups.Add(group);
			return group;
		}

		/// <summary>An area: a clipped group at the rect, out of the layout around it.</summary>
		internal static void BeginArea(Rect screenRect)
		{
			GUI.PushClip(screenRect, new Vector2(0f, 0f), true, 0);
			groups.Add(new Group { width = screenRect.width, height = screenRect.height, clips = true, area = true });
		}

		/// <summary>A scroll view: a group placed from its own corner, its content shifted by the scroll position (not below 0) and clipped when its size is fixed.</summary>
		internal static Vector2 BeginScrollView(Vector2 scrollPosition, GUILayoutOption[] options)
		{
			GUIUtility.NextID();
			scrollPosition = GUI.ClampScroll(scrollPosition, float.MaxValue, float.MaxValue);
			Group view = Begin(false, options);
			bool clip = view.width >= 0f && view.height >= 0f;
			GUI.PushClip(new Rect(view.x, view.y, view.width, view.height), new Vector2(-scrollPosition.x, -scrollPosition.y), clip, 0);
			view.x = 0f;
			view.y = 0f;
			view.clips = true;
			return scrollPosition;
		}

		/// <summary>Closes the innermost group; it takes its room in the group around it.</summary>
		internal static void End()
		{
			Group group = Top();
			groups.RemoveAt(groups.Count - 1);
			if (group.clips)
				GUI.PopClip();
			if (group.area)
				return;
			float along = group.cursor;
			float across = group.breadth;
			float width = group.width >= 0f ? group.width : group.horizontal ? along : across;
			float height = group.height >= 0f ? group.height : group.horizontal ? across : along;
			Place(new Vector2(width, height));
		}

		/// <summary>The natural size with the options applied: fixed sizes, stretching to the group, then the bounds.</summary>
		private static Vector2 Size(float width, float height, GUILayoutOption[] options)
		{
			Group group = Top();
			bool stretchWidth = true, stretchHeight = false;
			float minWidth = 0f, maxWidth = float.MaxValue, minHeight = 0f, maxHeight = float.MaxValue;
			if (options != null)
			{
				foreach (GUILayoutOption option in options)
				{
					switch (option.type)
					{
						case GUILayoutOption.Type.fixedWidth: width = option.value; stretchWidth = false; break;
						case GUILayoutOption.Type.fixedHeight: height = option.value; stretchHeight = false; break;
						case GUILayoutOption.Type.minWidth: minWidth = option.value; break;
						case GUILayoutOption.Type.maxWidth: maxWidth = option.value; break;
						case GUILayoutOption.Type.minHeight: minHeight = option.value; break;
						case GUILayoutOption.Type.maxHeight: maxHeight = option.value; break;
						case GUILayoutOption.Type.stretchWidth: stretchWidth = option.value != 0f; break;
						case GUILayoutOption.Type.stretchHeight: stretchHeight = option.value != 0f; break;
					}
				}
			}
			if (stretchWidth && !group.horizontal && group.width >= 0f)
				width = group.width;
			if (stretchHeight && group.horizontal && group.height >= 0f)
				height = group.height;
			return new Vector2(Math.Max(minWidth, Math.Min(maxWidth, width)), Math.Max(minHeight, Math.Min(maxHeight, height)));
		}

		/// <summary>Hands out the next rect of the current group.</summary>
		private static Rect Place(Vector2 size)
		{
			Group group = Top();
			if (group.horizontal)
			{
				lastRect = new Rect(group.x + group.cursor, group.y, size.x, size.y);
				group.cursor += size.x;
				group.breadth = Math.Max(group.breadth, size.y);
			}
			else
			{
				lastRect = new Rect(group.x, group.y + group.cursor, size.x, size.y);
				group.cursor += size.y;
				group.breadth = Math.Max(group.breadth, size.x);
			}
			return lastRect;
		}

		private static Group Top()
		{
			GUIUtility.CheckPass();
			return groups[groups.Count - 1];
		}

		/// <summary>A new pass starts with one vertical group at (0,0).</summary>
		internal static void NewPass()
		{
			groups.Clear();
			groups.Add(new Group());
			lastRect = new Rect(0f, 0f, 0f, 0f);
		}

		internal static void Reset()
		{
			NewPass();
		}
	}
}
