/*
 * Static pass-through to UnityEngine.Input: each member forwards its argument unchanged and
 * returns Unity's value for mouse buttons, the mouse position, keys named by string and named
 * axes, so callers read input through one class.
 */
using UnityEngine;
using Obvobex.Elrivik.Mobile.Platform;
using Obvobex.AGUI.PlatfromProxy;

public static class InputManager
{

    public static bool GetMouseButton(int button)
    {
        return Input.GetMouseButton(button);
    }
    public static bool GetMouseButtonDown(int button)
    {
        return Input.GetMouseButtonDown(button);
    }
    public static bool GetMouseButtonUp(int button)
    {
        return Input.GetMouseButtonUp(button);
    }

    /// <summary>
    /// Screen coordinates in pixels, with the origin at the bottom left.
    /// </summary>
    public static Vector3 mousePosition
    {
        get { return Input.mousePosition; }
    }

    public static bool GetKey(string name)
    {
        return Input.GetKey(name);
    }
    public static bool GetKeyDown(string name)
    {
        return Input.GetKeyDown(name);
    }
    public static bool GetKeyUp(string name)
    {
        return Input.GetKeyUp(name);
    }

    /// <summary>
    /// Functions for web.
    /// </summary>

    #region WEB

    public static float GetAxis(string name)
    {
        return Input.GetAxis(name);
    }
    #endregion
}
