/*
 * Reports whether the light build is active; here it always returns false.
 */
using UnityEngine;


public static class LightUtil
{
    public static bool IsLightVersion()
    {
        return false;
    }
}
