using UnityEngine;

namespace Pirates.Tool
{
	/// <summary>
	/// A level button of the level-select screen. Hiding it turns its renderers and collider off
	/// (the object stays active, so the screen still finds it); naming a level shows it.
	/// </summary>
	public class SelectLevel : MonoBehaviour
	{
		public string levelName = string.Empty;
		public bool visual = true;

		public bool SetVisual
		{
			set
			{
				visual = value;
				foreach (Renderer part in GetComponentsInChildren<Renderer>())
					part.enabled = value;
				if (collider != null)
					collider.enabled = value;
			}
		}

		public string SetLevelName
		{
			set
			{
				levelName = value;
				SetVisual = true;
			}
		}
	}
}
