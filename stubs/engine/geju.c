/* Stand-in for the closed engine LorlaviaBaziBasic.dll: GejusListC, the regular patterns (正格).
 * Input: 10 chars, the 年 月 日 时 and 胎元 pillars, and the sex (neither 胎元 nor sex changes the
 * regular patterns). Rules: a month branch that is the day stem's 禄 makes 建禄格, its 刃 (a yang
 * stem's 羊刃, a yin stem's 劫财 at its yang partner's 禄) makes 月刃格. Otherwise the hidden stems
 * of the month branch (本气, 中气, 余气, in this order) name a pattern by their ten god against
 * the day stem (比肩 and 劫财 name none); the first one revealed among the 年, 月 and 时 stems is
 * entered; every other one is a near miss with its reason.
 * Output: [Ruge]名；…；[/Ruge][Yisi]名；原因；…；[/Yisi], each list ending in ；. */
#include <stdio.h>
#include "common.h"

/* Pattern named by each ten god (index as SHISHEN); 比肩 and 劫财 name none. */
static const char *const GEJU[10] = {NULL, NULL, "食神格", "伤官格", "偏财格",
                                     "正财格", "七杀格", "正官格", "偏印格", "正印格"};

EXPORT int GejusListC(const char *NianYueRiShiTaiGZ, const char *Sex, char *output)
{
    int gan[5], zhi[5];
    if (parse_pillars(NianYueRiShiTaiGZ, gan, zhi, 5) < 4) { put_utf8(output, ""); return 0; }
    int d = gan[2], m = zhi[1];
    int ren = d % 2 == 0 ? (LU[d] + 1) % 12 : LU[d - 1];
    Str ruge = {0}, yisi = {0};
    const char *taken = NULL; /* why later pillars of the month are not taken */
    char why[64];

    if (m == LU[d] || m == ren) {
        str_printf(&ruge, "%s" SEP, m == LU[d] ? "建禄格" : "月刃格");
        snprintf(why, sizeof why, "月令%s为日主%s之%s，格已取%s", ZHI[m], GAN[d],
                 m == LU[d] ? "禄" : "刃", m == LU[d] ? "建禄" : "月刃");
        taken = why;
    }
    int h[3], n = canggan(m, h);
    for (int i = 0; i < n; i++) {
        const char *name = GEJU[shishen(d, h[i])];
        if (!name) continue;
        int shown = h[i] == gan[0] || h[i] == gan[1] || h[i] == gan[3];
        if (shown && !taken) {
            str_printf(&ruge, "%s" SEP, name);
            snprintf(why, sizeof why, "月令%s中%s%s先透，格已取%s", ZHI[m], GAN[h[i]],
                     WX[gan_wx(h[i])], name);
            taken = why;
        } else if (shown) {
            str_printf(&yisi, "%s" SEP "%s" SEP, name, taken);
        } else {
            str_printf(&yisi, "%s" SEP "月令%s中%s%s未透出天干" SEP, name, ZHI[m], GAN[h[i]],
                       WX[gan_wx(h[i])]);
        }
    }
    Str s = {0};
    str_printf(&s, "[Ruge]%s[/Ruge][Yisi]%s[/Yisi]", ruge.p ? ruge.p : "", yisi.p ? yisi.p : "");
    put_utf8(output, s.p);
    str_free(&s);
    str_free(&ruge);
    str_free(&yisi);
    (void)Sex;
    return 0;
}
