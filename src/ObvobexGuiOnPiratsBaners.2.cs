/*
 * Shows a splash banner centred on screen for four seconds. The texture is chosen by screen width
 * at start, and the handler's event is raised once per frame while the banner is visible.
 */
using Obvobex.AGUI.Attributes;
using Obvobex.AGUI.MonoBehaviours;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Group("TORREDOR/LOADING/Baner")]
public class ObvobexGuiOnPiratsBaners : ObvobexGUIEventHandler
{
	public Texture Zalrizo_splash_960x640;
	public Texture Zalrizo_splash_1024x768;
	public Texture Zalrizo_splash_1136x640;
	public Texture Zalrizo_splash_2048x1536;
	public Texture Zalrizo_splash_1280x720;
	public Texture Zalrizo_splash_800x480;
	public Texture Zalrizo_splash_854x480;
	public Texture Zalrizo_splash_480x320;
	public List<AdvancedTexture> advancedSplash;

	private Texture selectedBaner;
	private bool display = false;
	private Rect displayRect;
	private float displayTime = 4.0f;

	internal override void AStart ()
	{
		// Thresholds are checked from widest down, so a width of 1920 selects the 1280x720 texture
		// and a width of 900 the 854x480 one. Any width under 480 falls back to the 960x640
		// texture.
		if (Screen.width >= 2048) {
			selectedBaner = Zalrizo_splash_2048x1536;
		} else if (Screen.width >= 1280) {

			selectedBaner = Zalrizo_splash_1280x720;
		} else if (Screen.width >= 1136) {
			selectedBaner = Zalrizo_splash_1136x640;
		} else if (Screen.width >= 1024) {
			selectedBaner = Zalrizo_splash_1024x768;
		} else if (Screen.width >= 854) {
			
			selectedBaner = Zalrizo_splash_854x480;
		} else if (Screen.width >= 800) {
			selectedBaner = Zalrizo_splash_800x480;
		} else if (Screen.width >= 480) {
			
			selectedBaner = Zalrizo_splash_480x320;
		} else {
			selectedBaner = Zalrizo_splash_960x640;
		}

		// Disabling GUI layout skips the layout pass, and drawing happens in OnGUI only.
		useGUILayout = false;
		// The rectangle is centred at the texture's native size: on a 1920-wide screen with a
		// 1280-wide texture, x is 960 - 640 = 320.
		var x = Screen.width * .5f - selectedBaner.width * .5f;
		var y = Screen.height * .5f - selectedBaner.height * .5f;
		this.displayRect = new Rect (x, y, selectedBaner.width, selectedBaner.height);
		// The coroutine is started by name, so the method name Worker must stay unchanged.
		StartCoroutine("Worker");
	}

	/// <summary>
	/// The display flag is true for displayTime seconds, and OnGUI reads it each pass to decide
	/// whether to draw.
	/// </summary>
	private IEnumerator Worker ()
	{
		this.display = true;
		yield return new WaitForSeconds (displayTime);
		this.display = false;
	}

	void OnGUI ()
	{
		if (this.display) {
			GUI.DrawTexture (displayRect, selectedBaner);
			// OnGUI runs several times per frame; limiting OnEvent to the Repaint pass fires it
			// once per frame while the banner is shown.
			if (Event.current.type == EventType.Repaint) {
				OnEvent ();				
			}
		}
	}

	/// <summary>
	/// Marked serializable so entries of advancedSplash can be edited in the inspector.
	/// </summary>
	[System.Serializable]
	public class AdvancedTexture
	{
		public float width;
		public Texture splashTexture;
	}
}
