// Stand-in for the engine's UnityEngine.MonoBehaviour (see README): the game's scripts; their messages (Awake, OnEnable, Start,
// Update, LateUpdate, OnDisable, OnDestroy...) are found by name through reflection, and Invoke timers and coroutines run on the
// host's frames.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		class Timer
		{
			public string method;
			public float due, repeat;
		}

		bool m_awoken, m_started;
		List<Timer> m_invokes = new List<Timer>();

		public bool useGUILayout { get; set; } = true;

		public static void print(object message)
		{
			Debug.Log(message);
		}

		public void Invoke(string methodName, float time)
		{
			m_invokes.Add(new Timer { method = methodName, due = Time.time + time, repeat = -1f });
		}

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			m_invokes.Add(new Timer { method = methodName, due = Time.time + time, repeat = repeatRate });
		}

		public void CancelInvoke()
		{
			m_invokes.Clear();
		}

		public void CancelInvoke(string methodName)
		{
			m_invokes.RemoveAll(i => i.method == methodName);
		}

		public bool IsInvoking()
		{
			return m_invokes.Count > 0;
		}

		public bool IsInvoking(string methodName)
		{
			return m_invokes.Any(i => i.method == methodName);
		}

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return Begin(routine, null);
		}

		public Coroutine StartCoroutine_Auto(IEnumerator routine)
		{
			return Begin(routine, null);
		}

		public Coroutine StartCoroutine(string methodName)
		{
			return StartCoroutine(methodName, null);
		}

		public Coroutine StartCoroutine(string methodName, object value)
		{
			object routine;
			if (!Message(methodName, value, value != null, out routine) || !(routine is IEnumerator)) {
				Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
				return null;
			}
			return Begin((IEnumerator)routine, methodName);
		}

		Coroutine Begin(IEnumerator routine, string methodName)
		{
			if (!ReferenceEquals(m_gameObject, null) && !m_gameObject.activeInHierarchy) {
				Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
				return null;
			}
			return Coroutine.Start(this, routine, methodName);
		}

		// Stops the coroutines that were started by this method name.
		public void StopCoroutine(string methodName)
		{
			foreach (Coroutine c in Coroutine.Of(this))
				if (c.m_method == methodName) c.Stop();
		}

		public void StopAllCoroutines()
		{
			foreach (Coroutine c in Coroutine.Of(this)) c.Stop();
		}

		internal override void Activated()
		{
			if (!m_awoken) {
				m_awoken = true;
				Message("Awake");
			}
			if (enabled) Message("OnEnable");
		}

		internal override void Deactivated()
		{
			if (enabled) Message("OnDisable");
			StopAllCoroutines();
		}

		internal override void EnabledChanged()
		{
			Message(enabled ? "OnEnable" : "OnDisable");
		}

		internal override void Detached()
		{
			if (m_gameObject.activeInHierarchy) Deactivated();
			if (m_awoken) Message("OnDestroy");
			StopAllCoroutines();
			CancelInvoke();
		}

		internal override void Cloned()
		{
			m_awoken = m_started = false;
			m_invokes = new List<Timer>();
		}

		// The scripts that take part in a frame: enabled, on an active GameObject of the scene.
		static MonoBehaviour[] Running()
		{
			return Live().OfType<MonoBehaviour>().Where(b => !b.m_isAsset && b.enabled && !ReferenceEquals(b.m_gameObject, null) && b.m_gameObject.activeInHierarchy).ToArray();
		}

		// Start, once, before a script's first Update; an IEnumerator Start runs as a coroutine.
		internal static void StartPending()
		{
			foreach (MonoBehaviour b in Running()) {
				if (b.m_started || !b.m_awoken || b.m_destroyed) continue;
				b.m_started = true;
				object routine;
				if (b.Message("Start", null, false, out routine) && routine is IEnumerator) b.StartCoroutine((IEnumerator)routine);
			}
		}

		internal static void SendToAll(string message)
		{
			foreach (MonoBehaviour b in Running())
				if (b.m_started && !b.m_destroyed) b.Message(message);
		}

		// Calls the Invoke timers that are due by Time.time, each at most once a frame.
		internal static void RunInvokes()
		{
			foreach (MonoBehaviour b in Live().OfType<MonoBehaviour>().Where(b => !b.m_isAsset))
				foreach (Timer t in b.m_invokes.ToArray()) {
					if (t.due > Time.time || b.m_destroyed) continue;
					if (t.repeat < 0f) b.m_invokes.Remove(t);
					else t.due += t.repeat;
					if (!b.Message(t.method)) Debug.LogError("Trying to Invoke method: " + b.GetType().Name + "." + t.method + " couldn't be called.");
				}
		}
	}
}
