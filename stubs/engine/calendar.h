/* Stand-in for the closed engine LorlaviaBaziBasic.dll: calendar and solar-term helpers
 * (calendar.c). Moments are Julian days of Beijing civil time (UTC+8), "local JD". */
#ifndef CALENDAR_H
#define CALENDAR_H

typedef struct { int y, mo, d, h, mi, s; } DateTime;

/* Parses "yyyy/MM/dd HH:mm:ss" (any non-digit separators; time optional); 0 on failure. */
int parse_datetime(const char *text, DateTime *t);
double dt_to_jd(const DateTime *t);
DateTime jd_to_dt(double jd);                 /* rounded to the minute */
void format_minute(double jd, char out[20]);  /* "yyyy/MM/dd HH:mm" */
long day_number(int y, int mo, int d);        /* Julian day number of a civil date */
int gl_month_days(int y, int mo);

double solar_term(int year, int k);           /* term k of the Gregorian year: 0 小寒 … 23 冬至 */
double lichun(int year);                      /* 立春 of a Gregorian year */
/* The 节 at or before jd and the one after it; *month gets the month branch the first opens. */
void jie_around(double jd, double *prev, double *next, int *month);
double equation_of_time(double jd);           /* minutes, apparent minus mean solar time */

/* Lunar calendar (Beijing time): months from new moons, leap months by the 中气 rule. */
typedef struct { int year, month, leap, day, cycle; } Lunar; /* year = Gregorian year it starts in */
int gl_to_lunar(int y, int mo, int d, Lunar *l);
int lunar_to_gl(int year, int month, int day, int leap, int *y, int *mo, int *d);
int lunar_month_days(int year, int month, int leap); /* 0 if there is no such month */

#endif
