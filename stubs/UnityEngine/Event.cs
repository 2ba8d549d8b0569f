// Stand-in for the engine's UnityEngine.Event (see README): a GUI event's data, kept as set; the current one is the host's.
using System;

namespace UnityEngine
{
	/// <summary>
	/// A GUI event: its type, the mouse's position, movement and button, the key and its character,
	/// and the modifier keys. There is no input system: Event.current is what the host (or the code) sets.
	/// </summary>
	public class Event
	{
		private EventType m_Type;
		private EventType m_RawType;

		public Event()
		{
		}

		public Event(Event other)
		{
			m_Type = other.m_Type;
			m_RawType = other.m_RawType;
			mousePosition = other.mousePosition;
			delta = other.delta;
			button = other.button;
			modifiers = other.modifiers;
			pressure = other.pressure;
			clickCount = other.clickCount;
			character = other.character;
			commandName = other.commandName;
			keyCode = other.keyCode;
		}

		/// <summary>The event being handled now (null outside GUI event handling).</summary>
		public static Event current { get; set; }

		/// <summary>Setting the type sets the raw type too; Use changes the type only.</summary>
		public EventType type
		{
			get { return m_Type; }
			set { m_Type = value; m_RawType = value; }
		}

		/// <summary>The type the event came with, also after it was used.</summary>
		public EventType rawType { get { return m_RawType; } }

		public Vector2 mousePosition { get; set; }
		public Vector2 delta { get; set; }
		public int button { get; set; }
		public EventModifiers modifiers { get; set; }
		public float pressure { get; set; }
		public int clickCount { get; set; }
		public char character { get; set; }
		public string commandName { get; set; }
		public KeyCode keyCode { get; set; }

		// Each modifier key is one flag of modifiers.
		public bool shift { get { return Has(EventModifiers.Shift); } set { Set(EventModifiers.Shift, value); } }
		public bool control { get { return Has(EventModifiers.Control); } set { Set(EventModifiers.Control, value); } }
		public bool alt { get { return Has(EventModifiers.Alt); } set { Set(EventModifiers.Alt, value); } }
		public bool command { get { return Has(EventModifiers.Command); } set { Set(EventModifiers.Command, value); } }
		public bool capsLock { get { return Has(EventModifiers.CapsLock); } set { Set(EventModifiers.CapsLock, value); } }
		public bool numeric { get { return Has(EventModifiers.Numeric); } set { Set(EventModifiers.Numeric, value); } }
		public bool functionKey { get { return Has(EventModifiers.FunctionKey); } }

		public bool isMouse
		{
			get { return m_Type == EventType.MouseMove || m_Type == EventType.MouseDown || m_Type == EventType.MouseUp || m_Type == EventType.MouseDrag; }
		}

		public bool isKey
		{
			get { return m_Type == EventType.KeyDown || m_Type == EventType.KeyUp; }
		}

		/// <summary>Marks the event as used: no other control takes it.</summary>
		public void Use()
		{
			m_Type = EventType.Used;
		}

		/// <summary>The type as a control sees it; no control holds the mouse or keys here, so each sees the event's type.</summary>
		public EventType GetTypeForControl(int controlID)
		{
			return m_Type;
		}

		/// <summary>
		/// A key-down event from a key string: modifier marks first (&amp; Alt, ^ Control, % Command, # Shift), then one
		/// character (its key code is the lower-case character's) or a key name (KeyCode's, any case).
		/// </summary>
		public static Event KeyboardEvent(string key)
		{
			Event evt = new Event();
			evt.type = EventType.KeyDown;
			int i = 0;
			for (; i < key.Length; i++)
			{
				char c = key[i];
				if (c == '&') evt.modifiers |= EventModifiers.Alt;
				else if (c == '^') evt.modifiers |= EventModifiers.Control;
				else if (c == '%') evt.modifiers |= EventModifiers.Command;
				else if (c == '#') evt.modifiers |= EventModifiers.Shift;
				else break;
			}
			string name = key.Substring(i);
			KeyCode code;
			if (name.Length == 1)
			{
				evt.character = name[0];
				evt.keyCode = (KeyCode)char.ToLowerInvariant(name[0]);
			}
			else if (Enum.TryParse(name, true, out code) && Enum.IsDefined(typeof(KeyCode), code))
				evt.keyCode = code;
			else
				Debug.LogError("Unable to find key name that matches '" + name + "'");
			return evt;
		}

		private bool Has(EventModifiers flag)
		{
			return (modifiers & flag) != 0;
		}

		private void Set(EventModifiers flag, bool on)
		{
			if (on) modifiers |= flag;
			else modifiers &= ~flag;
		}
	}
}
