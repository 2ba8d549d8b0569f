// Stand-in for the engine's UnityEngine.TouchScreenKeyboard (see README): opening one makes it the keyboard on
// screen; its text is kept as set, and the host's part finishes or cancels it (EngineHost.CloseKeyboard).
namespace UnityEngine
{
	public class TouchScreenKeyboard
	{
		private static TouchScreenKeyboard s_Shown;

		private bool m_Active;

		public TouchScreenKeyboard(string text, TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure, bool alert, string textPlaceholder)
		{
			this.text = text;
			active = true;
		}

		public static TouchScreenKeyboard Open(string text)
		{
			return Open(text, TouchScreenKeyboardType.Default);
		}

		public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType)
		{
			return Open(text, keyboardType, true);
		}

		public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection)
		{
			return Open(text, keyboardType, autocorrection, false);
		}

		public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline)
		{
			return Open(text, keyboardType, autocorrection, multiline, false);
		}

		public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure)
		{
			return Open(text, keyboardType, autocorrection, multiline, secure, false);
		}

		public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure, bool alert)
		{
			return Open(text, keyboardType, autocorrection, multiline, secure, alert, "");
		}

		public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure, bool alert, string textPlaceholder)
		{
			return new TouchScreenKeyboard(text, keyboardType, autocorrection, multiline, secure, alert, textPlaceholder);
		}

		/// <summary>Whether a keyboard is open on the screen.</summary>
		public static bool visible { get { return s_Shown != null && s_Shown.m_Active; } }

		/// <summary>Nothing is drawn, so the keyboard covers no part of the screen.</summary>
		public static Rect area { get { return new Rect(); } }

		public static bool hideInput { get; set; }

		public string text { get; set; }

		public bool done { get; private set; }

		public bool wasCanceled { get; private set; }

		/// <summary>Setting it opens this keyboard again or puts it away.</summary>
		public bool active
		{
			get { return m_Active; }
			set
			{
				m_Active = value;
				if (value)
				{
					done = false;
					wasCanceled = false;
					s_Shown = this;
				}
			}
		}

		/// <summary>The user has finished with the keyboard (Done), or cancelled it.</summary>
		internal void Close(bool canceled)
		{
			done = true;
			wasCanceled = canceled;
			m_Active = false;
		}

		internal static void Reset()
		{
			s_Shown = null;
			hideInput = false;
		}
	}
}
