/* Stand-in for the Windows DLL entry points that ipchange P/Invokes (kernel32 SetComputerNameEx;
 * user32 RegisterHotKey, UnregisterHotKey, FindWindow, FindWindowEx, SendMessage).
 * Each call appends one line to $STANDIN_STATE/calls.log. Build: gcc -shared -fPIC -o libwinstub.so winstub.c */
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>

static void logcall(const char *fmt, ...)
{
    const char *dir = getenv("STANDIN_STATE");
    char path[4096];
    FILE *f;
    va_list ap;
    if (!dir || !*dir)
        return;
    snprintf(path, sizeof path, "%s/calls.log", dir);
    f = fopen(path, "a");
    if (!f)
        return;
    va_start(ap, fmt);
    vfprintf(f, fmt, ap);
    va_end(ap);
    fputc('\n', f);
    fclose(f);
}

#define S(s) ((s) ? (s) : "(null)")

int SetComputerNameEx(int type, const char *name)
{
    logcall("SetComputerNameEx %d %s", type, S(name));
    return 1;
}

int RegisterHotKey(void *hwnd, int id, unsigned mods, unsigned vk)
{
    logcall("RegisterHotKey %p %d %u %u", hwnd, id, mods, vk);
    return 1;
}

int UnregisterHotKey(void *hwnd, int id)
{
    logcall("UnregisterHotKey %p %d", hwnd, id);
    return 1;
}

void *FindWindow(const char *cls, const char *title)
{
    logcall("FindWindow %s %s", S(cls), S(title));
    return NULL;
}

void *FindWindowEx(void *parent, void *after, const char *cls, const char *title)
{
    logcall("FindWindowEx %p %p %s %s", parent, after, S(cls), S(title));
    return NULL;
}

long SendMessage(void *hwnd, unsigned msg, long w, long l)
{
    logcall("SendMessage %p %u %ld %ld", hwnd, msg, w, l);
    return 0;
}
