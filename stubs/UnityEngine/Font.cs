// Stand-in for the engine's UnityEngine.Font (see README): a font's characters, kept as set; no font file is read.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// A font is its characters (characterInfo). A character is found by its code, size and style; size 0 is the
	/// font's own size (a bitmap font's characters). No font file is read: a character requested for the texture
	/// gets the glyph of a monospaced font, half as wide as the size.
	/// </summary>
	public class Font : Object
	{
		public delegate void FontTextureRebuildCallback();

		/// <summary>The size a text gets when neither it nor its font sets one.</summary>
		internal const int DefaultSize = 13;

		private CharacterInfo[] m_CharacterInfo = new CharacterInfo[0];

		public CharacterInfo[] characterInfo { get { return m_CharacterInfo; } set { m_CharacterInfo = value ?? new CharacterInfo[0]; } }
		public string[] fontNames { get; set; }
		public Material material { get; set; }
		public FontTextureRebuildCallback textureRebuildCallback { get; set; }

		public bool HasCharacter(char c)
		{
			foreach (CharacterInfo info in m_CharacterInfo)
				if (info.index == c) return true;
			return false;
		}

		public bool GetCharacterInfo(char ch, out CharacterInfo info)
		{
			return GetCharacterInfo(ch, out info, 0, FontStyle.Normal);
		}

		public bool GetCharacterInfo(char ch, out CharacterInfo info, int size)
		{
			return GetCharacterInfo(ch, out info, size, FontStyle.Normal);
		}

		public bool GetCharacterInfo(char ch, out CharacterInfo info, int size, FontStyle style)
		{
			foreach (CharacterInfo c in m_CharacterInfo)
			{
				if (c.index == ch && c.size == size && c.style == style)
				{
					info = c;
					return true;
				}
			}
			info = default(CharacterInfo);
			return false;
		}

		public void RequestCharactersInTexture(string characters)
		{
			RequestCharactersInTexture(characters, 0, FontStyle.Normal);
		}

		public void RequestCharactersInTexture(string characters, int size)
		{
			RequestCharactersInTexture(characters, size, FontStyle.Normal);
		}

		/// <summary>Adds the characters the font lacks at this size and style; the rebuild callback runs when any was added.</summary>
		public void RequestCharactersInTexture(string characters, int size, FontStyle style)
		{
			List<CharacterInfo> all = new List<CharacterInfo>(m_CharacterInfo);
			foreach (char ch in characters)
			{
				if (all.Exists(c => c.index == ch && c.size == size && c.style == style)) continue;
				all.Add(new CharacterInfo { index = ch, size = size, style = style, width = Advance(null, ch, size, style) });
			}
			if (all.Count == m_CharacterInfo.Length) return;
			m_CharacterInfo = all.ToArray();
			if (textureRebuildCallback != null) textureRebuildCallback();
		}

		/// <summary>How far a character moves the pen: the font's character at that size (or its own size), else the monospaced glyph.</summary>
		internal static float Advance(Font font, char ch, int size, FontStyle style)
		{
			CharacterInfo info;
			if (font != null && (font.GetCharacterInfo(ch, out info, size, style) || font.GetCharacterInfo(ch, out info, 0, style)))
				return info.width;
			return (size > 0 ? size : DefaultSize) / 2f;
		}
	}
}
