// Stand-in for the engine's UnityEngine.GUIStyle (see README): a style's settings, kept as set; sizes follow from the text,
// the font and the padding; nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// How a GUI control looks. Text is laid out in lines of lineHeight (the font size) with each character as wide as
	/// the font says (Font.characterInfo) or, for a character the font lacks, half the font size; lines break at line
	/// breaks and, with wordWrap, at the last space that keeps the line within the width. A fixed width or height set
	/// (not 0) is the size; otherwise the text's size plus the padding.
	/// </summary>
	public class GUIStyle
	{
		private static GUIStyle s_None;

		private GUIStyleState m_Normal = new GUIStyleState();
		private readonly GUIStyleState m_Hover = new GUIStyleState();

		public GUIStyle()
		{
			name = "";
			padding = new RectOffset();
		}

		public GUIStyle(GUIStyle other)
		{
			name = other.name;
			m_Normal = Copy(other.m_Normal);
			m_Hover = Copy(other.m_Hover);
			padding = new RectOffset(other.padding.left, other.padding.right, other.padding.top, other.padding.bottom);
			font = other.font;
			fontSize = other.fontSize;
			fontStyle = other.fontStyle;
			alignment = other.alignment;
			clipping = other.clipping;
			contentOffset = other.contentOffset;
			fixedWidth = other.fixedWidth;
			fixedHeight = other.fixedHeight;
			stretchWidth = other.stretchWidth;
			stretchHeight = other.stretchHeight;
			wordWrap = other.wordWrap;
			richText = other.richText;
		}

		/// <summary>The shared empty style.</summary>
		public static GUIStyle none { get { return s_None ?? (s_None = new GUIStyle()); } }

		public string name { get; set; }
		public GUIStyleState normal { get { return m_Normal; } set { m_Normal = value; } }
		public GUIStyleState hover { get { return m_Hover; } }
		public RectOffset padding { get; set; }
		public Font font { get; set; }
		public int fontSize { get; set; }
		public FontStyle fontStyle { get; set; }
		public TextAnchor alignment { get; set; }
		public TextClipping clipping { get; set; }
		public Vector2 contentOffset { get; set; }
		public float fixedWidth { get; set; }
		public float fixedHeight { get; set; }
		public bool stretchWidth { get; set; }
		public bool stretchHeight { get; set; }
		public bool wordWrap { get; set; }
		public bool richText { get; set; }

		/// <summary>The height of a line of text: the font size (the default size when 0).</summary>
		public float lineHeight { get { return fontSize > 0 ? fontSize : Font.DefaultSize; } }

		/// <summary>With wordWrap and no fixed height, the height follows from the width.</summary>
		public bool isHeightDependantOnWidth { get { return fixedHeight == 0f && wordWrap; } }

		// Nothing is drawn.
		public void Draw(Rect position, bool isHover, bool isActive, bool on, bool hasKeyboardFocus) { }
		public void Draw(Rect position, string text, bool isHover, bool isActive, bool on, bool hasKeyboardFocus) { }
		public void Draw(Rect position, Texture image, bool isHover, bool isActive, bool on, bool hasKeyboardFocus) { }
		public void Draw(Rect position, GUIContent content, bool isHover, bool isActive, bool on, bool hasKeyboardFocus) { }
		public void Draw(Rect position, GUIContent content, int controlID) { }
		public void Draw(Rect position, GUIContent content, int controlID, bool on) { }
		public void DrawCursor(Rect position, GUIContent content, int controlID, int Character) { }
		public void DrawWithTextSelection(Rect position, GUIContent content, int controlID, int firstSelectedCharacter, int lastSelectedCharacter) { }

		/// <summary>The size of the content on one line a row (no wrapping), padding included.</summary>
		public Vector2 CalcSize(GUIContent content)
		{
			string text = content.text ?? "";
			float width = 0f;
			List<int[]> lines = Lines(text, 0f);
			foreach (int[] line in lines) width = Math.Max(width, Width(text, line[0], line[1]));
			return new Vector2(fixedWidth != 0f ? fixedWidth : width + padding.horizontal,
				fixedHeight != 0f ? fixedHeight : lines.Count * lineHeight + padding.vertical);
		}

		/// <summary>The height of the content in this width (wrapped with wordWrap), padding included.</summary>
		public float CalcHeight(GUIContent content, float width)
		{
			if (fixedHeight != 0f) return fixedHeight;
			return Lines(content.text ?? "", width - padding.horizontal).Count * lineHeight + padding.vertical;
		}

		/// <summary>The widest the content gets is on one line; the narrowest, with wordWrap, its widest word.</summary>
		public void CalcMinMaxWidth(GUIContent content, out float minWidth, out float maxWidth)
		{
			if (fixedWidth != 0f)
			{
				minWidth = maxWidth = fixedWidth;
				return;
			}
			maxWidth = CalcSize(content).x;
			if (!wordWrap)
			{
				minWidth = maxWidth;
				return;
			}
			string text = content.text ?? "";
			float word = 0f;
			int start = 0;
			for (int i = 0; i <= text.Length; i++)
			{
				if (i < text.Length && text[i] != ' ' && text[i] != '\n') continue;
				word = Math.Max(word, Width(text, start, i));
				start = i + 1;
			}
			minWidth = word + padding.horizontal;
		}

		/// <summary>A content size made a control's size: the padding added, a fixed size kept.</summary>
		public Vector2 CalcScreenSize(Vector2 contentSize)
		{
			return new Vector2(fixedWidth != 0f ? fixedWidth : contentSize.x + padding.horizontal,
				fixedHeight != 0f ? fixedHeight : contentSize.y + padding.vertical);
		}

		/// <summary>Where the cursor before the character at that index sits, the text laid out in the rect.</summary>
		public Vector2 GetCursorPixelPosition(Rect position, GUIContent content, int cursorStringIndex)
		{
			string text = content.text ?? "";
			Rect area = TextArea(position);
			List<int[]> lines = Lines(text, area.width);
			int index = Math.Max(0, Math.Min(cursorStringIndex, text.Length));
			int row = 0;
			while (row < lines.Count - 1 && index > lines[row][1]) row++;
			int[] line = lines[row];
			return new Vector2(LineLeft(area, text, line) + Width(text, line[0], Math.Min(index, line[1])), Top(area, lines.Count) + row * lineHeight);
		}

		/// <summary>The index of the character boundary nearest the point, the text laid out in the rect.</summary>
		public int GetCursorStringIndex(Rect position, GUIContent content, Vector2 cursorPixelPosition)
		{
			string text = content.text ?? "";
			Rect area = TextArea(position);
			List<int[]> lines = Lines(text, area.width);
			int row = (int)Math.Floor((cursorPixelPosition.y - Top(area, lines.Count)) / lineHeight);
			int[] line = lines[Math.Max(0, Math.Min(row, lines.Count - 1))];
			float x = LineLeft(area, text, line);
			for (int i = line[0]; i < line[1]; i++)
			{
				float advance = Advance(text[i]);
				if (cursorPixelPosition.x < x + advance / 2f) return i;
				x += advance;
			}
			return line[1];
		}

		private static GUIStyleState Copy(GUIStyleState state)
		{
			return new GUIStyleState { background = state.background, textColor = state.textColor };
		}

		private float Advance(char c)
		{
			return Font.Advance(font, c, fontSize, fontStyle);
		}

		private float Width(string text, int start, int end)
		{
			float width = 0f;
			for (int i = start; i < end; i++) width += Advance(text[i]);
			return width;
		}

		// The lines as [start, end) of the text; with wordWrap and a width above 0, a line too wide breaks at its last space.
		private List<int[]> Lines(string text, float width)
		{
			List<int[]> lines = new List<int[]>();
			int start = 0;
			while (true)
			{
				int lineBreak = text.IndexOf('\n', start);
				int end = lineBreak < 0 ? text.Length : lineBreak;
				if (wordWrap && width > 0f)
				{
					float used = 0f;
					int space = -1;
					for (int i = start; i < end; i++)
					{
						if (text[i] == ' ') space = i;
						used += Advance(text[i]);
						if (used <= width || text[i] == ' ' || space < start) continue;
						lines.Add(new[] { start, space });
						start = space + 1;
						i = space;
						used = 0f;
						space = -1;
					}
				}
				lines.Add(new[] { start, end });
				if (lineBreak < 0) return lines;
				start = lineBreak + 1;
			}
		}

		// The rect the text is laid out in: inside the padding, moved by the content offset.
		private Rect TextArea(Rect position)
		{
			Rect area = padding.Remove(position);
			area.x += contentOffset.x;
			area.y += contentOffset.y;
			return area;
		}

		// Alignment: left, centre or right in the rect's width; top, middle or bottom in its height.
		private float LineLeft(Rect area, string text, int[] line)
		{
			return area.x + (area.width - Width(text, line[0], line[1])) * ((int)alignment % 3) / 2f;
		}

		private float Top(Rect area, int lineCount)
		{
			return area.y + (area.height - lineCount * lineHeight) * ((int)alignment / 3) / 2f;
		}
	}
}
