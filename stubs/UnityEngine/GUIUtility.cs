// Stand-in for the engine's UnityEngine.GUIUtility (see README): control ids, focus, state objects and GUI/screen points.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// A GUI pass is the run of GUI calls made for one Event: when Event.current is another object than
	/// in the last call, a new pass starts, the control ids count again from 1 and the groups and
	/// layout of the last pass are dropped. The same controls in the same order get the same ids in
	/// every pass, so hotControl and keyboardControl keep naming the same control.
	/// </summary>
	public class GUIUtility
	{
		private static Event passEvent;
		private static int lastID;
		private static string nextName;
		private static string focusName;
		private static readonly Dictionary<int, string> names = new Dictionary<int, string>();
		private static readonly Dictionary<int, object> stateObjects = new Dictionary<int, object>();

		/// <summary>The control the mouse holds (0: none).</summary>
		public static int hotControl { get; set; }

		/// <summary>The control that takes the keys (0: none).</summary>
		public static int keyboardControl { get; set; }

		public static int GetControlID(FocusType focus)
		{
			return NextID();
		}

		public static int GetControlID(FocusType focus, Rect position)
		{
			return NextID();
		}

		public static int GetControlID(int hint, FocusType focus)
		{
			return NextID();
		}

		public static int GetControlID(int hint, FocusType focus, Rect position)
		{
			return NextID();
		}

		public static int GetControlID(GUIContent contents, FocusType focus)
		{
			return NextID();
		}

		public static int GetControlID(GUIContent contents, FocusType focus, Rect position)
		{
			return NextID();
		}

		/// <summary>The object of type t kept for the control, made the first time it is asked for.</summary>
		public static object GetStateObject(Type t, int controlID)
		{
			object state = QueryStateObject(t, controlID);
			if (state == null)
				stateObjects[controlID] = state = Activator.CreateInstance(t);
			return state;
		}

		/// <summary>The object of type t kept for the control, or null.</summary>
		public static object QueryStateObject(Type t, int controlID)
		{
			object state;
			if (stateObjects.TryGetValue(controlID, out state) && t.IsInstanceOfType(state))
				return state;
			return null;
		}

		/// <summary>Leaves the GUI pass at once: throws ExitGUIException.</summary>
		public static void ExitGUI()
		{
			throw new ExitGUIException();
		}

		/// <summary>A point of the current group to screen space: the groups' shift, then GUI.matrix.</summary>
		public static Vector2 GUIToScreenPoint(Vector2 guiPoint)
		{
			Vector2 offset = GUI.Offset();
			Vector3 screen = GUI.matrix.MultiplyPoint3x4(new Vector3(guiPoint.x + offset.x, guiPoint.y + offset.y, 0f));
			return new Vector2(screen.x, screen.y);
		}

		/// <summary>A screen point to the current group's space: GUI.matrix undone, then the groups' shift.</summary>
		public static Vector2 ScreenToGUIPoint(Vector2 screenPoint)
		{
			Vector2 top = GUI.TopLevel(screenPoint);
			Vector2 offset = GUI.Offset();
			return new Vector2(top.x - offset.x, top.y - offset.y);
		}

		/// <summary>Turns GUI.matrix by angle degrees around the pivot (a point of the current group).</summary>
		public static void RotateAroundPivot(float angle, Vector2 pivotPoint)
		{
			AroundPivot(pivotPoint, Quaternion.Euler(0f, 0f, angle), Vector3.one);
		}

		/// <summary>Scales GUI.matrix around the pivot (a point of the current group).</summary>
		public static void ScaleAroundPivot(Vector2 scale, Vector2 pivotPoint)
		{
			AroundPivot(pivotPoint, Quaternion.identity, new Vector3(scale.x, scale.y, 1f));
		}

		private static void AroundPivot(Vector2 pivotPoint, Quaternion rotation, Vector3 scale)
		{
			Vector2 pivot = GUIToScreenPoint(pivotPoint);
			Matrix4x4 toPivot = Matrix4x4.TRS(new Vector3(pivot.x, pivot.y, 0f), rotation, scale);
			Matrix4x4 fromPivot = Matrix4x4.TRS(new Vector3(-pivot.x, -pivot.y, 0f), Quaternion.identity, Vector3.one);
			GUI.matrix = toPivot * fromPivot * GUI.matrix;
		}

		/// <summary>Starts a new pass when the current event is another one than the last call's.</summary>
		internal static void CheckPass()
		{
			if (Event.current == passEvent)
				return;
			passEvent = Event.current;
			lastID = 0;
			nextName = null;
			GUI.NewPass();
			GUILayoutUtility.NewPass();
		}

		/// <summary>The next control id of the pass; it takes the name SetNextControlName gave, and the focus FocusControl asked for it.</summary>
		internal static int NextID()
		{
			CheckPass();
			int id = ++lastID;
			if (nextName == null)
			{
				names.Remove(id);
				return id;
			}
			names[id] = nextName;
			if (nextName == focusName)
			{
				keyboardControl = id;
				focusName = null;
			}
			nextName = null;
			return id;
		}

		internal static void SetNextControlName(string name)
		{
			CheckPass();
			nextName = name;
		}

		/// <summary>Gives the keys to the named control; a name not made yet takes them when it is made.</summary>
		internal static void FocusControl(string name)
		{
			foreach (KeyValuePair<int, string> pair in names)
			{
				if (pair.Value == name)
				{
					keyboardControl = pair.Key;
					focusName = null;
					return;
				}
			}
			keyboardControl = 0;
			focusName = name;
		}

		internal static string NameOfFocusedControl()
		{
			string name;
			return names.TryGetValue(keyboardControl, out name) ? name : "";
		}

		internal static void Reset()
		{
			passEvent = null;
			lastID = 0;
			nextName = null;
			focusName = null;
			names.Clear();
			stateObjects.Clear();
			hotControl = 0;
			keyboardControl = 0;
		}
	}
}
