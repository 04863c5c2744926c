/* Stand-in for Windows' user32: the keys held down on the X display. */
#include <X11/Xlib.h>
#include <X11/keysym.h>
short GetAsyncKeyState(long vKey)
{
    static Display *display;
    char keys[32];
    if (!display)
        display = XOpenDisplay(0);
    KeyCode code = XKeysymToKeycode(display, vKey > 36 && vKey < 41 ? XK_Left + vKey - 37 : vKey > 95 && vKey < 106 ? XK_KP_0 + vKey - 96 : vKey);
    XQueryKeymap(display, keys);
    return keys[code / 8] >> code % 8 & 1;
}
