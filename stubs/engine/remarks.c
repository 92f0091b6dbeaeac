/* Stand-in for the closed engine LorlaviaBaziBasic.dll: the remarks on running pillars
 * (FuyinFanyinRemarkC, Remark_HuankongC), the element counts (WuxingShuliangC) and the
 * stem/branch combinations and clashes (GZhechongDescribeC). */
#include <stdio.h>
#include <stdlib.h>
#include "common.h"

static const char *const NATAL[4] = {"年", "月", "日", "时"};

/* 伏吟: the running pillar equals a natal pillar; 反吟: 天克地冲 with it (stems 甲庚 乙辛 丙壬
 * 丁癸, branches six apart). inputGZ: the 8 natal chars, the running pillar, then the 大运 pillar
 * when IfIncludeDayun. Output e.g. 流年庚午伏吟日柱，反吟年柱，与大运反吟; empty when none. */
EXPORT int FuyinFanyinRemarkC(const char *inputGZ, const char *XyOrDyOrLn, int IfIncludeDayun,
                              char *output)
{
    int g[6], z[6];
    int n = parse_pillars(inputGZ, g, z, 6);
    Str fu = {0}, fan = {0}, s = {0};
    if (n >= 5) {
        for (int i = 0; i < 4; i++) {
            if (g[i] == g[4] && z[i] == z[4]) str_cat(&fu, NATAL[i]);
            else if (abs(g[i] - g[4]) == 6 && abs(z[i] - z[4]) == 6) str_cat(&fan, NATAL[i]);
        }
        if (fu.len) str_printf(&s, "伏吟%s柱", fu.p);
        if (fan.len) str_printf(&s, "%s反吟%s柱", s.len ? "，" : "", fan.p);
        if (IfIncludeDayun && n >= 6) {
            if (g[5] == g[4] && z[5] == z[4]) str_printf(&s, "%s与大运伏吟", s.len ? "，" : "");
            else if (abs(g[5] - g[4]) == 6 && abs(z[5] - z[4]) == 6)
                str_printf(&s, "%s与大运反吟", s.len ? "，" : "");
        }
    }
    Str t = {0};
    if (s.len) str_printf(&t, "%s%s%s%s", XyOrDyOrLn ? XyOrDyOrLn : "", GAN[g[4]], ZHI[z[4]], s.p);
    put_utf8(output, t.p ? t.p : "");
    str_free(&fu); str_free(&fan); str_free(&s); str_free(&t);
    return 0;
}

/* 换空: a running pillar's own 旬空 makes the natal branches in it void. inputGZ: the 8 natal
 * chars, the 流年 pillar, then the 大运 and the 小运 pillars as the flags say. Output e.g.
 * 流年换空年时柱，大运换空月柱; empty when none. */
EXPORT int Remark_HuankongC(const char *inputGZ, int IfIncludeDayun, int IfIncludeXiaoyun,
                            char *output)
{
    int g[7], z[7];
    int n = parse_pillars(inputGZ, g, z, 7);
    const char *name[3] = {"流年", NULL, NULL};
    int k = 1;
    if (IfIncludeDayun) name[k++] = "大运";
    if (IfIncludeXiaoyun) name[k++] = "小运";
    Str s = {0};
    for (int r = 0; r < k && 4 + r < n; r++) {
        int kong[2];
        xunkong(g[4 + r], z[4 + r], kong);
        Str cols = {0};
        for (int i = 0; i < 4; i++)
            if (z[i] == kong[0] || z[i] == kong[1]) str_cat(&cols, NATAL[i]);
        if (cols.len) str_printf(&s, "%s%s换空%s柱", s.len ? "，" : "", name[r], cols.p);
        str_free(&cols);
    }
    put_utf8(output, s.p ? s.p : "");
    str_free(&s);
    return 0;
}

/* Counts the elements of every stem and branch in the text: 木2火1土3金1水1. */
EXPORT int WuxingShuliangC(const char *Tongji_AllGZ, char *output)
{
    int c[5];
    char buf[64];
    wuxing_count(Tongji_AllGZ ? Tongji_AllGZ : "", c);
    snprintf(buf, sizeof buf, "木%d火%d土%d金%d水%d", c[0], c[1], c[2], c[3], c[4]);
    put_utf8(output, buf);
    return 0;
}

/* GZhechongDescribeC. Input AllGZ: the 24 chars of StarsListC, the pillars 年 月 日 时 小运 大运
 * 胎元 命宫 流年 流月 流日 流时; 胎元 and 命宫 are not counted, a pillar that is not a stem and a
 * branch is skipped. Output: four parts joined by '\n', each a list joined by ；(无 when empty):
 * 1 五合 among the natal stems, 2 五合 of the running stems with the natal and running stems,
 * 3 六合 六冲 三合 三会 among the natal branches, 4 the same brought in by the running branches. */
static const char *const COLS[12] = {"年", "月", "日", "时", "小运", "大运", "", "",
                                     "流年", "流月", "流日", "流时"};
static const char *const HEHUA[5] = {"土", "金", "水", "木", "火"}; /* 甲己 乙庚 丙辛 丁壬 戊癸 */
static const char *const LIUHE[12] = {"土", "", "木", "火", "金", "水", "土"}; /* by the lower branch */
static const char *const JU[4] = {"水", "金", "火", "木"};                    /* 三合 by branch % 4 */
static const int SANHE[4][3] = {{8, 0, 4}, {5, 9, 1}, {2, 6, 10}, {11, 3, 7}};
static const int SANHUI[4][3] = {{2, 3, 4}, {5, 6, 7}, {8, 9, 10}, {11, 0, 1}};
static const char *const FANG[4] = {"木", "火", "金", "水"};

static void add(Str *s, const char *text)
{
    if (s->len) str_cat(s, SEP);
    str_cat(s, text);
}

/* Triads whole among the pillars in `use` and, for the running part, not whole among the natal
 * branches alone; each member is shown with the pillars holding it. */
static void triads(Str *s, const int tri[4][3], const char *kind, const char *const wx[4],
                   const char *suffix, const int *z, const int *use, int running)
{
    for (int t = 0; t < 4; t++) {
        int whole = 1, natal = 1;
        Str text = {0};
        for (int k = 0; k < 3 && whole; k++) {
            int held = 0, in_natal = 0;
            str_printf(&text, "%s（", ZHI[tri[t][k]]);
            for (int j = 0; j < 12; j++)
                if (use[j] && z[j] == tri[t][k]) {
                    str_cat(&text, COLS[j]);
                    held = 1;
                    in_natal |= j < 4;
                }
            str_cat(&text, "）");
            whole = held;
            natal &= in_natal;
        }
        if (whole && natal != running) {
            str_printf(&text, "%s%s%s", kind, wx[t], suffix);
            add(s, text.p);
        }
        str_free(&text);
    }
}

EXPORT int GZhechongDescribeC(const char *AllGZ, uint16_t *output)
{
    int g[12], z[12], use[12];
    parse_twelve(AllGZ, g, z, use);
    use[6] = use[7] = 0;
    Str part[4] = {{0}};
    char buf[128];
    for (int i = 0; i < 12; i++)
        for (int j = 0; j < i; j++) {
            if (!use[i] || !use[j]) continue;
            Str *tg = &part[i < 4 ? 0 : 1], *dz = &part[i < 4 ? 2 : 3];
            if (abs(g[i] - g[j]) == 5) {
                snprintf(buf, sizeof buf, "%s干%s与%s干%s合%s", COLS[j], GAN[g[j]], COLS[i],
                         GAN[g[i]], HEHUA[g[i] % 5]);
                add(tg, buf);
            }
            const char *rel = NULL;
            if ((z[i] + z[j]) % 12 == 1) rel = LIUHE[z[i] < z[j] ? z[i] : z[j]];
            if (rel) snprintf(buf, sizeof buf, "%s支%s与%s支%s六合%s", COLS[j], ZHI[z[j]], COLS[i], ZHI[z[i]], rel);
            else if (abs(z[i] - z[j]) == 6)
                snprintf(buf, sizeof buf, "%s支%s与%s支%s相冲", COLS[j], ZHI[z[j]], COLS[i], ZHI[z[i]]);
            else continue;
            add(dz, buf);
        }
    int natal_only[12] = {0};
    for (int j = 0; j < 4; j++) natal_only[j] = use[j];
    for (int r = 0; r < 2; r++) {
        triads(&part[2 + r], SANHE, "三合", JU, "局", z, r ? use : natal_only, r);
        triads(&part[2 + r], SANHUI, "三会", FANG, "方", z, r ? use : natal_only, r);
    }
    Str s = {0};
    for (int k = 0; k < 4; k++) str_printf(&s, "%s%s", k ? "\n" : "", part[k].len ? part[k].p : "无");
    const char *end = s.p; /* the buffer holds 1000 UTF-16 units: cut the rare longer text */
    for (int k = 0; k < 1000 && utf8_next(&end); k++) {}
    s.p[end - s.p] = 0;
    put_wide(output, s.p);
    for (int k = 0; k < 4; k++) str_free(&part[k]);
    str_free(&s);
    return 0;
}
