namespace Obvobex.AGUI.MonoBehaviours
{
	/// <summary>The pointer's state over one GUI element, kept by its event handler every frame.</summary>
	public class ObvobexGUIBase
	{
		/// <summary>True while the pointer, through the GUI camera, is over the element's collider.</summary>
		public bool isOver;

		/// <summary>True from a press over the element until the button is released.</summary>
		public bool isPressed;
	}
}
