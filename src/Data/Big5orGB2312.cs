/*
 * Converts Chinese text between simplified and traditional characters by calling the Windows
 * LCMapString function in kernel32. Each public method returns an empty string for null or empty
 * input. Otherwise it fills a string of spaces as long as the input, passes it as the output
 * buffer, and returns that string, so the result has the same length as the input.
 */
using System;
using System.Runtime.InteropServices;

namespace GardaNo._0.Data
{
    /// <summary>
    /// 中文简繁体相互转换
    /// </summary>
    class Big5orGB2312
    {
        /// <summary>
        /// These flag values are passed as dwMapFlags and choose the direction of the mapping.
        /// </summary>
        internal const Int32 LOCALE_SYSTEM_DEFAULT = 0x0800;
        internal const Int32 LCMAP_SIMPLIFIED_CHINESE = 0x02000000;
        internal const Int32 LCMAP_TRADITIONAL_CHINESE = 0x04000000;

        /// <summary>
        /// CharSet.Unicode passes the strings as UTF-16. The callers hand in a preallocated string
        /// as lpDestStr and read the mapped text back from that same string.
        /// </summary>
        [DllImport("kernel32", CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern Int32 LCMapString(
        Int32 Locale,
        Int32 dwMapFlags,
        string lpSrcStr,
        Int32 cchSrc,
        [Out] string lpDestStr,
        Int32 cchDest);

        /// <summary>
        /// 繁体转简体
        /// </summary>
        /// <param name="pSource">需要转变的源字符串</param>
        /// <returns></returns>
        public static string ToSimplified(string pSource)
        {
            if (string.IsNullOrEmpty(pSource) || pSource.Length < 1)
            {
                return "";
            }
            else
            {
                // The destination buffer has the source's length and cchDest equals cchSrc. For
                // example, a 3-character input gives a 3-character buffer and a 3-character
                // result.
                string targetStr = new string(' ', pSource.Length);
                // The returned count is not read. The converted characters are taken from
                // targetStr.
                LCMapString(LOCALE_SYSTEM_DEFAULT, LCMAP_SIMPLIFIED_CHINESE, pSource, pSource.Length, targetStr, pSource.Length);
                return targetStr;
            }
        }

        /// <summary>
        /// 简体转繁体
        /// </summary>
        /// <param name="pSource">需要转变的源字符串</param>
        /// <returns></returns>
        public static string ToTraditional(string pSource)
        {
            if (string.IsNullOrEmpty(pSource) || pSource.Length < 1)
            {
                return "";
            }
            else
            {
                // Works like ToSimplified but uses the traditional mapping flag.
                string targetStr = new string(' ', pSource.Length);
                LCMapString(LOCALE_SYSTEM_DEFAULT, LCMAP_TRADITIONAL_CHINESE, pSource, pSource.Length, targetStr, pSource.Length);
                return targetStr;
            }
        }
    }
}
