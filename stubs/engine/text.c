/* Stand-in for the closed engine LorlaviaBaziBasic.dll: the free-text normalisers
 * InputBirthdayStandardC (a birthday in digits or Chinese numerals → "yyyy/MM/dd H:mm", plus
 * "闰" for a leap month; no calendar conversion) and ShuruGZcleanC (typed stems and branches →
 * the eight characters, with the common misspellings mended by position). */
#include "common.h"
#include <stdio.h>
#include <string.h>

/* value of a Chinese or ASCII digit, 10 for 十, 20 for 廿, 30 for 卅, -1 otherwise */
static int numeral(uint32_t c) {
    static const char *const CN = "零〇一二三四五六七八九十廿卅两";
    static const int VAL[] = {0, 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 20, 30, 2};
    const char *p = CN;
    if (c >= '0' && c <= '9') return c - '0';
    if (c >= 0xFF10 && c <= 0xFF19) return c - 0xFF10;
    for (int i = 0; *p; i++)
        if (utf8_next(&p) == c) return VAL[i];
    return -1;
}

static int has(const char *s, const char *w) { return s && strstr(s, w) != NULL; }

EXPORT int InputBirthdayStandardC(const char *in, char *out, char *err) {
    int v[5] = {0, 0, 0, 0, 0}, n = 0;
    const char *p = in;
    uint32_t c;
    put_utf8(out, "");
    put_utf8(err, "");
    if (!in) in = p = "";
    /* numbers: runs of digits; with 十/廿/卅 a run is read as a Chinese number, else digit by digit */
    while ((c = utf8_next(&p)) && n < 5) {
        int d = numeral(c);
        if (c == 0x6B63 /* 正 */ || c == 0x51AC /* 冬 */ || c == 0x814A /* 腊 */) {
            if (n == 1) v[n++] = c == 0x6B63 ? 1 : c == 0x51AC ? 11 : 12;
            continue;
        }
        if (c == 0x534A /* 半 */ && n == 4) { v[n++] = 30; continue; }
        if (d < 0) continue;
        long cur = 0, total = 0;
        int chinese = 0;
        for (;;) {
            if (d == 10) chinese = 1, total += (cur ? cur : 1) * 10, cur = 0;
            else if (d > 10) chinese = 1, total += d, cur = 0;
            else cur = cur * 10 + d;
            const char *q = p;
            if ((d = numeral(utf8_next(&q))) < 0 || cur > 99999) break;
            p = q;
        }
        v[n++] = (int)(chinese ? total + cur : cur);
    }
    int h = v[3], leap = has(in, "闰") || has(in, "閏"), midnight = has(in, "半夜") || has(in, "午夜");
    if ((has(in, "下午") || has(in, "晚上") || has(in, "傍晚") || (has(in, "夜") && !midnight) ||
         (has(in, "中午") && h < 11)) && h < 12)
        h += 12;
    if ((has(in, "凌晨") || has(in, "上午") || has(in, "早上") || midnight) && h == 12) h = 0;
    if (n < 3 || v[0] < 1 || v[0] > 9999 || v[1] < 1 || v[1] > 12 || v[2] < 1 || v[2] > 31 || h > 23 || v[4] > 59) {
        put_utf8(err, "无法识别的日期，请按“2018/05/20 8:18”的格式输入。");
        return 0;
    }
    if (out) sprintf(out, "%04d/%02d/%02d %d:%02d%s", v[0], v[1], v[2], h, v[4], leap ? "闰" : "");
    return 1;
}

EXPORT int ShuruGZcleanC(const char *in, char *out, char *err) {
    /* misspellings: as a stem / as a branch */
    static const char *const FIX[][3] = {{"已", "己", "巳"}, {"巳", "己", "巳"}, {"己", "己", "巳"},
                                         {"戍", "戊", "戌"}, {"戌", "戊", "戌"}, {"戊", "戊", "戌"},
                                         {"末", "", "未"},   {"卵", "", "卯"},   {"夘", "", "卯"},
                                         {"王", "壬", ""}};
    Str s = {0};
    int n = 0;
    uint32_t c;
    put_utf8(out, "");
    put_utf8(err, "");
    while (in && n < 8 && (c = utf8_next(&in))) {
        const char *t = NULL;
        for (size_t i = 0; i < sizeof FIX / sizeof *FIX && !t; i++) {
            const char *f = FIX[i][0];
            if (utf8_next(&f) == c) t = FIX[i][1 + n % 2];
        }
        if (!t || !*t) {
            int g = gan_of_cp(c), z = zhi_of_cp(c);
            t = n % 2 == 0 && g >= 0 ? GAN[g] : n % 2 && z >= 0 ? ZHI[z] : NULL;
        }
        if (t && *t) str_cat(&s, t), n++;
    }
    put_utf8(out, s.p);
    if (n < 8) put_utf8(err, "干支不足八个字");
    str_free(&s);
    return n == 8;
}
