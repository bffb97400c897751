/* Stand-in for Windows' User32.dll: GetLastInputInfo from the X server's idle counter (libXss),
   on CLOCK_MONOTONIC_COARSE, the clock Environment.TickCount reads here. */
#include <stdint.h>
#include <time.h>
#include <X11/extensions/scrnsaver.h>

typedef struct { uint32_t cbSize, dwTime; } LastInput;

int GetLastInputInfo(LastInput *plii)
{
    static Display *display;
    XScreenSaverInfo info;
    struct timespec now;
    if (!display && !(display = XOpenDisplay(NULL)))
        return 0;
    if (!XScreenSaverQueryInfo(display, DefaultRootWindow(display), &info))
        return 0;
    clock_gettime(CLOCK_MONOTONIC_COARSE, &now);
    plii->dwTime = (uint32_t)(now.tv_sec * 1000 + now.tv_nsec / 1000000 - info.idle);
    return 1;
}
