// Stand-in for the engine's UnityEngine.Input (see README): answers from the state the host sets through EngineHost;
// a key or button is "down" or "up" in the frame after the host changed it.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Key, name, button and mouse states live in sets that the internal setters fill. EndFrame
	/// copies each set into its before twin, so each Down or Up query compares the two sets and
	/// keeps its answer until the next EndFrame.
	/// </summary>
	public class Input
	{
		private static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		private static readonly HashSet<KeyCode> keysBefore = new HashSet<KeyCode>();
		private static readonly HashSet<string> names = new HashSet<string>();
		private static readonly HashSet<string> namesBefore = new HashSet<string>();
		private static readonly HashSet<string> buttons = new HashSet<string>();
		private static readonly HashSet<string> buttonsBefore = new HashSet<string>();
		private static readonly HashSet<int> mouse = new HashSet<int>();
		private static readonly HashSet<int> mouseBefore = new HashSet<int>();
		private static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		private static readonly List<Touch> touchList = new List<Touch>();
		private static readonly List<AccelerationEvent> accelerationList = new List<AccelerationEvent>();
		private static Gyroscope gyroscope = new Gyroscope();
		private static readonly Compass compassObject = new Compass();
		private static readonly LocationService locationObject = new LocationService();

		internal static Vector3 s_MousePosition;
		internal static Vector3 s_Acceleration;
		internal static string s_InputString = "";
		internal static DeviceOrientation s_DeviceOrientation;

		public static bool compensateSensors { get; set; }

		public static bool multiTouchEnabled { get; set; }

		public static IMECompositionMode imeCompositionMode { get; set; }

		public static Vector2 compositionCursorPos { get; set; }

		/// <summary>No input method editor is attached, so nothing is being composed.</summary>
		public static string compositionString { get { return ""; } }

		public static bool imeIsSelected { get { return false; } }

		public static string inputString { get { return s_InputString; } }

		public static Vector3 mousePosition { get { return s_MousePosition; } }

		public static Vector3 acceleration { get { return s_Acceleration; } }

		public static AccelerationEvent[] accelerationEvents { get { return accelerationList.ToArray(); } }

		public static int accelerationEventCount { get { return accelerationList.Count; } }

		public static Touch[] touches { get { return touchList.ToArray(); } }

		public static int touchCount { get { return touchList.Count; } }

		public static DeviceOrientation deviceOrientation { get { return s_DeviceOrientation; } }

		public static Gyroscope gyro { get { return gyroscope; } }

		public static Compass compass { get { return compassObject; } }

		public static LocationService location { get { return locationObject; } }

		public static bool anyKey
		{
			get { return keys.Count > 0 || names.Count > 0 || mouse.Count > 0; }
		}

		public static bool anyKeyDown
		{
			get { return !keysBefore.IsSupersetOf(keys) || !namesBefore.IsSupersetOf(names) || !mouseBefore.IsSupersetOf(mouse); }
		}

		public static AccelerationEvent GetAccelerationEvent(int index)
		{
			return accelerationList[index];
		}

		public static Touch GetTouch(int index)
		{
			return touchList[index];
		}

		/// <summary>
		/// An axis nobody set reads as 0 here, while the engine throws an ArgumentException for an
		/// axis that is not set up.
		/// </summary>
		public static float GetAxis(string axisName)
		{
			float value;
			return axes.TryGetValue(axisName, out value) ? value : 0f;
		}

		/// <summary>The stand-in does no smoothing, so the raw value is the value.</summary>
		public static float GetAxisRaw(string axisName)
		{
			return GetAxis(axisName);
		}

		/// <summary>
		/// A button name the host never set simply reads as not held here, where the engine throws
		/// an ArgumentException for a button that is not set up.
		/// </summary>
		public static bool GetButton(string buttonName) { return buttons.Contains(buttonName); }

		public static bool GetButtonDown(string buttonName) { return buttons.Contains(buttonName) && !buttonsBefore.Contains(buttonName); }

		public static bool GetButtonUp(string buttonName) { return !buttons.Contains(buttonName) && buttonsBefore.Contains(buttonName); }

		public static bool GetKey(KeyCode key) { return keys.Contains(key); }

		public static bool GetKeyDown(KeyCode key) { return keys.Contains(key) && !keysBefore.Contains(key); }

		public static bool GetKeyUp(KeyCode key) { return !keys.Contains(key) && keysBefore.Contains(key); }

		/// <summary>
		/// Any name is accepted here, while the engine throws an ArgumentException for a key name
		/// it does not know.
		/// </summary>
		public static bool GetKey(string name) { return names.Contains(name); }

		public static bool GetKeyDown(string name) { return names.Contains(name) && !namesBefore.Contains(name); }

		public static bool GetKeyUp(string name) { return !names.Contains(name) && namesBefore.Contains(name); }

		public static bool GetMouseButton(int button) { return mouse.Contains(button); }

		public static bool GetMouseButtonDown(int button) { return mouse.Contains(button) && !mouseBefore.Contains(button); }

		public static bool GetMouseButtonUp(int button) { return !mouse.Contains(button) && mouseBefore.Contains(button); }

		/// <summary>No joystick is attached to the stand-in.</summary>
		public static string[] GetJoystickNames()
		{
			return new string[0];
		}

		/// <summary>Axes go back to zero and every key and button counts as released.</summary>
		public static void ResetInputAxes()
		{
			axes.Clear();
			keys.Clear();
			names.Clear();
			buttons.Clear();
			mouse.Clear();
			keysBefore.Clear();
			namesBefore.Clear();
			buttonsBefore.Clear();
			mouseBefore.Clear();
		}

		internal static void SetKey(KeyCode key, bool held) { Set(keys, key, held); }

		internal static void SetKey(string name, bool held) { Set(names, name, held); }

		internal static void SetButton(string name, bool held) { Set(buttons, name, held); }

		internal static void SetMouseButton(int button, bool held) { Set(mouse, button, held); }

		internal static void SetAxis(string name, float value) { axes[name] = value; }

		/// <summary>A finger already on the screen is replaced by its new state.</summary>
		internal static void AddTouch(int fingerId, TouchPhase phase, Vector2 position, Vector2 deltaPosition, float deltaTime, int tapCount)
		{
			Touch touch = new Touch { fingerId = fingerId, phase = phase, position = position, deltaPosition = deltaPosition, deltaTime = deltaTime, tapCount = tapCount };
			touchList.RemoveAll(t => t.fingerId == touch.fingerId);
			touchList.Add(touch);
		}

		internal static void AddAcceleration(Vector3 value, float deltaTime)
		{
			s_Acceleration = value;
			accelerationList.Add(new AccelerationEvent(value, deltaTime));
		}

		/// <summary>
		/// At the end of a frame: this frame's keys become the last frame's, typed text and acceleration events are
		/// used up, and fingers that ended or were cancelled leave the screen.
		/// </summary>
		internal static void EndFrame()
		{
			Copy(keys, keysBefore);
			Copy(names, namesBefore);
			Copy(buttons, buttonsBefore);
			Copy(mouse, mouseBefore);
			s_InputString = "";
			accelerationList.Clear();
			touchList.RemoveAll(t => t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled);
		}

		internal static void Reset()
		{
			ResetInputAxes();
			touchList.Clear();
			accelerationList.Clear();
			gyroscope = new Gyroscope();
			compensateSensors = false;
			multiTouchEnabled = false;
			imeCompositionMode = IMECompositionMode.Auto;
			compositionCursorPos = new Vector2();
			s_MousePosition = new Vector3();
			s_Acceleration = new Vector3();
			s_InputString = "";
			s_DeviceOrientation = DeviceOrientation.Unknown;
		}

		private static void Set<T>(HashSet<T> set, T item, bool held)
		{
			if (held)
				set.Add(item);
			else
				set.Remove(item);
		}

		private static void Copy<T>(HashSet<T> from, HashSet<T> to)
		{
			to.Clear();
			to.UnionWith(from);
		}
	}
}
