/* Stand-in for the two Windows kernel32.dll calls that KDS makes (GetLocalTime, SetLocalTime),
 * built as libkernel32.so beside KDS.exe; App.config maps kernel32.dll to it under Mono.
 * SetLocalTime only checks the date and time it is given: it never changes the machine's clock. */
#include <sys/time.h>
#include <time.h>

typedef struct
{
    unsigned short wYear;
    unsigned short wMonth;
    unsigned short wDayOfWeek;
    unsigned short wDay;
    unsigned short wHour;
    unsigned short wMinute;
    unsigned short wSecond;
    unsigned short wMilliseconds;
} SYSTEMTIME;

void GetLocalTime(SYSTEMTIME *st)
{
    struct timeval tv;
    struct tm agora;
    gettimeofday(&tv, NULL);
    localtime_r(&tv.tv_sec, &agora);
    st->wYear = (unsigned short)(agora.tm_year + 1900);
    st->wMonth = (unsigned short)(agora.tm_mon + 1);
    st->wDayOfWeek = (unsigned short)agora.tm_wday;
    st->wDay = (unsigned short)agora.tm_mday;
    st->wHour = (unsigned short)agora.tm_hour;
    st->wMinute = (unsigned short)agora.tm_min;
    st->wSecond = (unsigned short)agora.tm_sec;
    st->wMilliseconds = (unsigned short)(tv.tv_usec / 1000);
}

int SetLocalTime(const SYSTEMTIME *st)
{
    static const int diasMes[] = { 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };
    int dias;
    if (st == NULL || st->wYear < 1601 || st->wYear > 30827 || st->wMonth < 1 || st->wMonth > 12)
        return 0;
    dias = diasMes[st->wMonth - 1];
    if (st->wMonth == 2 && ((st->wYear % 4 == 0 && st->wYear % 100 != 0) || st->wYear % 400 == 0))
        dias = 29;
    if (st->wDay < 1 || st->wDay > dias || st->wHour > 23 || st->wMinute > 59 || st->wSecond > 59
        || st->wMilliseconds > 999)
        return 0;
    return 1;
}
