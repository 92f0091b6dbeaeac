/* Stand-in for the closed engine LorlaviaBaziBasic.dll: calendar astronomy. Solar terms are the
 * instants when the sun's apparent longitude of date is a multiple of 15°: libnova gives the
 * geometric longitude referred to J2000 (VSOP87); precession to the date (IAU 2006 p_A), nutation
 * in longitude and annual aberration are added, and the instant is found by Newton iteration.
 * Lunar months begin on the Beijing day of a new moon (libnova's moon, nutated the same way);
 * the month holding 冬至 is 十一月, and a leap month is the first without 中气 in a span of 13. */
#include "calendar.h"
#include <ctype.h>
#include <stdio.h>
#include <math.h>
#include <libnova/solar.h>
#include <libnova/lunar.h>
#include <libnova/nutation.h>
#include <libnova/dynamical_time.h>
#include <libnova/julian_day.h>

#define TZ (8.0 / 24)

int parse_datetime(const char *s, DateTime *t) {
    int v[6] = {0}, n = 0;
    if (!s) return 0;
    while (*s && n < 6) {
        if (!isdigit((unsigned char)*s)) { s++; continue; }
        long x = 0;
        while (isdigit((unsigned char)*s) && x < 100000) x = x * 10 + (*s++ - '0');
        v[n++] = (int)x;
    }
    if (n < 3) return 0;
    *t = (DateTime){v[0], v[1], v[2], v[3], v[4], v[5]};
    return t->y >= 1 && t->y <= 9999 && t->mo >= 1 && t->mo <= 12 && t->d >= 1 &&
           t->d <= gl_month_days(t->y, t->mo) && t->h < 24 && t->mi < 60 && t->s < 60;
}

int gl_month_days(int y, int mo) {
    static const int d[12] = {31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31};
    if (mo < 1 || mo > 12) return 0;
    return d[mo - 1] + (mo == 2 && (y % 4 == 0 && (y % 100 != 0 || y % 400 == 0)));
}

long day_number(int y, int mo, int d) {
    int a = (14 - mo) / 12, yy = y + 4800 - a, m = mo + 12 * a - 3;
    return d + (153 * m + 2) / 5 + 365L * yy + yy / 4 - yy / 100 + yy / 400 - 32045;
}

double dt_to_jd(const DateTime *t) {
    return day_number(t->y, t->mo, t->d) - 0.5 + (t->h + t->mi / 60.0 + t->s / 3600.0) / 24;
}

DateTime jd_to_dt(double jd) {
    double m = floor((jd + 0.5) * 1440 + 0.5); /* minutes since JD 0 noon-shifted */
    long z = (long)floor(m / 1440);
    int min = (int)(m - z * 1440.0);
    long a = z + 32044, b = (4 * a + 3) / 146097, c = a - 146097 * b / 4;
    long d = (4 * c + 3) / 1461, e = c - 1461 * d / 4, mm = (5 * e + 2) / 153;
    DateTime t = {(int)(100 * b + d - 4800 + mm / 10), (int)(mm + 3 - 12 * (mm / 10)),
                  (int)(e - (153 * mm + 2) / 5 + 1), min / 60, min % 60, 0};
    return t;
}

void format_minute(double jd, char out[20]) {
    DateTime t = jd_to_dt(jd);
    snprintf(out, 20, "%04d/%02d/%02d %02d:%02d", t.y, t.mo, t.d, t.h, t.mi);
}

static double norm180(double a) {
    a = fmod(a, 360);
    if (a > 180) a -= 360;
    if (a <= -180) a += 360;
    return a;
}

/* ΔT (TT − UT, seconds): Espenak & Meeus polynomials for 1900-2150 (libnova's own estimate is a
 * minute off today), libnova's elsewhere */
static double delta_t(double jd) {
    double y = 2000 + (jd - 2451544.5) / 365.2425, t;
    if (y < 1900 || y >= 2150) return ln_get_dynamical_time_diff(jd);
    if (y < 1920) t = y - 1900, t = -2.79 + 1.494119 * t - 0.0598939 * t * t + 0.0061966 * t * t * t - 0.000197 * t * t * t * t;
    else if (y < 1941) t = y - 1920, t = 21.20 + 0.84493 * t - 0.0761 * t * t + 0.0020936 * t * t * t;
    else if (y < 1961) t = y - 1950, t = 29.07 + 0.407 * t - t * t / 233 + t * t * t / 2547;
    else if (y < 1986) t = y - 1975, t = 45.45 + 1.067 * t - t * t / 260 - t * t * t / 718;
    else if (y < 2005) t = y - 2000, t = 63.86 + t * (0.3345 + t * (-0.060374 + t * (0.0017275 + t * (0.000651814 + t * 0.00002373599))));
    else if (y < 2050) t = y - 2000, t = 62.92 + 0.32217 * t + 0.005589 * t * t;
    else t = -20 + 32 * ((y - 1820) / 100) * ((y - 1820) / 100) - 0.5628 * (2150 - y);
    return t;
}

/* apparent longitude of date and the nutation used (degrees), at local JD; *moon gets the moon's
 * (ELP 2000-82B, J2000 like VSOP87, so precessed and nutated the same way) */
static double apparent(double jd, double *dpsi, double *eps, double *moon) {
    double jde = jd - TZ + delta_t(jd) / 86400, T = (jde - 2451545.0) / 36525;
    struct ln_helio_posn p;
    struct ln_nutation n;
    ln_get_solar_geom_coords(jde, &p);
    ln_get_nutation(jde, &n);
    double prec = (5028.796195 * T + 1.1054348 * T * T) / 3600;
    if (dpsi) *dpsi = n.longitude;
    if (eps) *eps = n.ecliptic;
    if (moon) {
        struct ln_lnlat_posn m;
        ln_get_lunar_ecl_coords(jde, &m, 1e-8);
        *moon = fmod(m.lng + prec + n.longitude + 720, 360);
    }
    return fmod(p.L + prec + n.longitude - 20.4898 / 3600 / p.R + 720, 360);
}

double solar_term(int year, int k) {
    double target = fmod(285 + 15 * k, 360);
    double jd = day_number(year, 1, 6) + k * 15.218;
    for (int i = 0; i < 30; i++) {
        double d = norm180(target - apparent(jd, NULL, NULL, NULL));
        jd += d / 360 * 365.2422;
        if (fabs(d) < 1e-7) break;
    }
    return jd;
}

double lichun(int year) { return solar_term(year, 2); }

void jie_around(double jd, double *prev, double *next, int *month) {
    DateTime t = jd_to_dt(jd);
    double last = solar_term(t.y - 1, 22); /* 大雪 of the year before */
    int lastk = 22;
    for (int y = t.y; y <= t.y + 1; y++)
        for (int k = 0; k < 24; k += 2) {
            double j = solar_term(y, k);
            if (j > jd) {
                *prev = last;
                *next = j;
                *month = (lastk / 2 + 1) % 12; /* 小寒 opens 丑 (1), 立春 寅 (2) … */
                return;
            }
            last = j;
            lastk = k;
        }
}

double equation_of_time(double jd) {
    double dpsi, eps, jde = jd - TZ + delta_t(jd) / 86400, T = (jde - 2451545.0) / 36525;
    double lam = apparent(jd, &dpsi, &eps, NULL) * M_PI / 180, e = eps * M_PI / 180;
    double L0 = fmod(280.4664567 + 36000.76982779 * T + 0.0003032028 * T * T, 360);
    double ra = atan2(cos(e) * sin(lam), cos(lam)) * 180 / M_PI;
    return 4 * norm180(L0 - 0.0057183 - ra + dpsi * cos(e));
}

/* ---- lunar months ---- */

static long day_of(double jd) { return (long)floor(jd + 0.5); }

/* the new moon nearest jd (the moon's apparent longitude equals the sun's); v, the moon's gain in
 * degrees a day, starts at the mean and is then taken by secant */
static double new_moon(double jd) {
    double v = 360 / 29.530589, moon, d, pj = 0, pd = 0;
    for (int i = 0; i < 30; i++, pj = jd, pd = d, jd += d / v) {
        d = norm180(apparent(jd, NULL, NULL, &moon) - moon);
        if (fabs(d) < 1e-6) break;
        if (i) v = (pd - d) / (jd - pj);
    }
    return jd;
}

/* The months from the 十一月 holding 冬至 of year y − 1 to the next 十一月 (n = 12 or 13), the day
 * numbers of their first days (start[n] = the next 十一月's) and, if n = 13, the leap month: the
 * first one holding no 中气. The last two spans are kept. */
typedef struct { int y, n, leap; long start[14]; } Span;

static const Span *span(int y) {
    static Span cache[2];
    Span *s = &cache[y & 1];
    if (s->n && s->y == y) return s;
    double w = solar_term(y - 1, 23), nm = new_moon(w);
    if (day_of(nm) > day_of(w)) nm = new_moon(nm - 29.53);
    for (int i = 0; i < 14; i++, nm = new_moon(nm + 29.53)) s->start[i] = day_of(nm);
    s->y = y, s->n = 12 + (s->start[13] <= day_of(solar_term(y, 23))), s->leap = 0;
    long q[12];
    for (int j = 0; s->n == 13 && j < 12; j++) q[j] = day_of(solar_term(y, 2 * j + 1));
    for (int i = 1, j = 0; s->n == 13 && !s->leap; i++) {
        if (q[j] >= s->start[i + 1]) s->leap = i;
        while (j < 11 && q[j] < s->start[i + 1]) j++;
    }
    return s;
}

/* lunar year, month and leap flag of month i of a span */
static void month_of(const Span *s, int i, Lunar *l) {
    int k = i - (s->leap && i >= s->leap);
    l->leap = s->leap && i == s->leap;
    l->month = (k + 10) % 12 + 1;
    l->year = s->y - (k < 2);
    l->cycle = ((l->year - 4) % 60 + 60) % 60;
}

int gl_to_lunar(int y, int mo, int d, Lunar *l) {
    if (y < 1 || mo < 1 || mo > 12 || d < 1 || d > gl_month_days(y, mo)) return 0;
    long n = day_number(y, mo, d);
    const Span *s = span(y);
    if (n >= s->start[s->n]) s = span(y + 1);
    int i = s->n - 1;
    while (s->start[i] > n) i--;
    month_of(s, i, l);
    l->day = (int)(n - s->start[i] + 1);
    return 1;
}

/* days of a lunar month (0 if there is no such month); *start gets its first day's number */
static int month_at(int year, int month, int leap, long *start) {
    if (year <= 0 || year >= 9000 || month < 1 || month > 12) return 0;
    const Span *s = span(month >= 11 ? year + 1 : year);
    Lunar l;
    for (int i = 0; i < s->n; i++) {
        month_of(s, i, &l);
        if (l.year == year && l.month == month && l.leap == (leap != 0))
            return *start = s->start[i], (int)(s->start[i + 1] - s->start[i]);
    }
    return 0;
}

int lunar_to_gl(int year, int month, int day, int leap, int *y, int *mo, int *d) {
    long start;
    if (day < 1 || day > month_at(year, month, leap, &start)) return 0;
    DateTime t = jd_to_dt(start + day - 1);
    *y = t.y, *mo = t.mo, *d = t.d;
    return 1;
}

int lunar_month_days(int year, int month, int leap) {
    long start;
    return month_at(year, month, leap, &start);
}
