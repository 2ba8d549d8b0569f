// Stand-in for the engine's UnityEngine.GUILayout (see README): GUI controls at rects from GUILayoutUtility's plain layout.
namespace UnityEngine
{
	/// <summary>
	/// Each control takes the next rect of the current layout group (GUILayoutUtility) and then works
	/// as the GUI control of the same name at that rect. Styles only draw, so they change nothing here.
	/// </summary>
	public class GUILayout
	{

		// Labels and boxes take their room; nothing is drawn.

		public static void Label(string text, params GUILayoutOption[] options) { GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options); }
		/// <summary>
		/// An image label is one line high and a control wide whatever the texture's size. Unity's
		/// layout measures the texture through the style, so there a large image makes the label
		/// larger.
		/// </summary>
		public static void Label(Texture image, params GUILayoutOption[] options) { GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options); }
		public static void Label(GUIContent content, params GUILayoutOption[] options) { GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options); }
		public static void Label(string text, GUIStyle style, params GUILayoutOption[] options) { GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options); }
		public static void Label(Texture image, GUIStyle style, params GUILayoutOption[] options) { GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options); }
		public static void Label(GUIContent content, GUIStyle style, params GUILayoutOption[] options) { GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options); }

		public static void Box(string text, params GUILayoutOption[] options) { GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options); }
		public static void Box(Texture image, params GUILayoutOption[] options) { GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options); }
		public static void Box(GUIContent content, params GUILayoutOption[] options) { GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options); }
		public static void Box(string text, GUIStyle style, params GUILayoutOption[] options) { GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options); }
		public static void Box(Texture image, GUIStyle style, params GUILayoutOption[] options) { GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options); }
		public static void Box(GUIContent content, GUIStyle style, params GUILayoutOption[] options) { GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options); }

		// Controls.

		public static bool Button(string text, params GUILayoutOption[] options) { return GUI.DoButton(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options)); }
		/// <summary>
		/// Image and content buttons are a fixed line high and a control wide here. In Unity the
		/// style measures the text or image, so a button grows with its content.
		/// </summary>
		public static bool Button(Texture image, params GUILayoutOption[] options) { return GUI.DoButton(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options)); }
		public static bool Button(GUIContent content, params GUILayoutOption[] options) { return GUI.DoButton(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options)); }
		public static bool Button(string text, GUIStyle style, params GUILayoutOption[] options) { return GUI.DoButton(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options)); }
		public static bool Button(Texture image, GUIStyle style, params GUILayoutOption[] options) { return GUI.DoButton(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options)); }
		public static bool Button(GUIContent content, GUIStyle style, params GUILayoutOption[] options) { return GUI.DoButton(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options)); }

		public static bool RepeatButton(string text, params GUILayoutOption[] options) { return GUI.DoRepeatButton(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options)); }
		public static bool RepeatButton(Texture image, params GUILayoutOption[] options) { return GUI.DoRepeatButton(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options)); }
		public static bool RepeatButton(GUIContent content, params GUILayoutOption[] options) { return GUI.DoRepeatButton(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options)); }
		public static bool RepeatButton(string text, GUIStyle style, params GUILayoutOption[] options) { return GUI.DoRepeatButton(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options)); }
		public static bool RepeatButton(Texture image, GUIStyle style, params GUILayoutOption[] options) { return GUI.DoRepeatButton(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options)); }
		public static bool RepeatButton(GUIContent content, GUIStyle style, params GUILayoutOption[] options) { return GUI.DoRepeatButton(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options)); }

		public static bool Toggle(bool value, string text, params GUILayoutOption[] options) { return GUI.DoToggle(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options), value); }
		public static bool Toggle(bool value, Texture image, params GUILayoutOption[] options) { return GUI.DoToggle(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options), value); }
		public static bool Toggle(bool value, GUIContent content, params GUILayoutOption[] options) { return GUI.DoToggle(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options), value); }
		public static bool Toggle(bool value, string text, GUIStyle style, params GUILayoutOption[] options) { return GUI.DoToggle(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options), value); }
		public static bool Toggle(bool value, Texture image, GUIStyle style, params GUILayoutOption[] options) { return GUI.DoToggle(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options), value); }
		public static bool Toggle(bool value, GUIContent content, GUIStyle style, params GUILayoutOption[] options) { return GUI.DoToggle(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options), value); }

		public static int Toolbar(int selected, string[] texts, params GUILayoutOption[] options) { return GUI.DoSelection(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options), selected, texts.Length, texts.Length); }
		public static int Toolbar(int selected, Texture[] images, params GUILayoutOption[] options) { return GUI.DoSelection(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options), selected, images.Length, images.Length); }
		public static int Toolbar(int selected, GUIContent[] content, params GUILayoutOption[] options) { return GUI.DoSelection(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options), selected, content.Length, content.Length); }
		public static int Toolbar(int selected, string[] texts, GUIStyle style, params GUILayoutOption[] options) { return GUI.DoSelection(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options), selected, texts.Length, texts.Length); }
		public static int Toolbar(int selected, Texture[] images, GUIStyle style, params GUILayoutOption[] options) { return GUI.DoSelection(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options), selected, images.Length, images.Length); }
		public static int Toolbar(int selected, GUIContent[] content, GUIStyle style, params GUILayoutOption[] options) { return GUI.DoSelection(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options), selected, content.Length, content.Length); }

		// A selection grid is a line high a row.

		public static int SelectionGrid(int selected, string[] texts, int xCount, params GUILayoutOption[] options) { return GUI.DoSelection(GUILayoutUtility.Next(GUILayoutUtility.LineHeight * ((texts.Length + xCount - 1) / xCount), options), selected, texts.Length, xCount); }
		public static int SelectionGrid(int selected, Texture[] images, int xCount, params GUILayoutOption[] options) { return GUI.DoSelection(GUILayoutUtility.Next(GUILayoutUtility.LineHeight * ((images.Length + xCount - 1) / xCount), options), selected, images.Length, xCount); }
		public static int SelectionGrid(int selected, GUIContent[] content, int xCount, params GUILayoutOption[] options) { return GUI.DoSelection(GUILayoutUtility.Next(GUILayoutUtility.LineHeight * ((content.Length + xCount - 1) / xCount), options), selected, content.Length, xCount); }
		public static int SelectionGrid(int selected, string[] texts, int xCount, GUIStyle style, params GUILayoutOption[] options) { return GUI.DoSelection(GUILayoutUtility.Next(GUILayoutUtility.LineHeight * ((texts.Length + xCount - 1) / xCount), options), selected, texts.Length, xCount); }
		public static int SelectionGrid(int selected, Texture[] images, int xCount, GUIStyle style, params GUILayoutOption[] options) { return GUI.DoSelection(GUILayoutUtility.Next(GUILayoutUtility.LineHeight * ((images.Length + xCount - 1) / xCount), options), selected, images.Length, xCount); }
		public static int SelectionGrid(int selected, GUIContent[] content, int xCount, GUIStyle style, params GUILayoutOption[] options) { return GUI.DoSelection(GUILayoutUtility.Next(GUILayoutUtility.LineHeight * ((content.Length + xCount - 1) / xCount), options), selected, content.Length, xCount); }

		public static string TextField(string text, params GUILayoutOption[] options) { return GUI.DoText(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options), text, -1, false); }
		public static string TextField(string text, int maxLength, params GUILayoutOption[] options) { return GUI.DoText(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options), text, maxLength, false); }
		public static string TextField(string text, GUIStyle style, params GUILayoutOption[] options) { return GUI.DoText(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options), text, -1, false); }
		public static string TextField(string text, int maxLength, GUIStyle style, params GUILayoutOption[] options) { return GUI.DoText(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options), text, maxLength, false); }

		/// <summary>
		/// A text area stays one line high however many lines the text has. In Unity the style's
		/// height for the text sets its layout height, so there it grows line by line.
		/// </summary>
		public static string TextArea(string text, params GUILayoutOption[] options) { return GUI.DoText(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options), text, -1, true); }
		public static string TextArea(string text, int maxLength, params GUILayoutOption[] options) { return GUI.DoText(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options), text, maxLength, true); }
		public static string TextArea(string text, GUIStyle style, params GUILayoutOption[] options) { return GUI.DoText(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options), text, -1, true); }
		public static string TextArea(string text, int maxLength, GUIStyle style, params GUILayoutOption[] options) { return GUI.DoText(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options), text, maxLength, true); }

		public static string PasswordField(string password, char maskChar, params GUILayoutOption[] options) { return GUI.DoText(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options), password, -1, false); }
		public static string PasswordField(string password, char maskChar, int maxLength, params GUILayoutOption[] options) { return GUI.DoText(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options), password, maxLength, false); }
		public static string PasswordField(string password, char maskChar, GUIStyle style, params GUILayoutOption[] options) { return GUI.DoText(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options), password, -1, false); }
		public static string PasswordField(string password, char maskChar, int maxLength, GUIStyle style, params GUILayoutOption[] options) { return GUI.DoText(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options), password, maxLength, false); }

		public static float HorizontalSlider(float value, float leftValue, float rightValue, params GUILayoutOption[] options) { return GUI.HorizontalSlider(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options), value, leftValue, rightValue); }
		public static float HorizontalSlider(float value, float leftValue, float rightValue, GUIStyle slider, GUIStyle thumb, params GUILayoutOption[] options) { return GUI.HorizontalSlider(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options), value, leftValue, rightValue, slider, thumb); }
		public static float VerticalSlider(float value, float topValue, float bottomValue, params GUILayoutOption[] options) { return GUI.VerticalSlider(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options), value, topValue, bottomValue); }
		public static float VerticalSlider(float value, float topValue, float bottomValue, GUIStyle slider, GUIStyle thumb, params GUILayoutOption[] options) { return GUI.VerticalSlider(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options), value, topValue, bottomValue, slider, thumb); }
		public static float HorizontalScrollbar(float value, float size, float leftValue, float rightValue, params GUILayoutOption[] options) { return GUI.HorizontalScrollbar(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options), value, size, leftValue, rightValue); }
		public static float HorizontalScrollbar(float value, float size, float leftValue, float rightValue, GUIStyle style, params GUILayoutOption[] options) { return GUI.HorizontalScrollbar(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options), value, size, leftValue, rightValue, style); }
		public static float VerticalScrollbar(float value, float size, float topValue, float bottomValue, params GUILayoutOption[] options) { return GUI.VerticalScrollbar(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options), value, size, topValue, bottomValue); }
		public static float VerticalScrollbar(float value, float size, float topValue, float bottomValue, GUIStyle style, params GUILayoutOption[] options) { return GUI.VerticalScrollbar(GUILayoutUtility.Next(GUILayoutUtility.LineHeight, options), value, size, topValue, bottomValue, style); }

		// Room.

		public static void Space(float pixels) { GUILayoutUtility.Space(pixels); }

		/// <summary>Takes the room left over; a plain layout hands out none, so it takes an empty rect.</summary>
		public static void FlexibleSpace() { GUILayoutUtility.GetRect(0f, 0f); }

		// Groups.

		public static void BeginHorizontal(params GUILayoutOption[] options) { GUILayoutUtility.Begin(true, options); }
		public static void BeginHorizontal(GUIStyle style, params GUILayoutOption[] options) { GUILayoutUtility.Begin(true, options); }
		public static void BeginHorizontal(string text, GUIStyle style, params GUILayoutOption[] options) { GUILayoutUtility.Begin(true, options); }
		/// <summary>
		/// The group's text, image or content is ignored. In Unity it is drawn behind the group by
		/// its style, so only the drawing is missing here.
		/// </summary>
		public static void BeginHorizontal(Texture image, GUIStyle style, params GUILayoutOption[] options) { GUILayoutUtility.Begin(true, options); }
		public static void BeginHorizontal(GUIContent content, GUIStyle style, params GUILayoutOption[] options) { GUILayoutUtility.Begin(true, options); }
		public static void EndHorizontal() { GUILayoutUtility.End(); }

		public static void BeginVertical(params GUILayoutOption[] options) { GUILayoutUtility.Begin(false, options); }
		public static void BeginVertical(GUIStyle style, params GUILayoutOption[] options) { GUILayoutUtility.Begin(false, options); }
		public static void BeginVertical(string text, GUIStyle style, params GUILayoutOption[] options) { GUILayoutUtility.Begin(false, options); }
		public static void BeginVertical(Texture image, GUIStyle style, params GUILayoutOption[] options) { GUILayoutUtility.Begin(false, options); }
		public static void BeginVertical(GUIContent content, GUIStyle style, params GUILayoutOption[] options) { GUILayoutUtility.Begin(false, options); }
		public static void EndVertical() { GUILayoutUtility.End(); }

		public static void BeginArea(Rect screenRect) { GUILayoutUtility.BeginArea(screenRect); }
		/// <summary>
		/// The area's text, image or content is ignored. Unity draws it as the area's background,
		/// which changes nothing in the rects handed out.
		/// </summary>
		public static void BeginArea(Rect screenRect, string text) { GUILayoutUtility.BeginArea(screenRect); }
		public static void BeginArea(Rect screenRect, Texture image) { GUILayoutUtility.BeginArea(screenRect); }
		public static void BeginArea(Rect screenRect, GUIContent content) { GUILayoutUtility.BeginArea(screenRect); }
		public static void BeginArea(Rect screenRect, GUIStyle style) { GUILayoutUtility.BeginArea(screenRect); }
		public static void BeginArea(Rect screenRect, string text, GUIStyle style) { GUILayoutUtility.BeginArea(screenRect); }
		public static void BeginArea(Rect screenRect, Texture image, GUIStyle style) { GUILayoutUtility.BeginArea(screenRect); }
		public static void BeginArea(Rect screenRect, GUIContent content, GUIStyle style) { GUILayoutUtility.BeginArea(screenRect); }
		public static void EndArea() { GUILayoutUtility.End(); }

		public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options) { return GUILayoutUtility.BeginScrollView(scrollPosition, options); }
		public static Vector2 BeginScrollView(Vector2 scrollPosition, GUIStyle style) { return GUILayoutUtility.BeginScrollView(scrollPosition, null); }
		public static Vector2 BeginScrollView(Vector2 scrollPosition, GUIStyle style, params GUILayoutOption[] options) { return GUILayoutUtility.BeginScrollView(scrollPosition, options); }
		public static Vector2 BeginScrollView(Vector2 scrollPosition, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar, params GUILayoutOption[] options) { return GUILayoutUtility.BeginScrollView(scrollPosition, options); }
		/// <summary>
		/// The always-show flags are ignored and no scrollbars are laid out. In Unity these flags
		/// force the scrollbars to show, and a shown scrollbar takes room from the view's content.
		/// </summary>
		public static Vector2 BeginScrollView(Vector2 scrollPosition, bool alwaysShowHorizontal, bool alwaysShowVertical, params GUILayoutOption[] options) { return GUILayoutUtility.BeginScrollView(scrollPosition, options); }
		public static Vector2 BeginScrollView(Vector2 scrollPosition, bool alwaysShowHorizontal, bool alwaysShowVertical, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar, params GUILayoutOption[] options) { return GUILayoutUtility.BeginScrollView(scrollPosition, options); }
		public static Vector2 BeginScrollView(Vector2 scrollPosition, bool alwaysShowHorizontal, bool alwaysShowVertical, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar, GUIStyle background, params GUILayoutOption[] options) { return GUILayoutUtility.BeginScrollView(scrollPosition, options); }
		public static void EndScrollView() { GUILayoutUtility.End(); }

		// Options.

		public static GUILayoutOption Width(float width) { return new GUILayoutOption(GUILayoutOption.Type.fixedWidth, width); }
		public static GUILayoutOption Height(float height) { return new GUILayoutOption(GUILayoutOption.Type.fixedHeight, height); }
		public static GUILayoutOption MinWidth(float minWidth) { return new GUILayoutOption(GUILayoutOption.Type.minWidth, minWidth); }
		public static GUILayoutOption MaxWidth(float maxWidth) { return new GUILayoutOption(GUILayoutOption.Type.maxWidth, maxWidth); }
		public static GUILayoutOption MinHeight(float minHeight) { return new GUILayoutOption(GUILayoutOption.Type.minHeight, minHeight); }
		public static GUILayoutOption MaxHeight(float maxHeight) { return new GUILayoutOption(GUILayoutOption.Type.maxHeight, maxHeight); }
		public static GUILayoutOption ExpandWidth(bool expand) { return new GUILayoutOption(GUILayoutOption.Type.stretchWidth, expand ? 1f : 0f); }
		public static GUILayoutOption ExpandHeight(bool expand) { return new GUILayoutOption(GUILayoutOption.Type.stretchHeight, expand ? 1f : 0f); }
	}
}
