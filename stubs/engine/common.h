/* Stand-in for the closed engine LorlaviaBaziBasic.dll: tables and helpers shared by every
 * source file of the stand-in (stems, branches, elements, ten gods, twelve stages, 纳音, 旬空,
 * hidden stems, pillar rows, UTF-8 reading and the output writers). */
#ifndef COMMON_H
#define COMMON_H

#include <stddef.h>
#include <stdint.h>

#define EXPORT __attribute__((visibility("default")))

extern const char *const GAN[10];        /* 甲乙丙丁戊己庚辛壬癸 */
extern const char *const ZHI[12];        /* 子丑寅卯辰巳午未申酉戌亥 */
extern const char *const WX[5];          /* 木火土金水 (element index: stem g -> g/2) */
extern const char *const SHISHEN[10];    /* 比肩 劫财 食神 伤官 偏财 正财 七杀 正官 偏印 正印 */
extern const char *const ZHANGSHENG[12]; /* 长生 沐浴 冠带 临官 帝旺 衰 病 死 墓 绝 胎 养 */
extern const char *const SHENGXIAO[12];  /* 鼠 牛 虎 … 猪, by branch */
extern const int LU[10];                 /* branch of each stem's 禄 (寅 for 甲 …) */

/* UTF-8: read one code point at *p and advance *p; returns 0 at the end of the string. */
uint32_t utf8_next(const char **p);
/* Index of the stem / branch that the first character of s is, or -1 (NULL and "" give -1). */
int gan_index(const char *s);
int zhi_index(const char *s);
/* Same for a code point. */
int gan_of_cp(uint32_t cp);
int zhi_of_cp(uint32_t cp);
/* Reads up to max pillars (stem then branch) from s into gan[]/zhi[]; returns how many
 * complete pillars were read before the first character that is not the expected one. */
int parse_pillars(const char *s, int *gan, int *zhi, int max);
/* Reads the twelve pillars of a 24-char text; ok[j] is 0 where pillar j is not a stem and a branch. */
void parse_twelve(const char *s, int gan[12], int zhi[12], int ok[12]);

int gan_wx(int g);                      /* element index 0..4 of a stem */
int zhi_wx(int z);                      /* element index 0..4 of a branch (its own element) */
int shishen(int day_gan, int other);    /* index into SHISHEN of stem `other` against the day stem */
int zhangsheng(int gan, int zhi);       /* index into ZHANGSHENG; yin stems run backward */
int jiazi(int gan, int zhi);            /* 0..59 (甲子 = 0), -1 if the parities differ */
const char *nayin(int gan, int zhi);    /* e.g. 海中金, "" if not a pillar */
void xunkong(int gan, int zhi, int out[2]); /* the two void branches of the pillar's decade */
int canggan(int zhi, int out[3]);       /* hidden stems 本气, 中气, 余气; returns their count 1..3 */
int wuhudun(int year_gan, int month_zhi); /* month stem, 寅 month first */
int wushudun(int day_gan, int hour_zhi);  /* hour stem, 子 hour first */
void wuxing_count(const char *s, int cnt[5]); /* elements of every stem/branch character in s */

/* Growing UTF-8 text buffer. */
typedef struct { char *p; size_t len, cap; } Str;
void str_cat(Str *s, const char *t);
void str_printf(Str *s, const char *fmt, ...) __attribute__((format(printf, 2, 3)));
void str_free(Str *s);

/* Writers for the output buffers: narrow UTF-8 (out may be NULL) and wide UTF-16LE. */
void put_utf8(char *out, const char *utf8);
void put_wide(uint16_t *out, const char *utf8);

/* Appends one detailed pillar row (14 fields, shared layout) without a leading or trailing
 * separator: stems[4] are the natal 年 月 日 时 stems; is_day marks the day pillar itself. */
void row14(Str *s, int gan, int zhi, const int stems[4], int is_day);
/* 15 fields: row14 plus the 生肖 of the branch. */
void row15(Str *s, int gan, int zhi, const int stems[4], int is_day);

#define SEP "；"

#endif
