/* Stand-in for the closed engine LorlaviaBaziBasic.dll: StarsListC, the 神煞 list.
 * Rules as 《三命通会》 tables: each star is looked up from the natal 年, 月 or 日 pillar (三奇贵人
 * from the order of the natal stems, band 特殊) and listed in every column whose stem or branch
 * it names. Input: 24 chars, the twelve pillars 年 月 日 时 小运 大运 胎元 命宫 流年 流月 流日 流时;
 * a pillar that is not a stem and a branch is skipped. Output items 名(年寻日) joined by ；. */
#include <string.h>
#include "common.h"

static const char *const COL[12] = {"年", "月", "日", "时", "小运", "大运", "胎元", "命宫",
                                    "流年", "流月", "流日", "流时"};

/* By stem: 天乙 (two branches), 文昌 (禄 is LU in common.c; 羊刃 the branch after it); 红艳 by the day stem. */
static const int TIANYI[10][2] = {{1, 7}, {0, 8}, {11, 9}, {11, 9}, {1, 7},
                                  {0, 8}, {1, 7}, {2, 6}, {3, 5}, {3, 5}};
static const int WENCHANG[10] = {5, 6, 8, 9, 8, 9, 11, 0, 2, 3};
static const int HONGYAN[10] = {6, 8, 2, 7, 4, 4, 10, 9, 0, 8};

/* By the 三合 group of a branch (branch % 4: 0 申子辰, 1 巳酉丑, 2 寅午戌, 3 亥卯未). */
static const struct { const char *name; int zhi[4]; } SANHE_STARS[] = {
    {"驿马", {2, 11, 8, 5}}, {"劫煞", {5, 2, 11, 8}}, {"亡神", {11, 8, 5, 2}},
    {"灾煞", {6, 3, 0, 9}},  {"华盖", {4, 1, 10, 7}}, {"桃花", {9, 6, 3, 0}},
    {"将星", {0, 9, 6, 3}},
};
/* 月德 by the month branch's 三合 group (a stem); 天德 by the month branch: stem 0..9 or 10+branch. */
static const int YUEDE[4] = {8, 6, 2, 0};
static const int TIANDE[12] = {15, 6, 3, 18, 8, 7, 21, 0, 9, 12, 2, 1};
/* 三奇: 天上 甲戊庚, 地下 乙丙丁, 人中 壬癸辛, in this order on consecutive natal stems. */
static const int SANQI[3][3] = {{0, 4, 6}, {1, 2, 3}, {8, 9, 7}};

static int g[12], z[12], ok[12];
static Str out; /* the list being built; freed after each call */

static void item(const char *name, const char *band, int col)
{
    if (out.len) str_cat(&out, SEP);
    str_printf(&out, "%s(%s寻%s)", name, band, COL[col]);
}

/* target: 0..9 a stem, 10+z a branch; lists the star in every column holding it. */
static void place(const char *name, const char *band, int target)
{
    for (int j = 0; j < 12; j++)
        if (ok[j] && (target < 10 ? g[j] == target : z[j] == target - 10)) item(name, band, j);
}

EXPORT int StarsListC(const char *AllGZ, const char *Sex, uint16_t *output)
{
    parse_twelve(AllGZ, g, z, ok);
    if (!ok[0] || !ok[1] || !ok[2]) { put_wide(output, ""); return 0; }

    static const int FROM[2] = {0, 2};           /* looked up from the 年 and the 日 pillar */
    static const char *const BAND[2] = {"年", "日"};
    for (int k = 0; k < 2; k++) {
        int s = g[FROM[k]], b = z[FROM[k]];
        place("天乙贵人", BAND[k], 10 + TIANYI[s][0]);
        place("天乙贵人", BAND[k], 10 + TIANYI[s][1]);
        place("文昌贵人", BAND[k], 10 + WENCHANG[s]);
        for (size_t i = 0; i < sizeof SANHE_STARS / sizeof SANHE_STARS[0]; i++)
            place(SANHE_STARS[i].name, BAND[k], 10 + SANHE_STARS[i].zhi[b % 4]);
    }
    int d = g[2];
    place("禄神", "日", 10 + LU[d]);
    place("羊刃", "日", 10 + (LU[d] + 1) % 12);
    place("红艳煞", "日", 10 + HONGYAN[d]);

    /* 孤辰 寡宿 by the year branch's 方 (亥子丑, 寅卯辰, 巳午未, 申酉戌). */
    int y = z[0], fang = (y + 1) % 12 / 3;
    place("孤辰", "年", 10 + (2 + 3 * fang));
    place("寡宿", "年", 10 + (10 + 3 * fang) % 12);
    /* 勾绞: for 阳男阴女 the third branch ahead of the year branch is 勾 and the third behind 绞;
     * for 阴男阳女 the other way round. */
    int forward = (g[0] % 2 == 0) == (Sex && strcmp(Sex, "男") == 0);
    place("勾煞", "年", 10 + (y + (forward ? 3 : 9)) % 12);
    place("绞煞", "年", 10 + (y + (forward ? 9 : 3)) % 12);

    int m = z[1];
    place("天德贵人", "月", TIANDE[m]);
    place("月德贵人", "月", YUEDE[m % 4]);
    place("天医", "月", 10 + (m + 11) % 12);

    for (int t = 0; t < 3; t++)
        for (int start = 0; start <= 1; start++)
            if (ok[start + 2] && g[start] == SANQI[t][0] && g[start + 1] == SANQI[t][1] &&
                g[start + 2] == SANQI[t][2])
                for (int j = start; j < start + 3; j++) item("三奇贵人", "特殊", j);

    put_wide(output, out.p ? out.p : "");
    str_free(&out);
    return 0;
}
