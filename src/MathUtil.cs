/*
 * Float rounding helpers that differ only in how an exact half is treated.
 */
using UnityEngine;

public class MathUtil
{
    /// <summary>
    /// Halves go up: 2.5 has floor 2 and fraction 0.5, giving 3; -2.5 has floor -3 and fraction
    /// 0.5, giving -2.
    /// </summary>
    public static float Round(float f)
    {
        float fLower = Mathf.Floor(f);
        if ((f - fLower) < 0.5f)
        {
            return fLower;
        }
        else
        {
            return fLower + 1.0f;
        }
    }	
	
    /// <summary>
    /// Halves go toward zero: for non-negatives a fraction of exactly 0.5 stays at the floor, so
    /// 2.5 gives 2, while -2.5 has floor -3 and fraction 0.5 and returns -2.
    /// </summary>
    public static float RoundToZero(float f)
    {
        float fLower = Mathf.Floor(f);
        
        if (f >= 0.0f)
        {
            if ((f - fLower) <= 0.5f)
            {
                return fLower;
            }
            else
            {
                return fLower + 1.0f;
            }    
        } 
        else 
        {
            if ((f - fLower) >= 0.5f)
            {
                return fLower + 1.0f;
            }
            else
            {
                return fLower;
            }    
        }
    }	
}
