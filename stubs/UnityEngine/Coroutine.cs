// Stand-in for the engine's UnityEngine.Coroutine (see README): an iterator stepped by the host's frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public sealed class Coroutine : YieldInstruction
	{
		static readonly List<Coroutine> s_running = new List<Coroutine>();

		internal readonly MonoBehaviour m_owner;
		internal readonly string m_method;
		readonly IEnumerator m_routine;
		object m_wait;
		float m_resumeAt;
		int m_frame;
		internal bool m_done;

		Coroutine(MonoBehaviour owner, IEnumerator routine, string method)
		{
			m_owner = owner;
			m_routine = routine;
			m_method = method;
		}

		// Runs the routine up to its first yield, as the engine does inside StartCoroutine.
		internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine, string method)
		{
			var c = new Coroutine(owner, routine, method);
			s_running.Add(c);
			c.Step();
			return c;
		}

		void Step()
		{
			bool more;
			try {
				more = m_routine.MoveNext();
			} catch (Exception e) {
				Debug.LogException(e, m_owner);
				more = false;
			}
			if (!more || m_done) {
				Stop();
				// Whoever waits for this one goes on in the same frame.
				foreach (Coroutine c in s_running.ToArray())
					if (ReferenceEquals(c.m_wait, this) && !c.m_done) c.Step();
				return;
			}
			m_wait = m_routine.Current;
			// A yielded iterator runs as a coroutine of its own that this one waits for.
			if (m_wait is IEnumerator) m_wait = m_owner.StartCoroutine((IEnumerator)m_wait);
			m_frame = Time.frameCount;
			if (m_wait is WaitForSeconds) m_resumeAt = Time.time + ((WaitForSeconds)m_wait).m_seconds;
		}

		bool Ready(bool endOfFrame)
		{
			if (m_wait is WaitForEndOfFrame) return endOfFrame;
			if (endOfFrame) return false;
			if (m_wait is WaitForSeconds) return Time.time >= m_resumeAt;
			if (m_wait is Coroutine) return ((Coroutine)m_wait).m_done;
			if (m_wait is AsyncOperation) return ((AsyncOperation)m_wait).isDone;
			return Time.frameCount > m_frame;
		}

		internal void Stop()
		{
			m_done = true;
			s_running.Remove(this);
		}

		// Resumes every coroutine whose wait is over: after Update, or at the end of the frame.
		internal static void Resume(bool endOfFrame)
		{
			foreach (Coroutine c in s_running.ToArray())
				if (!c.m_done && c.Ready(endOfFrame)) c.Step();
		}

		internal static IEnumerable<Coroutine> Of(MonoBehaviour owner)
		{
			return s_running.Where(c => ReferenceEquals(c.m_owner, owner)).ToArray();
		}

		internal static void Clear()
		{
			s_running.Clear();
		}
	}
}
