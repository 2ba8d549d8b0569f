using UnityEngine;

namespace Pirates.Tool
{
	/// <summary>
	/// A level button of the level-select screen. Hiding it turns its renderers and collider off
	/// (the object stays active, so the screen still finds it); naming a level shows it. A click on
	/// it loads its level when the level is open.
	/// </summary>
	public class SelectLevel : ObvobexGuiOnClick
	{
		public string levelName = string.Empty;
		public bool visual = true;

		public override void OnEvent(params object[] data)
		{
			if (GameToolsFactory.Instanse.LevelScoreManager.GetLevelInfo(levelName).IsOpen)
				SceneManager.Instance.LoadLevel(levelName);
		}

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
