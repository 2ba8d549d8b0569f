// Stand-in for the engine's UnityEngine.GUISkin (see README): a skin's styles, kept as set and found by name.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// The styles of the GUI controls and the custom styles. A new skin has a style for each control, named after
	/// it ("box", "button", ...). A style is found by its name, in any case: the controls' styles first, then the
	/// custom ones.
	/// </summary>
	public class GUISkin : ScriptableObject
	{
		private static readonly string[] s_ControlStyles = {
			"box", "button", "toggle", "label", "textField", "textArea", "window",
			"horizontalSlider", "horizontalSliderThumb", "verticalSlider", "verticalSliderThumb",
			"horizontalScrollbar", "horizontalScrollbarThumb", "horizontalScrollbarLeftButton", "horizontalScrollbarRightButton",
			"verticalScrollbar", "verticalScrollbarThumb", "verticalScrollbarUpButton", "verticalScrollbarDownButton",
			"scrollView"
		};

		private readonly GUIStyle[] m_Styles = new GUIStyle[s_ControlStyles.Length];
		private readonly GUISettings m_Settings = new GUISettings();

		public GUISkin()
		{
			for (int i = 0; i < m_Styles.Length; i++) m_Styles[i] = new GUIStyle { name = s_ControlStyles[i] };
			customStyles = new GUIStyle[0];
		}

		public Font font { get; set; }
		public GUIStyle[] customStyles { get; set; }
		public GUISettings settings { get { return m_Settings; } }

		public GUIStyle box { get { return m_Styles[0]; } set { m_Styles[0] = value; } }
		public GUIStyle button { get { return m_Styles[1]; } set { m_Styles[1] = value; } }
		public GUIStyle toggle { get { return m_Styles[2]; } set { m_Styles[2] = value; } }
		public GUIStyle label { get { return m_Styles[3]; } set { m_Styles[3] = value; } }
		public GUIStyle textField { get { return m_Styles[4]; } set { m_Styles[4] = value; } }
		public GUIStyle textArea { get { return m_Styles[5]; } set { m_Styles[5] = value; } }
		public GUIStyle window { get { return m_Styles[6]; } set { m_Styles[6] = value; } }
		public GUIStyle horizontalSlider { get { return m_Styles[7]; } set { m_Styles[7] = value; } }
		public GUIStyle horizontalSliderThumb { get { return m_Styles[8]; } set { m_Styles[8] = value; } }
		public GUIStyle verticalSlider { get { return m_Styles[9]; } set { m_Styles[9] = value; } }
		public GUIStyle verticalSliderThumb { get { return m_Styles[10]; } set { m_Styles[10] = value; } }
		public GUIStyle horizontalScrollbar { get { return m_Styles[11]; } set { m_Styles[11] = value; } }
		public GUIStyle horizontalScrollbarThumb { get { return m_Styles[12]; } set { m_Styles[12] = value; } }
		public GUIStyle horizontalScrollbarLeftButton { get { return m_Styles[13]; } set { m_Styles[13] = value; } }
		public GUIStyle horizontalScrollbarRightButton { get { return m_Styles[14]; } set { m_Styles[14] = value; } }
		public GUIStyle verticalScrollbar { get { return m_Styles[15]; } set { m_Styles[15] = value; } }
		public GUIStyle verticalScrollbarThumb { get { return m_Styles[16]; } set { m_Styles[16] = value; } }
		public GUIStyle verticalScrollbarUpButton { get { return m_Styles[17]; } set { m_Styles[17] = value; } }
		public GUIStyle verticalScrollbarDownButton { get { return m_Styles[18]; } set { m_Styles[18] = value; } }
		public GUIStyle scrollView { get { return m_Styles[19]; } set { m_Styles[19] = value; } }

		/// <summary>The style of that name, or null.</summary>
		public GUIStyle FindStyle(string styleName)
		{
			foreach (GUIStyle style in Styles())
				if (string.Equals(style.name, styleName, StringComparison.OrdinalIgnoreCase)) return style;
			return null;
		}

		/// <summary>The style of that name; a missing one is logged and GUIStyle.none stands for it.</summary>
		public GUIStyle GetStyle(string styleName)
		{
			GUIStyle style = FindStyle(styleName);
			if (style != null) return style;
			Debug.LogWarning("Unable to find style '" + styleName + "' in skin '" + name + "'");
			return GUIStyle.none;
		}

		/// <summary>The controls' styles, then the custom ones.</summary>
		public IEnumerator GetEnumerator()
		{
			return Styles().GetEnumerator();
		}

		private IEnumerable<GUIStyle> Styles()
		{
			foreach (GUIStyle style in m_Styles)
				if (style != null) yield return style;
			if (customStyles == null) yield break;
			foreach (GUIStyle style in customStyles)
				if (style != null) yield return style;
		}
	}
}
