/* Stand-in for the closed engine LorlaviaBaziBasic.dll: calendar, four pillars, luck and flow
 * lists. Every answer is computed from the inputs; a bad input gives an empty output.
 *
 * Conventions
 * - Moments in and out are Beijing civil time; dates out are "yyyy/MM/dd HH:mm" (no seconds).
 * - The year turns at the instant of 立春, the month at each 节 (solar terms: calendar.c); month
 *   and hour stems by 五虎遁 / 五鼠遁; day pillars count on continuously (2000-01-01 = 戊午).
 * - 子时 convention: from 23:00 the day pillar is already the next day's (no 夜子时 split), and
 *   the 子 hour stem follows that next day's stem.
 * - Luck direction: 阳男阴女 forward, 阴男阳女 backward. Forward counts the time to the next 节,
 *   backward the time since the last one; 3 days = 1 year (1 day = 4 months, 1 hour = 5 days), so
 *   the luck starts at birth + 365.2422 / 3 × that interval.
 *
 * Layouts (fields joined by "；"; the 14/15-field rows are row14/row15 in common.c)
 * - 14-field row: 0 十神 of the stem vs the day stem; 1 `甲木 比肩`; 2 `子水 正财` (本气 十神);
 *   3 本气 `癸水`; 4 本气 十神; 5 中气 stem+element; 6 中气 十神; 7 余气 `辛金 伤官`
 *   (5-7 empty when the branch has no such stem); 8 旬空 `戌亥`; 9-12 十二长生 of the branch for
 *   年干 月干 日干 时干; 13 纳音. The day pillar itself has `日主` in 0 and in 1 (`戊土 日主`).
 * - 15-field pillar row = 14-field row + 14 生肖.
 * - AllZhuPaipanListC: `[年柱]row15；[月柱]row15；…` for 年 月 日 时 胎元 命宫 流年 流月 流日 流时
 *   (first chart) or `[流年]…[流时]` only (4 rows).
 * - DayunPaipanListC (wide): 10 rows of 16 fields: 0 start age (QiyunTime.Year − birth year +
 *   10k), 1 start year (QiyunTime.Year + 10k), both empty in a pure stem-branch chart; 2-15 the
 *   14-field row of the 大运 pillar.
 * - OutputXiaoyunGanzhiYearAgeC: 100 entries. Simple: `GZ` + `yyyy` + age (虚岁, 1 for the first),
 *   e.g. `丁卯19911`; pure stem-branch chart: `GZ` only. Detailed: 100 14-field rows.
 *   XiaoYunStyle 1 (珞琭子法): counted on from the hour pillar; 0 and 2 (醉醒子法, 气运): counted
 *   on from the month pillar; each in the luck direction, the first entry one step from its
 *   pillar. Year n is the birth's 立春 year + n (style 2) or lunar year + n (styles 0 and 1).
 * - EveryYearTrueLichunTimeForXiaoyunC: 101 立春 instants joined by 'Q', the first at or before
 *   the birth. AnyYearJieqiC: the 16 节 from 立冬 of year − 1 to 立春 of year + 1, joined by 'Q'.
 * - FlowYearListC: 100 entries `庚辰2000`, entry n = the year QiyunTime.Year + n.
 * - dateGLtoNLC: `农历庚午年(马)正月初一`, leap months `闰二月`; months 正 二 … 十 冬 腊.
 * - dateNLtoGLC: "yyyy/MM/dd" (tYear = the Gregorian year the lunar year starts in).
 * - QiyunDescribeC: outType 0 the start moment; 1 `顺排，出生后3天5时交惊蛰，1年0个月20天后起运，交运于2001/05/17`.
 * - TaiyuanMinggongDescribeC: `胎:丙子(涧下水) 命:丁丑(涧下水)`; 胎元 = month stem + 1, branch
 *   + 3; 命宫 branch: 正月 on 子 counted backward to the birth month, then the birth hour counted
 *   forward to 卯; its stem by 五虎遁 from the year stem.
 * - jjtfAndWxDescribeC: `进神:年日 退神:无 木2火1土3金1水1 缺金` (进神 甲子 甲午 己卯 己酉,
 *   退神 丁丑 丁未 壬辰 壬戌; elements of every stem and branch).
 * - RenyuansilingfenyeDescribeC: `寅月节后第5天，戊土司令（戊土7丙火7甲木16）`; mode 1 and 2
 *   are the presets of Module_RenyuanSilingFenye (三命通会, 渊海子平), mode 3 the DIY string.
 * - TrueSolartimeC: clock time + (longitude − 120°) × 4 min + equation of time. */
#include "common.h"
#include "calendar.h"
#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static const char *const JIE[12] = {"大雪", "小寒", "立春", "惊蛰", "清明", "立夏",
                                    "芒种", "小暑", "立秋", "白露", "寒露", "立冬"};

static int mod(int a, int n) { return (a % n + n) % n; }
static int gz_gan(int j) { return j % 10; }
static int gz_zhi(int j) { return j % 12; }

static void pillar(Str *s, int j) { str_printf(s, "%s%s", GAN[gz_gan(j)], ZHI[gz_zhi(j)]); }

/* the Gregorian year whose 立春 opens the pillar year of jd */
static int lichun_year(double jd) {
    int y = jd_to_dt(jd).y;
    return jd < lichun(y) ? y - 1 : y;
}

/* four pillars of a moment as jiazi indices */
static void sizhu(const DateTime *t, int j[4]) {
    double jd = dt_to_jd(t), prev, next;
    int month, yg;
    j[0] = mod(lichun_year(jd) - 4, 60);
    yg = gz_gan(j[0]);
    jie_around(jd, &prev, &next, &month);
    j[1] = jiazi(wuhudun(yg, month), month);
    j[2] = (int)((day_number(t->y, t->mo, t->d) + (t->h >= 23) + 49) % 60);
    int hz = (t->h + 1) / 2 % 12;
    j[3] = jiazi(wushudun(gz_gan(j[2]), hz), hz);
}

/* 1 forward, -1 backward, 0 unknown; yang = year stem even, male from "男" */
static int direction(int year_gan, const char *sex) {
    if (!sex || (!strstr(sex, "男") && !strstr(sex, "女")) || year_gan < 0) return 0;
    return ((year_gan % 2 == 0) == (strstr(sex, "男") != NULL)) ? 1 : -1;
}

/* start of the major luck; *days = the interval to the 节 used, *jie = that 节's month branch */
static double qiyun(double jd, int dir, double *days, int *jie) {
    double prev, next;
    int month;
    jie_around(jd, &prev, &next, &month);
    *days = dir > 0 ? next - jd : jd - prev;
    *jie = dir > 0 ? (month + 1) % 12 : month;
    return jd + *days * 365.2422 / 3;
}

/* parses the 8-char chart into jiazi j[4] and stems[4]; 0 on failure */
static int chart(const char *s, int j[4], int stems[4]) {
    int g[4], z[4];
    if (parse_pillars(s, g, z, 4) < 4) return 0;
    for (int i = 0; i < 4; i++)
        if ((j[i] = jiazi(g[i], z[i])) < 0) return 0;
        else stems[i] = g[i];
    return 1;
}

EXPORT int dateGLtoNLC(const char *date, char *out) {
    static const char *const MON[12] = {"正", "二", "三", "四", "五", "六",
                                        "七", "八", "九", "十", "冬", "腊"};
    static const char *const DIG[10] = {"十", "一", "二", "三", "四", "五", "六", "七", "八", "九"};
    DateTime t;
    Lunar l;
    Str s = {0};
    put_utf8(out, "");
    if (!parse_datetime(date, &t) || !gl_to_lunar(t.y, t.mo, t.d, &l)) return 0;
    str_cat(&s, "农历");
    pillar(&s, l.cycle);
    str_printf(&s, "年(%s)%s%s月", SHENGXIAO[gz_zhi(l.cycle)], l.leap ? "闰" : "", MON[l.month - 1]);
    if (l.day == 10 || l.day == 20 || l.day == 30) str_cat(&s, l.day == 10 ? "初十" : l.day == 20 ? "二十" : "三十");
    else str_printf(&s, "%s%s", (const char *[]){"初", "十", "廿"}[l.day / 10], DIG[l.day % 10]);
    put_utf8(out, s.p);
    str_free(&s);
    return 1;
}

EXPORT char *dateNLtoGLC(int year, int month, int day, int leap, char *out) {
    int y, m, d;
    put_utf8(out, "");
    if (lunar_to_gl(year, month, day, leap, &y, &m, &d) && out) sprintf(out, "%04d/%02d/%02d", y, m, d);
    return NULL;
}

EXPORT int NLMonDaysC(int year, int month, int leap) { return lunar_month_days(year, month, leap); }

EXPORT int GLMonthDaysC(int year, int month) { return gl_month_days(year, month); }

static void join_q(Str *s, double jd) {
    char b[20];
    format_minute(jd, b);
    if (s->len) str_cat(s, "Q");
    str_cat(s, b);
}

EXPORT int AnyYearJieqiC(int year, char *out) {
    Str s = {0};
    put_utf8(out, "");
    if (year < 2 || year > 9998) return 0;
    join_q(&s, solar_term(year - 1, 20));
    join_q(&s, solar_term(year - 1, 22));
    for (int k = 0; k < 24; k += 2) join_q(&s, solar_term(year, k));
    join_q(&s, solar_term(year + 1, 0));
    join_q(&s, solar_term(year + 1, 2));
    put_utf8(out, s.p);
    str_free(&s);
    return 1;
}

EXPORT int EveryYearTrueLichunTimeForXiaoyunC(const char *date, char *out) {
    DateTime t;
    Str s = {0};
    put_utf8(out, "");
    if (!parse_datetime(date, &t) || t.y > 9800) return 0;
    int y0 = lichun_year(dt_to_jd(&t));
    for (int k = 0; k <= 100; k++) join_q(&s, lichun(y0 + k));
    put_utf8(out, s.p);
    str_free(&s);
    return 1;
}

EXPORT int SizhuGanzhiC(const char *date, char *out) {
    DateTime t;
    int j[4];
    Str s = {0};
    put_utf8(out, "");
    if (!parse_datetime(date, &t)) return 0;
    sizhu(&t, j);
    for (int i = 0; i < 4; i++) pillar(&s, j[i]);
    put_utf8(out, s.p);
    str_free(&s);
    return 1;
}

EXPORT int QiyunDescribeC(const char *date, const char *nvyy, int outType, char *out) {
    DateTime t;
    double days;
    int jie, dir;
    char b[20];
    put_utf8(out, "");
    if (!parse_datetime(date, &t) || t.y > 9800 || !nvyy || (!strstr(nvyy, "阳") && !strstr(nvyy, "阴"))) return 0;
    dir = direction(strstr(nvyy, "阳") ? 0 : 1, nvyy);
    if (!dir) return 0;
    double start = qiyun(dt_to_jd(&t), dir, &days, &jie);
    format_minute(start, b);
    if (outType == 0) {
        put_utf8(out, b);
        return 1;
    }
    double months = days * 4;
    int y = (int)(months / 12), m = (int)months % 12, d = (int)((months - floor(months)) * 30);
    Str s = {0};
    str_printf(&s, "%s，出生%s%d天%d时%s%s，%d年%d个月%d天后起运，交运于%.10s",
               dir > 0 ? "顺排" : "逆排", dir > 0 ? "后" : "前", (int)days,
               (int)((days - floor(days)) * 24), dir > 0 ? "交" : "为", JIE[jie], y, m, d, b);
    put_utf8(out, s.p);
    str_free(&s);
    return 1;
}

EXPORT int TianganYingyangC(const char *stem, char *out) {
    int g = gan_index(stem);
    put_utf8(out, g < 0 ? "" : g % 2 ? "阴" : "阳");
    return g >= 0;
}

/* 胎元 and 命宫 of a chart (jiazi indices) */
static void taiyuan_minggong(const int j[4], int *tai, int *ming) {
    int mz = gz_zhi(j[1]), month = mod(mz - 2, 12) + 1;
    int z = mod(4 - month - gz_zhi(j[3]), 12);
    *tai = jiazi((gz_gan(j[1]) + 1) % 10, (mz + 3) % 12);
    *ming = jiazi(wuhudun(gz_gan(j[0]), z), z);
}

EXPORT int AllZhuPaipanListC(const char *natal, const char *flow, const char *sex, int first, char *out) {
    static const char *const LABEL[10] = {"[年柱]", "[月柱]", "[日柱]", "[时柱]", "[胎元]",
                                          "[命宫]", "[流年]", "[流月]", "[流日]", "[流时]"};
    int j[10], stems[4], fs[4];
    Str s = {0};
    put_utf8(out, "");
    if (!chart(natal, j, stems) || !chart(flow, j + 6, fs)) return 0;
    taiyuan_minggong(j, &j[4], &j[5]);
    for (int i = first ? 0 : 6; i < 10; i++) {
        if (s.len) str_cat(&s, SEP);
        str_cat(&s, LABEL[i]);
        row15(&s, gz_gan(j[i]), gz_zhi(j[i]), stems, i == 2);
    }
    put_utf8(out, s.p);
    str_free(&s);
    return 1;
}

EXPORT int WuHuDunC(const char *stem, const char *branch, char *out) {
    int g = gan_index(stem), z = zhi_index(branch);
    put_utf8(out, g < 0 || z < 0 ? "" : GAN[wuhudun(g, z)]);
    return g >= 0 && z >= 0;
}

EXPORT int WuShuDunC(const char *stem, const char *branch, char *out) {
    int g = gan_index(stem), z = zhi_index(branch);
    put_utf8(out, g < 0 || z < 0 ? "" : GAN[wushudun(g, z)]);
    return g >= 0 && z >= 0;
}

EXPORT int jjtfAndWxDescribeC(const char *natal, char *out) {
    static const int JIN[4] = {0, 30, 15, 45}, TUI[4] = {13, 43, 28, 58};
    static const char *const POS[4] = {"年", "月", "日", "时"};
    int j[4], stems[4], cnt[5];
    Str s = {0}, jin = {0}, tui = {0};
    put_utf8(out, "");
    if (!chart(natal, j, stems)) return 0;
    for (int i = 0; i < 4; i++)
        for (int k = 0; k < 4; k++) {
            if (j[i] == JIN[k]) str_cat(&jin, POS[i]);
            if (j[i] == TUI[k]) str_cat(&tui, POS[i]);
        }
    wuxing_count(natal, cnt);
    str_printf(&s, "进神:%s 退神:%s ", jin.p ? jin.p : "无", tui.p ? tui.p : "无");
    for (int e = 0; e < 5; e++) str_printf(&s, "%s%d", WX[e], cnt[e]);
    for (int e = 0, first = 1; e < 5; e++)
        if (!cnt[e]) str_printf(&s, "%s%s", first ? " 缺" : "", WX[e]), first = 0;
    put_utf8(out, s.p);
    str_free(&s), str_free(&jin), str_free(&tui);
    return 1;
}

EXPORT int TaiyuanMinggongDescribeC(const char *natal, char *out) {
    int j[4], stems[4], tai, ming;
    Str s = {0};
    put_utf8(out, "");
    if (!chart(natal, j, stems)) return 0;
    taiyuan_minggong(j, &tai, &ming);
    str_cat(&s, "胎:");
    pillar(&s, tai);
    str_printf(&s, "(%s) 命:", nayin(gz_gan(tai), gz_zhi(tai)));
    pillar(&s, ming);
    str_printf(&s, "(%s)", nayin(gz_gan(ming), gz_zhi(ming)));
    put_utf8(out, s.p);
    str_free(&s);
    return 1;
}

EXPORT int RenyuansilingfenyeDescribeC(const char *date, int mode, const char *diy, char *out) {
    static const char *const PRESET[2] = {
        "233233233233[FenyeWXandTS]壬水#7#癸水#23#癸水#7#庚金#5#己土#18#艮土#5#丙火#5#甲木#20#"
        "甲木#7#乙木#23#乙木#7#壬水#5#戊土#18#戊土#7#庚金#5#丙火#18#丙火#7#丁火#23#丁火#7#甲木#5#"
        "己土#18#坤土#5#壬水#5#庚金#20#庚金#7#辛金#23#辛金#7#丙火#5#戊土#18#戊土#5#甲木#5#壬水#20#",
        "233233334233[FenyeWXandTS]壬水#10#癸水#20#癸水#9#辛金#3#己土#18#戊土#7#丙火#7#甲木#16#"
        "甲木#10#乙木#20#乙木#9#癸水#3#戊土#18#戊土#5#庚金#9#丙火#16#丙火#10#己土#9#丁火#11#丁火#9#"
        "乙木#3#己土#18#己土#7#戊土#3#壬水#3#庚金#17#庚金#10#辛金#20#辛金#9#丁火#3#戊土#18#戊土#7#"
        "甲木#5#壬水#18#"};
    DateTime t;
    double prev, next;
    int month;
    put_utf8(out, "");
    const char *tab = mode == 1 || mode == 2 ? PRESET[mode - 1] : mode == 3 ? diy : NULL;
    const char *body = tab ? strstr(tab, "[FenyeWXandTS]") : NULL;
    if (!body || body - tab < 12 || !parse_datetime(date, &t)) return 0;
    double jd = dt_to_jd(&t);
    jie_around(jd, &prev, &next, &month);
    int day = (int)floor(jd - prev) + 1, skip = 0, n = tab[month] - '0';
    for (int m = 0; m < month; m++) skip += tab[m] - '0';
    if (n < 1 || n > 9) return 0;
    /* the month's periods: the fields 2*skip .. 2*(skip+n)-1 after the marker */
    char *list = strdup(body + 14), *f[80], *save = NULL;
    int nf = 0;
    for (char *p = strtok_r(list, "#", &save); p && nf < 80; p = strtok_r(NULL, "#", &save)) f[nf++] = p;
    Str s = {0}, tabl = {0};
    const char *ruler = NULL;
    for (int i = 0, sum = 0; i < n && 2 * (skip + i) + 1 < nf; i++) {
        const char *name = f[2 * (skip + i)];
        int len = atoi(f[2 * (skip + i) + 1]);
        str_printf(&tabl, "%s%d", name, len);
        sum += len;
        if (!ruler && day <= sum) ruler = name;
        if (!ruler && i == n - 1) ruler = name;
    }
    if (ruler) {
        str_printf(&s, "%s月节后第%d天，%s司令（%s）", ZHI[month], day, ruler, tabl.p);
        if (s.len > 120) s.len = 0, str_printf(&s, "%s月节后第%d天，%s司令", ZHI[month], day, ruler);
        put_utf8(out, s.p);
    }
    free(list);
    str_free(&s), str_free(&tabl);
    return ruler != NULL;
}

EXPORT int TrueSolartimeC(const char *date, double lon, char *out) {
    DateTime t;
    char b[20];
    put_utf8(out, "");
    if (!parse_datetime(date, &t) || !(lon >= -180 && lon <= 360)) return 0;
    double jd = dt_to_jd(&t);
    format_minute(jd + ((lon - 120) * 4 + equation_of_time(jd)) / 1440, b);
    put_utf8(out, b);
    return 1;
}

/* the luck direction and the natal chart shared by the list exports */
static int luck_setup(const char *natal, const char *sex, int j[4], int stems[4], int *dir) {
    return chart(natal, j, stems) && (*dir = direction(stems[0], sex)) != 0;
}

EXPORT int OutputXiaoyunGanzhiYearAgeC(const char *date, const char *natal, const char *sex,
                                       int style, int simple, int pure, char *out) {
    int j[4], stems[4], dir, y0 = 0;
    DateTime t;
    Lunar l;
    Str s = {0};
    put_utf8(out, "");
    if (!luck_setup(natal, sex, j, stems, &dir)) return 0;
    if (!pure) {
        if (!parse_datetime(date, &t) || !gl_to_lunar(t.y, t.mo, t.d, &l)) return 0;
        y0 = style == 2 ? lichun_year(dt_to_jd(&t)) : l.year;
    }
    int from = style == 1 ? j[3] : j[1];
    for (int n = 0; n < 100; n++) {
        int p = mod(from + dir * (n + 1), 60);
        if (n) str_cat(&s, SEP);
        if (!simple) row14(&s, gz_gan(p), gz_zhi(p), stems, 0);
        else {
            pillar(&s, p);
            if (!pure) str_printf(&s, "%04d%d", y0 + n, n + 1);
        }
    }
    put_utf8(out, s.p);
    str_free(&s);
    return 1;
}

/* the start of the major luck for a birth text, or 0 (also after 9800: five-digit years would
 * overrun the list buffers) */
static double luck_start(const char *date, const char *sex, int *dir) {
    DateTime t;
    int j[4], jie;
    double days;
    if (!parse_datetime(date, &t) || t.y > 9800) return 0;
    sizhu(&t, j);
    if (!(*dir = direction(gz_gan(j[0]), sex))) return 0;
    return qiyun(dt_to_jd(&t), *dir, &days, &jie);
}

EXPORT int FlowYearListC(const char *date, const char *sex, char *out) {
    int dir;
    double start = luck_start(date, sex, &dir);
    Str s = {0};
    put_utf8(out, "");
    if (!start) return 0;
    int y = jd_to_dt(start).y;
    for (int n = 0; n < 100; n++) {
        if (n) str_cat(&s, SEP);
        pillar(&s, mod(y + n - 4, 60));
        str_printf(&s, "%d", y + n);
    }
    put_utf8(out, s.p);
    str_free(&s);
    return 1;
}

EXPORT int DayunPaipanListC(const char *natal, const char *date, const char *sex, int pure, uint16_t *out) {
    int j[4], stems[4], dir, d2, y = 0, age = 0;
    Str s = {0};
    put_wide(out, "");
    if (!luck_setup(natal, sex, j, stems, &dir)) return 0;
    if (!pure) {
        DateTime t;
        double start = luck_start(date, sex, &d2);
        if (!start || !parse_datetime(date, &t)) return 0;
        y = jd_to_dt(start).y;
        age = y - t.y;
    }
    for (int k = 0; k < 10; k++) {
        int p = mod(j[1] + dir * (k + 1), 60);
        if (k) str_cat(&s, SEP);
        if (!pure) str_printf(&s, "%d" SEP "%d" SEP, age + 10 * k, y + 10 * k);
        else str_cat(&s, SEP SEP);
        row14(&s, gz_gan(p), gz_zhi(p), stems, 0);
    }
    put_wide(out, s.p);
    str_free(&s);
    return 1;
}

EXPORT int SingleZhuPaipanListC(const char *tg, const char *dz, const char *nian, const char *yue,
                                const char *ri, const char *shi, const char *sex, const char *name, char *out) {
    int g = gan_index(tg), z = zhi_index(dz);
    int stems[4] = {gan_index(nian), gan_index(yue), gan_index(ri), gan_index(shi)};
    Str s = {0};
    (void)sex;
    put_utf8(out, "");
    if (jiazi(g, z) < 0 || stems[0] < 0 || stems[1] < 0 || stems[2] < 0 || stems[3] < 0) return 0;
    row15(&s, g, z, stems, name && (!strcmp(name, "日主") || !strcmp(name, "日柱")));
    put_utf8(out, s.p);
    str_free(&s);
    return 1;
}

EXPORT int yearGanzhiC(int year, char *out) {
    Str s = {0};
    pillar(&s, mod(year - 4, 60));
    put_utf8(out, s.p);
    str_free(&s);
    return 1;
}

EXPORT int XingzuoC(const char *date, char *out) {
    static const char *const SIGN[12] = {"摩羯座", "水瓶座", "双鱼座", "白羊座", "金牛座", "双子座",
                                         "巨蟹座", "狮子座", "处女座", "天秤座", "天蝎座", "射手座"};
    static const int START[12] = {20, 19, 21, 20, 21, 22, 23, 23, 23, 24, 23, 22}; /* first day of the next sign */
    DateTime t;
    put_utf8(out, "");
    if (!parse_datetime(date, &t)) return 0;
    put_utf8(out, SIGN[(t.d >= START[t.mo - 1] ? t.mo : t.mo - 1) % 12]);
    return 1;
}
