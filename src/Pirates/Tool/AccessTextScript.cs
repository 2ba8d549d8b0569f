using UnityEngine;

namespace Pirates.Tool
{
	/// <summary>A text shown on the GUI: it keeps the last text set.</summary>
	public class AccessTextScript : MonoBehaviour
	{
		public string text = string.Empty;

		public void SetText(string value)
		{
			text = value;
		}
	}
}
