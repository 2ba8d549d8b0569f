using UnityEngine;

namespace Obvobex.AGUI.Action
{
	/// <summary>A GUI action: the sender of the AGUI messages its element raises.</summary>
	public class ObvobexGUIActionBase : MonoBehaviour
	{
		public GameObject GetGameObject()
		{
			return gameObject;
		}
	}
}
