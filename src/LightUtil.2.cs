/*
 * Reports whether the light build is active; it always returns false.
 */
using System;
using UnityEngine;

public static class LightUtil
{
    public static Boolean IsLightVersion()
    {
		return false;
    }
	
}
