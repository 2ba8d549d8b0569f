// Stand-in for the engine's UnityEngine.Behaviour (see README): a component that can be enabled and disabled.
namespace UnityEngine
{
	public class Behaviour : Component
	{
		bool m_enabled = true;

		public bool enabled
		{
			get { return m_enabled; }
			set {
				if (m_enabled == value) return;
				m_enabled = value;
				if (!ReferenceEquals(m_gameObject, null) && m_gameObject.activeInHierarchy) EnabledChanged();
			}
		}

		// enabled changed while the GameObject is active.
		internal virtual void EnabledChanged() { }
	}
}
