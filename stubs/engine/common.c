/* Stand-in for the closed engine LorlaviaBaziBasic.dll: the shared tables and helpers
 * declared in common.h. */
#include "common.h"
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

const char *const GAN[10] = {"甲", "乙", "丙", "丁", "戊", "己", "庚", "辛", "壬", "癸"};
const char *const ZHI[12] = {"子", "丑", "寅", "卯", "辰", "巳", "午", "未", "申", "酉", "戌", "亥"};
const char *const WX[5] = {"木", "火", "土", "金", "水"};
const char *const SHISHEN[10] = {"比肩", "劫财", "食神", "伤官", "偏财",
                                 "正财", "七杀", "正官", "偏印", "正印"};
const char *const ZHANGSHENG[12] = {"长生", "沐浴", "冠带", "临官", "帝旺", "衰",
                                    "病", "死", "墓", "绝", "胎", "养"};
const char *const SHENGXIAO[12] = {"鼠", "牛", "虎", "兔", "龙", "蛇",
                                   "马", "羊", "猴", "鸡", "狗", "猪"};
const int LU[10] = {2, 3, 5, 6, 5, 6, 8, 9, 11, 0};

static const char *const NAYIN[30] = {
    "海中金", "炉中火", "大林木", "路旁土", "剑锋金", "山头火", "涧下水", "城头土",
    "白蜡金", "杨柳木", "泉中水", "屋上土", "霹雳火", "松柏木", "长流水", "沙中金",
    "山下火", "平地木", "壁上土", "金箔金", "覆灯火", "天河水", "大驿土", "钗钏金",
    "桑柘木", "大溪水", "沙中土", "天上火", "石榴木", "大海水"};
static const int ZHI_WX[12] = {4, 2, 0, 0, 2, 1, 1, 2, 3, 3, 2, 4};
/* hidden stems 本气, 中气, 余气 (-1: none) */
static const int CANGGAN[12][3] = {
    {9, -1, -1}, {5, 9, 7}, {0, 2, 4}, {1, -1, -1}, {4, 1, 9}, {2, 6, 4},
    {3, 5, -1},  {5, 3, 1}, {6, 8, 4}, {7, -1, -1}, {4, 7, 3}, {8, 0, -1}};
/* branch where each stem's 长生 stands */
static const int CHANGSHENG_AT[10] = {11, 6, 2, 9, 2, 9, 5, 0, 8, 3};

uint32_t utf8_next(const char **p) {
    const unsigned char *s = (const unsigned char *)*p;
    uint32_t c = s[0];
    int n = c < 0x80 ? 0 : c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
    if (c == 0) return 0;
    if (n) c &= 0x3F >> n;
    for (int i = 1; i <= n; i++) {
        if ((s[i] & 0xC0) != 0x80) { *p += i; return 0xFFFD; }
        c = (c << 6) | (s[i] & 0x3F);
    }
    *p += n + 1;
    return c;
}

static int find_cp(uint32_t cp, const char *const *tab, int n) {
    for (int i = 0; i < n; i++) {
        const char *t = tab[i];
        if (utf8_next(&t) == cp) return i;
    }
    return -1;
}

int gan_of_cp(uint32_t cp) { return find_cp(cp, GAN, 10); }
int zhi_of_cp(uint32_t cp) { return find_cp(cp, ZHI, 12); }

int gan_index(const char *s) { return s ? gan_of_cp(utf8_next(&s)) : -1; }
int zhi_index(const char *s) { return s ? zhi_of_cp(utf8_next(&s)) : -1; }

int parse_pillars(const char *s, int *gan, int *zhi, int max) {
    int n = 0;
    if (!s) return 0;
    while (n < max) {
        int g = gan_of_cp(utf8_next(&s));
        int z = zhi_of_cp(utf8_next(&s));
        if (g < 0 || z < 0) break;
        gan[n] = g;
        zhi[n] = z;
        n++;
    }
    return n;
}

void parse_twelve(const char *s, int gan[12], int zhi[12], int ok[12]) {
    if (!s) s = "";
    for (int j = 0; j < 12; j++) {
        uint32_t a = utf8_next(&s), b = utf8_next(&s);
        gan[j] = gan_of_cp(a);
        zhi[j] = zhi_of_cp(b);
        ok[j] = gan[j] >= 0 && zhi[j] >= 0;
    }
}

int gan_wx(int g) { return g / 2; }
int zhi_wx(int z) { return ZHI_WX[z]; }

int shishen(int day_gan, int other) {
    int d = (gan_wx(other) - gan_wx(day_gan) + 5) % 5;
    return d * 2 + (other % 2 != day_gan % 2);
}

int zhangsheng(int gan, int zhi) {
    int s = CHANGSHENG_AT[gan];
    return gan % 2 ? (s - zhi + 12) % 12 : (zhi - s + 12) % 12;
}

int jiazi(int gan, int zhi) {
    if (gan < 0 || zhi < 0 || gan % 2 != zhi % 2) return -1;
    return ((6 * gan - 5 * zhi) % 60 + 60) % 60;
}

const char *nayin(int gan, int zhi) {
    int j = jiazi(gan, zhi);
    return j < 0 ? "" : NAYIN[j / 2];
}

void xunkong(int gan, int zhi, int out[2]) {
    out[0] = (zhi - gan + 22) % 12;
    out[1] = (zhi - gan + 23) % 12;
}

int canggan(int zhi, int out[3]) {
    int n = 0;
    for (int i = 0; i < 3; i++)
        if ((out[i] = CANGGAN[zhi][i]) >= 0) n++;
    return n;
}

int wuhudun(int year_gan, int month_zhi) {
    return ((year_gan % 5) * 2 + 2 + (month_zhi - 2 + 12) % 12) % 10;
}

int wushudun(int day_gan, int hour_zhi) {
    return ((day_gan % 5) * 2 + hour_zhi) % 10;
}

void wuxing_count(const char *s, int cnt[5]) {
    uint32_t cp;
    memset(cnt, 0, 5 * sizeof(int));
    if (!s) return;
    while ((cp = utf8_next(&s))) {
        int g = gan_of_cp(cp), z = zhi_of_cp(cp);
        if (g >= 0) cnt[gan_wx(g)]++;
        else if (z >= 0) cnt[zhi_wx(z)]++;
    }
}

static void str_grow(Str *s, size_t add) {
    if (s->len + add + 1 <= s->cap) return;
    s->cap = (s->len + add + 1) * 2;
    s->p = realloc(s->p, s->cap);
}

void str_cat(Str *s, const char *t) {
    size_t n = strlen(t);
    str_grow(s, n);
    memcpy(s->p + s->len, t, n + 1);
    s->len += n;
}

void str_printf(Str *s, const char *fmt, ...) {
    va_list ap;
    va_start(ap, fmt);
    int n = vsnprintf(NULL, 0, fmt, ap);
    va_end(ap);
    str_grow(s, n);
    va_start(ap, fmt);
    vsnprintf(s->p + s->len, n + 1, fmt, ap);
    va_end(ap);
    s->len += n;
}

void str_free(Str *s) {
    free(s->p);
    s->p = NULL;
    s->len = s->cap = 0;
}

void put_utf8(char *out, const char *utf8) {
    if (out) strcpy(out, utf8 ? utf8 : "");
}

void put_wide(uint16_t *out, const char *utf8) {
    uint32_t c;
    if (!out) return;
    while (utf8 && (c = utf8_next(&utf8))) {
        if (c >= 0x10000) {
            c -= 0x10000;
            *out++ = 0xD800 | (c >> 10);
            c = 0xDC00 | (c & 0x3FF);
        }
        *out++ = (uint16_t)c;
    }
    *out = 0;
}

/* `甲木 比肩`: a stem with its element, a space and its ten god against the day stem */
static void stem_cell(Str *s, int g, int day) {
    str_printf(s, "%s%s %s", GAN[g], WX[gan_wx(g)], SHISHEN[shishen(day, g)]);
}

void row14(Str *s, int gan, int zhi, const int stems[4], int is_day) {
    int cg[3], xk[2], day = stems[2];
    canggan(zhi, cg);
    str_printf(s, "%s" SEP "%s%s %s" SEP, is_day ? "日主" : SHISHEN[shishen(day, gan)], GAN[gan],
               WX[gan_wx(gan)], is_day ? "日主" : SHISHEN[shishen(day, gan)]);
    str_printf(s, "%s%s %s" SEP, ZHI[zhi], WX[zhi_wx(zhi)], SHISHEN[shishen(day, cg[0])]);
    for (int i = 0; i < 2; i++) {
        if (cg[i] >= 0)
            str_printf(s, "%s%s" SEP "%s" SEP, GAN[cg[i]], WX[gan_wx(cg[i])],
                       SHISHEN[shishen(day, cg[i])]);
        else
            str_cat(s, SEP SEP);
    }
    if (cg[2] >= 0) stem_cell(s, cg[2], day);
    xunkong(gan, zhi, xk);
    str_printf(s, SEP "%s%s", ZHI[xk[0]], ZHI[xk[1]]);
    for (int i = 0; i < 4; i++) str_printf(s, SEP "%s", ZHANGSHENG[zhangsheng(stems[i], zhi)]);
    str_printf(s, SEP "%s", nayin(gan, zhi));
}

void row15(Str *s, int gan, int zhi, const int stems[4], int is_day) {
    row14(s, gan, zhi, stems, is_day);
    str_printf(s, SEP "%s", SHENGXIAO[zhi]);
}
