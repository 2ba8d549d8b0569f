using UnityEngine;

public class StringUtil
{
   /// <summary>
    /// True, if символ является цифрой.
    /// </summary>
    public static bool IsDigit(char c)
    {
        // Only ASCII 0-9; other Unicode digits return false.
        return ('0' <= c && c <= '9');
    }

    /// <summary>
    /// Убирает символы цифр в конце строки.
    /// </summary>
    /// <returns>
    /// Строка без символов цифр в её конце.
    /// </returns>
    public static string RemoveTrailingDigits(string s)
    {
        int removeStartIndex = -1;
        for (int i = s.Length - 1; i >= 0; i--)
        {
            if (IsDigit(s[i]))
            {
                removeStartIndex = i;
            }
            else
            {
                break;
            }
        }
        
        // The check is > 0, so an all-digit string like "123" comes back unchanged, while "abc12"
        // gives "abc".
        if (removeStartIndex > 0)
        {
            return s.Substring(0, removeStartIndex);
        }
        
        return s;
    }
}
