// Stand-in for the engine's UnityEngine.Event (see README): declared by the core part; its members come with part P7. Here: what the GUI calls (P6) need.
namespace UnityEngine
{
	public class Event
	{
		// The event the GUI calls answer; the host sets it, and a new one starts a GUI pass (see GUIUtility).
		public static Event current { get; set; }

		public EventType type { get; set; }
		public Vector2 mousePosition { get; set; }
		public char character { get; set; }

		// A control took the event: it becomes Used, so no other control takes it.
		public void Use()
		{
			type = EventType.Used;
		}
	}
}
