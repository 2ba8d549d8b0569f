/*
 * Shows one splash texture centered on screen for displayTime seconds after start, choosing the
 * texture by screen width. Start picks the texture, computes the rectangle and starts the Worker
 * coroutine, which raises display for the duration. OnGUI draws while display is true and raises
 * OnEvent during those frames.
 */
using ACCESS.Attributes;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Group("TORREDOR/LOADING/Baner")]
public class ObvobexGuiOnPiratsBaners : AccessEventHandler
{
    public Texture Zalrizo_splash_960x640;
    public Texture Zalrizo_splash_1024x768;
    public Texture Zalrizo_splash_1136x640;
    public Texture Zalrizo_splash_2048x1536;
    public Texture Zalrizo_splash_1280x720;
    public Texture Zalrizo_splash_800x480;
    public Texture Zalrizo_splash_854x480;
    public Texture Zalrizo_splash_480x320;


    [Serializable]
    public class AdvancedTexture
    {
        public float width;
        public Texture splashTexture;
    }
    public List<AdvancedTexture> advancedSplash;

    private Texture selectedBaner;
    private bool display = false;
    private Rect displayRect;
    private float displayTime = 4.0f;  // in seconds


    void Start()
    {
        // Widths are tested from widest down and the first match wins; for example a width of 1200
        // picks the 1136x640 texture, and anything under 480 falls back to 960x640.
        if (Screen.width >= 2048)
            this.selectedBaner = this.Zalrizo_splash_2048x1536;
        else if (Screen.width >= 1280)
            this.selectedBaner = this.Zalrizo_splash_1280x720;
        else if (Screen.width >= 1136)
            this.selectedBaner = this.Zalrizo_splash_1136x640;
        else if (Screen.width >= 1024)
            this.selectedBaner = this.Zalrizo_splash_1024x768;
        else if (Screen.width >= 854)
            this.selectedBaner = this.Zalrizo_splash_854x480;
        else if (Screen.width >= 800)
            this.selectedBaner = this.Zalrizo_splash_800x480;
        else if (Screen.width >= 480)
            this.selectedBaner = this.Zalrizo_splash_480x320;
        else
            this.selectedBaner = this.Zalrizo_splash_960x640;

        this.useGUILayout = false;

        // Centers the texture at its native pixel size; for a 1136-wide screen and 1024-wide
        // texture, x is 568 - 512 = 56.
        float width = Screen.width * 0.5f - selectedBaner.width * 0.5f;
        float height = Screen.height * 0.5f - selectedBaner.height * 0.5f;
        this.displayRect = new Rect(width,height,selectedBaner.width,selectedBaner.height);

        StartCoroutine("Worker");
    }


    IEnumerator Worker()
    {
        display = true;
        yield return new WaitForSeconds(displayTime);
        display = false;
    }

    void OnGUI()
    {
        if (display)
        {
            GUI.DrawTexture(displayRect, selectedBaner);

            // OnGUI is called for layout and input events as well, so OnEvent is limited to
            // repaint passes.
            if (Event.current.type == EventType.Repaint)
                OnEvent();
        }
    }

}
