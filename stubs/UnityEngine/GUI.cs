// Stand-in for the engine's UnityEngine.GUI (see README): controls answer from state and the current Event; nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Immediate-mode controls. Nothing is drawn (Label, Box, DrawTexture have nothing to do); a control
	/// answers from its arguments and Event.current: a mouse-up inside a Button, Toggle, Toolbar or
	/// SelectionGrid cell is a click, a mouse-down or drag inside a RepeatButton holds it, a mouse-down
	/// inside a text field gives it the keys and a key-down adds its character there, a mouse-down or
	/// drag on a slider sets its value from the mouse. A control that takes the event uses it
	/// (Event.Use), so no control after it takes it too. GUI.enabled false: controls take no events.
	/// Event.mousePosition is in screen space; groups and scroll views shift and clip the rects of what
	/// they hold, and GUI.matrix maps the GUI to the screen.
	/// </summary>
	public class GUI
	{
		private struct Clip
		{
			public Vector2 offset;
			public Rect area;
			public bool clips;
			public int scrollID;
			public Vector2 scroll;
		}

		private static readonly List<Clip> clipStack = new List<Clip>();
		private static readonly Dictionary<int, Vector2> scrollTargets = new Dictionary<int, Vector2>();

		static GUI()
		{
			Reset();
		}

		public static Color color { get; set; }

		public static Color backgroundColor { get; set; }

		public static Color contentColor { get; set; }

		/// <summary>Maps the GUI's top-level space to the screen.</summary>
		public static Matrix4x4 matrix { get; set; }

		public static bool enabled { get; set; }

		public static int depth { get; set; }

		public static GUISkin skin { get; set; }

		public static string tooltip { get; set; }

		/// <summary>True once a control's value has changed in this pass.</summary>
		public static bool changed { get; set; }

		// Labels, boxes and textures: nothing is drawn.

		public static void Label(Rect position, string text) { }
		public static void Label(Rect position, Texture image) { }
		public static void Label(Rect position, GUIContent content) { }
		public static void Label(Rect position, string text, GUIStyle style) { }
		public static void Label(Rect position, Texture image, GUIStyle style) { }
		public static void Label(Rect position, GUIContent content, GUIStyle style) { }

		public static void Box(Rect position, string text) { }
		public static void Box(Rect position, Texture image) { }
		public static void Box(Rect position, GUIContent content) { }
		public static void Box(Rect position, string text, GUIStyle style) { }
		public static void Box(Rect position, Texture image, GUIStyle style) { }
		public static void Box(Rect position, GUIContent content, GUIStyle style) { }

		public static void DrawTexture(Rect position, Texture image) { }
		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode) { }
		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend) { }
		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect) { }
		public static void DrawTextureWithTexCoords(Rect position, Texture image, Rect texCoords) { }
		public static void DrawTextureWithTexCoords(Rect position, Texture image, Rect texCoords, bool alphaBlend) { }

		// Buttons: true on the mouse-up inside (the click); a repeat button while the mouse is down inside.

		public static bool Button(Rect position, string text) { return DoButton(position); }
		public static bool Button(Rect position, Texture image) { return DoButton(position); }
		public static bool Button(Rect position, GUIContent content) { return DoButton(position); }
		public static bool Button(Rect position, string text, GUIStyle style) { return DoButton(position); }
		public static bool Button(Rect position, Texture image, GUIStyle style) { return DoButton(position); }
		public static bool Button(Rect position, GUIContent content, GUIStyle style) { return DoButton(position); }

		public static bool RepeatButton(Rect position, string text) { return DoRepeatButton(position); }
		public static bool RepeatButton(Rect position, Texture image) { return DoRepeatButton(position); }
		public static bool RepeatButton(Rect position, GUIContent content) { return DoRepeatButton(position); }
		public static bool RepeatButton(Rect position, string text, GUIStyle style) { return DoRepeatButton(position); }
		public static bool RepeatButton(Rect position, Texture image, GUIStyle style) { return DoRepeatButton(position); }
		public static bool RepeatButton(Rect position, GUIContent content, GUIStyle style) { return DoRepeatButton(position); }

		public static bool Toggle(Rect position, bool value, string text) { return DoToggle(position, value); }
		public static bool Toggle(Rect position, bool value, Texture image) { return DoToggle(position, value); }
		public static bool Toggle(Rect position, bool value, GUIContent content) { return DoToggle(position, value); }
		public static bool Toggle(Rect position, bool value, string text, GUIStyle style) { return DoToggle(position, value); }
		public static bool Toggle(Rect position, bool value, Texture image, GUIStyle style) { return DoToggle(position, value); }
		public static bool Toggle(Rect position, bool value, GUIContent content, GUIStyle style) { return DoToggle(position, value); }

		// Toolbars are one row of cells; selection grids xCount cells a row.

		public static int Toolbar(Rect position, int selected, string[] texts) { return DoSelection(position, selected, texts.Length, texts.Length); }
		public static int Toolbar(Rect position, int selected, Texture[] images) { return DoSelection(position, selected, images.Length, images.Length); }
		public static int Toolbar(Rect position, int selected, GUIContent[] content) { return DoSelection(position, selected, content.Length, content.Length); }
		public static int Toolbar(Rect position, int selected, string[] texts, GUIStyle style) { return DoSelection(position, selected, texts.Length, texts.Length); }
		public static int Toolbar(Rect position, int selected, Texture[] images, GUIStyle style) { return DoSelection(position, selected, images.Length, images.Length); }
		public static int Toolbar(Rect position, int selected, GUIContent[] content, GUIStyle style) { return DoSelection(position, selected, content.Length, content.Length); }

		public static int SelectionGrid(Rect position, int selected, string[] texts, int xCount) { return DoSelection(position, selected, texts.Length, xCount); }
		public static int SelectionGrid(Rect position, int selected, Texture[] images, int xCount) { return DoSelection(position, selected, images.Length, xCount); }
		public static int SelectionGrid(Rect position, int selected, GUIContent[] content, int xCount) { return DoSelection(position, selected, content.Length, xCount); }
		public static int SelectionGrid(Rect position, int selected, string[] texts, int xCount, GUIStyle style) { return DoSelection(position, selected, texts.Length, xCount); }
		public static int SelectionGrid(Rect position, int selected, Texture[] images, int xCount, GUIStyle style) { return DoSelection(position, selected, images.Length, xCount); }
		public static int SelectionGrid(Rect position, int selected, GUIContent[] content, int xCount, GUIStyle style) { return DoSelection(position, selected, content.Length, xCount); }

		// Text: the field with the keys adds a typed character (a text field no line break).

		public static string TextField(Rect position, string text) { return DoText(position, text, -1, false); }
		public static string TextField(Rect position, string text, int maxLength) { return DoText(position, text, maxLength, false); }
		public static string TextField(Rect position, string text, GUIStyle style) { return DoText(position, text, -1, false); }
		public static string TextField(Rect position, string text, int maxLength, GUIStyle style) { return DoText(position, text, maxLength, false); }

		public static string PasswordField(Rect position, string password, char maskChar) { return DoText(position, password, -1, false); }
		public static string PasswordField(Rect position, string password, char maskChar, int maxLength) { return DoText(position, password, maxLength, false); }
		public static string PasswordField(Rect position, string password, char maskChar, GUIStyle style) { return DoText(position, password, -1, false); }
		public static string PasswordField(Rect position, string password, char maskChar, int maxLength, GUIStyle style) { return DoText(position, password, maxLength, false); }

		public static string TextArea(Rect position, string text) { return DoText(position, text, -1, true); }
		public static string TextArea(Rect position, string text, int maxLength) { return DoText(position, text, maxLength, true); }
		public static string TextArea(Rect position, string text, GUIStyle style) { return DoText(position, text, -1, true); }
		public static string TextArea(Rect position, string text, int maxLength, GUIStyle style) { return DoText(position, text, maxLength, true); }

		// Sliders and scrollbars: the value comes back clamped to the range (a scrollbar's less its thumb size).

		public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue)
		{
			return Slider(position, value, 0f, leftValue, rightValue, null, null, true, GUIUtility.NextID());
		}

		public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue, GUIStyle slider, GUIStyle thumb)
		{
			return Slider(position, value, 0f, leftValue, rightValue, slider, thumb, true, GUIUtility.NextID());
		}

		public static float VerticalSlider(Rect position, float value, float topValue, float bottomValue)
		{
			return Slider(position, value, 0f, topValue, bottomValue, null, null, false, GUIUtility.NextID());
		}

		public static float VerticalSlider(Rect position, float value, float topValue, float bottomValue, GUIStyle slider, GUIStyle thumb)
		{
			return Slider(position, value, 0f, topValue, bottomValue, slider, thumb, false, GUIUtility.NextID());
		}

		public static float HorizontalScrollbar(Rect position, float value, float size, float leftValue, float rightValue)
		{
			return Slider(position, value, size, leftValue, rightValue, null, null, true, GUIUtility.NextID());
		}

		public static float HorizontalScrollbar(Rect position, float value, float size, float leftValue, float rightValue, GUIStyle style)
		{
			return Slider(position, value, size, leftValue, rightValue, style, null, true, GUIUtility.NextID());
		}

		public static float VerticalScrollbar(Rect position, float value, float size, float topValue, float bottomValue)
		{
			return Slider(position, value, size, topValue, bottomValue, null, null, false, GUIUtility.NextID());
		}

		public static float VerticalScrollbar(Rect position, float value, float size, float topValue, float bottomValue, GUIStyle style)
		{
			return Slider(position, value, size, topValue, bottomValue, style, null, false, GUIUtility.NextID());
		}

		/// <summary>
		/// A mouse-down on the slider takes it (hotControl = id) and a drag while held moves it: the value
		/// is where the mouse is between start and end. The value comes back clamped to the range, less
		/// size at its top (a scrollbar's thumb).
		/// </summary>
		public static float Slider(Rect position, float value, float size, float start, float end, GUIStyle slider, GUIStyle thumb, bool horiz, int id)
		{
			float old = value;
			Event e = Event.current;
			if (e != null && enabled)
			{
				bool down = e.type == EventType.MouseDown && Hit(position);
				if (down)
					GUIUtility.hotControl = id;
				if (down || (e.type == EventType.MouseDrag && GUIUtility.hotControl == id))
				{
					Vector2 mouse = GUIUtility.ScreenToGUIPoint(e.mousePosition);
					float t = horiz ? (mouse.x - position.x) / position.width : (mouse.y - position.y) / position.height;
					value = start + t * (end - start);
					e.Use();
				}
				else if (e.type == EventType.MouseUp && GUIUtility.hotControl == id)
				{
					GUIUtility.hotControl = 0;
					e.Use();
				}
			}
			float low = Math.Min(start, end);
			float high = Math.Max(low, Math.Max(start, end) - size);
			value = Math.Max(low, Math.Min(high, value));
			if (value != old)
				changed = true;
			return value;
		}

		// Groups and scroll views: what they hold is placed from their corner and clipped to them.

		public static void BeginGroup(Rect position) { PushClip(position, new Vector2(0f, 0f), true, 0); }
		public static void BeginGroup(Rect position, string text) { BeginGroup(position); }
		public static void BeginGroup(Rect position, Texture image) { BeginGroup(position); }
		public static void BeginGroup(Rect position, GUIContent content) { BeginGroup(position); }
		public static void BeginGroup(Rect position, GUIStyle style) { BeginGroup(position); }
		public static void BeginGroup(Rect position, string text, GUIStyle style) { BeginGroup(position); }
		public static void BeginGroup(Rect position, Texture image, GUIStyle style) { BeginGroup(position); }
		public static void BeginGroup(Rect position, GUIContent content, GUIStyle style) { BeginGroup(position); }

		public static void EndGroup()
		{
			PopClip();
		}

		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
		{
			return BeginScrollView(position, scrollPosition, viewRect, false, false, null, null);
		}

		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, bool alwaysShowHorizontal, bool alwaysShowVertical)
		{
			return BeginScrollView(position, scrollPosition, viewRect, alwaysShowHorizontal, alwaysShowVertical, null, null);
		}

		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar)
		{
			return BeginScrollView(position, scrollPosition, viewRect, false, false, horizontalScrollbar, verticalScrollbar);
		}

		/// <summary>
		/// Shows viewRect through position, scrolled by scrollPosition, which comes back clamped so the
		/// view stays filled (or at the ScrollTo target the last pass set).
		/// </summary>
		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, bool alwaysShowHorizontal, bool alwaysShowVertical, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar)
		{
			int id = GUIUtility.NextID();
			Vector2 target;
			if (scrollTargets.TryGetValue(id, out target))
			{
				scrollTargets.Remove(id);
				scrollPosition = target;
			}
			scrollPosition = ClampScroll(scrollPosition, Math.Max(0f, viewRect.width - position.width), Math.Max(0f, viewRect.height - position.height));
			PushClip(position, new Vector2(-viewRect.x - scrollPosition.x, -viewRect.y - scrollPosition.y), true, id);
			Clip clip = clipStack[clipStack.Count - 1];
			clip.scroll = scrollPosition;
			clipStack[clipStack.Count - 1] = clip;
			return scrollPosition;
		}

		public static void EndScrollView()
		{
			PopClip();
		}

		/// <summary>Scrolls the scroll views that hold the rect until it shows, from the next pass on.</summary>
		public static void ScrollTo(Rect position)
		{
			Vector2 offset = Offset();
			float xMin = position.x + offset.x, yMin = position.y + offset.y;
			float xMax = xMin + position.width, yMax = yMin + position.height;
			for (int i = clipStack.Count - 1; i >= 0; i--)
			{
				Clip clip = clipStack[i];
				if (clip.scrollID == 0)
					continue;
				float dx = Shift(xMin, xMax, clip.area.x, clip.area.x + clip.area.width);
				float dy = Shift(yMin, yMax, clip.area.y, clip.area.y + clip.area.height);
				scrollTargets[clip.scrollID] = new Vector2(clip.scroll.x + dx, clip.scroll.y + dy);
				xMin -= dx; xMax -= dx; yMin -= dy; yMax -= dy;
			}
		}

		// Windows: no window is made here (GUI.Window is not called), so these have none to act on.

		public static void BringWindowToFront(int windowID) { }
		public static void BringWindowToBack(int windowID) { }
		public static void FocusWindow(int windowID) { }
		public static void UnfocusWindow() { }
		public static void DragWindow() { }
		public static void DragWindow(Rect position) { }

		// Focus by control name.

		public static void SetNextControlName(string name)
		{
			GUIUtility.SetNextControlName(name);
		}

		public static void FocusControl(string name)
		{
			GUIUtility.FocusControl(name);
		}

		public static string GetNameOfFocusedControl()
		{
			return GUIUtility.NameOfFocusedControl();
		}

		// The controls' work.

		internal static bool DoButton(Rect position)
		{
			GUIUtility.NextID();
			return Take(EventType.MouseUp, position);
		}

		internal static bool DoRepeatButton(Rect position)
		{
			GUIUtility.NextID();
			return Take(EventType.MouseDown, position) || Take(EventType.MouseDrag, position);
		}

		internal static bool DoToggle(Rect position, bool value)
		{
			GUIUtility.NextID();
			if (!Take(EventType.MouseUp, position))
				return value;
			changed = true;
			return !value;
		}

		/// <summary>count cells, xCount a row, fill the rect; a click picks the cell under the mouse.</summary>
		internal static int DoSelection(Rect position, int selected, int count, int xCount)
		{
			GUIUtility.NextID();
			if (count == 0 || !Take(EventType.MouseUp, position))
				return selected;
			int rows = (count + xCount - 1) / xCount;
			Vector2 mouse = GUIUtility.ScreenToGUIPoint(Event.current.mousePosition);
			int column = Math.Min(xCount - 1, (int)((mouse.x - position.x) / (position.width / xCount)));
			int row = Math.Min(rows - 1, (int)((mouse.y - position.y) / (position.height / rows)));
			int cell = row * xCount + column;
			if (cell >= count || cell == selected)
				return selected;
			changed = true;
			return cell;
		}

		/// <summary>A mouse-down inside gives the field the keys; a key-down adds its character to the field that has them.</summary>
		internal static string DoText(Rect position, string text, int maxLength, bool multiline)
		{
			int id = GUIUtility.NextID();
			if (Take(EventType.MouseDown, position))
			{
				GUIUtility.keyboardControl = id;
				return text;
			}
			Event e = Event.current;
			if (e == null || !enabled || e.type != EventType.KeyDown || GUIUtility.keyboardControl != id)
				return text;
			char c = e.character;
			if (c == '\0' || (!multiline && (c == '\n' || c == '\r')) || (maxLength >= 0 && text != null && text.Length >= maxLength))
				return text;
			e.Use();
			changed = true;
			return text + c;
		}

		/// <summary>True, and the event used, when the current event is of the type and the mouse is inside the rect.</summary>
		private static bool Take(EventType type, Rect position)
		{
			Event e = Event.current;
			if (e == null || e.type != type || !Hit(position))
				return false;
			e.Use();
			return true;
		}

		/// <summary>The mouse is on the rect: inside the groups' clip and the rect (enabled GUI only).</summary>
		internal static bool Hit(Rect position)
		{
			Event e = Event.current;
			if (e == null || !enabled)
				return false;
			Vector2 top = TopLevel(e.mousePosition);
			if (clipStack.Count > 0 && clipStack[clipStack.Count - 1].clips && !clipStack[clipStack.Count - 1].area.Contains(top))
				return false;
			Vector2 offset = Offset();
			return position.Contains(new Vector2(top.x - offset.x, top.y - offset.y));
		}

		/// <summary>A screen point in the GUI's top-level space (GUI.matrix undone).</summary>
		internal static Vector2 TopLevel(Vector2 screenPoint)
		{
			Vector3 top = matrix.inverse.MultiplyPoint3x4(new Vector3(screenPoint.x, screenPoint.y, 0f));
			return new Vector2(top.x, top.y);
		}

		/// <summary>Where the current group's (0,0) lies in the top-level space.</summary>
		internal static Vector2 Offset()
		{
			return clipStack.Count == 0 ? new Vector2(0f, 0f) : clipStack[clipStack.Count - 1].offset;
		}

		/// <summary>Opens a group at position (in the current group); what it holds is shifted by shift more and, when clip, clipped to it.</summary>
		internal static void PushClip(Rect position, Vector2 shift, bool clip, int scrollID)
		{
			GUIUtility.CheckPass();
			Vector2 parent = Offset();
			Clip outer = clipStack.Count == 0 ? new Clip() : clipStack[clipStack.Count - 1];
			Rect area = new Rect(position.x + parent.x, position.y + parent.y, position.width, position.height);
			if (!clip)
				area = outer.area;
			else if (outer.clips)
				area = Intersect(area, outer.area);
			clipStack.Add(new Clip
			{
				offset = new Vector2(position.x + parent.x + shift.x, position.y + parent.y + shift.y),
				area = area,
				clips = clip || outer.clips,
				scrollID = scrollID
			});
		}

		internal static void PopClip()
		{
			clipStack.RemoveAt(clipStack.Count - 1);
		}

		internal static Vector2 ClampScroll(Vector2 scroll, float maxX, float maxY)
		{
			return new Vector2(Math.Max(0f, Math.Min(maxX, scroll.x)), Math.Max(0f, Math.Min(maxY, scroll.y)));
		}

		private static Rect Intersect(Rect a, Rect b)
		{
			float xMin = Math.Max(a.x, b.x), yMin = Math.Max(a.y, b.y);
			float xMax = Math.Min(a.x + a.width, b.x + b.width), yMax = Math.Min(a.y + a.height, b.y + b.height);
			return new Rect(xMin, yMin, Math.Max(0f, xMax - xMin), Math.Max(0f, yMax - yMin));
		}

		/// <summary>How far to scroll so [min, max] shows in [areaMin, areaMax].</summary>
		private static float Shift(float min, float max, float areaMin, float areaMax)
		{
			if (max > areaMax)
				return Math.Min(max - areaMax, min - areaMin);
			return min < areaMin ? min - areaMin : 0f;
		}

		/// <summary>A new pass drops the last pass's groups; changed starts false.</summary>
		internal static void NewPass()
		{
			clipStack.Clear();
			changed = false;
		}

		/// <summary>The GUI's state as at start (EngineHost.Reset).</summary>
		internal static void Reset()
		{
			color = Color.white;
			backgroundColor = Color.white;
			contentColor = Color.white;
			matrix = Matrix4x4.identity;
			enabled = true;
			depth = 0;
			skin = null;
			tooltip = "";
			changed = false;
			clipStack.Clear();
			scrollTargets.Clear();
			GUIUtility.Reset();
			GUILayoutUtility.Reset();
		}
	}
}
