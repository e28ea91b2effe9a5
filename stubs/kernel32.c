/*
 * Stand-in for the Windows library kernel32, for running GardaNo under Mono on Linux.
 * It exports only LCMapString, the one function Big5orGB2312 declares, and only for its two
 * Chinese flags: the conversion is handed on to OpenCC (s2t for LCMAP_TRADITIONAL_CHINESE,
 * t2s for LCMAP_SIMPLIFIED_CHINESE). Strings are UTF-16, as Mono passes them with
 * CharSet.Unicode; at most cchDest characters are written into lpDestStr.
 */
#include <iconv.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <opencc/opencc.h>

#define LCMAP_SIMPLIFIED_CHINESE 0x02000000
#define LCMAP_TRADITIONAL_CHINESE 0x04000000

/* Converts between encodings; returns the bytes written, or -1. */
static long recode(const char *from, const char *to, const char *in, size_t inLen, char *out, size_t outLen)
{
    iconv_t cd = iconv_open(to, from);
    if (cd == (iconv_t)-1)
        return -1;
    char *pIn = (char *)in, *pOut = out;
    size_t left = outLen;
    size_t r = iconv(cd, &pIn, &inLen, &pOut, &left);
    iconv_close(cd);
    return r == (size_t)-1 ? -1 : (long)(outLen - left);
}

int32_t LCMapString(int32_t Locale, int32_t dwMapFlags, const uint16_t *lpSrcStr, int32_t cchSrc,
                    uint16_t *lpDestStr, int32_t cchDest)
{
    static opencc_t s2t = (opencc_t)-1, t2s = (opencc_t)-1;
    opencc_t *od;
    (void)Locale;
    if (dwMapFlags & LCMAP_TRADITIONAL_CHINESE)
        od = &s2t;
    else if (dwMapFlags & LCMAP_SIMPLIFIED_CHINESE)
        od = &t2s;
    else
        return 0;
    if (*od == (opencc_t)-1)
        *od = opencc_open(od == &s2t ? "s2t.json" : "t2s.json");
    if (*od == (opencc_t)-1 || lpSrcStr == NULL || cchSrc <= 0)
        return 0;

    size_t utf8Cap = (size_t)cchSrc * 4;
    char *utf8 = malloc(utf8Cap + 1);
    long n = recode("UTF-16LE", "UTF-8", (const char *)lpSrcStr, (size_t)cchSrc * 2, utf8, utf8Cap);
    char *converted = n < 0 ? NULL : opencc_convert_utf8(*od, utf8, (size_t)n);
    free(utf8);
    if (converted == NULL)
        return 0;

    size_t len = strlen(converted);
    char *utf16 = malloc(len * 2 + 2);
    long m = recode("UTF-8", "UTF-16LE", converted, len, utf16, len * 2 + 2);
    opencc_convert_utf8_free(converted);
    int32_t chars = m < 0 ? 0 : (int32_t)(m / 2);
    if (chars > cchDest)
        chars = cchDest;
    if (chars > 0)
        memcpy(lpDestStr, utf16, (size_t)chars * 2);
    free(utf16);
    return chars;
}
