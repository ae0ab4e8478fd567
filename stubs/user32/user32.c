/*
 * Stand-in for two functions of Windows' user32.dll, for running under Mono on X11.
 * Built into libuser32.so beside the program (stubs/user32/user32.targets), where Mono finds
 * it for DllImport("user32.dll").
 *
 * keybd_event sends the key through the XTest extension, so it reaches the window that X gives
 * keys to. GetKeyState answers as Windows does: a key-down sent here is not yet seen by the
 * program until that key's key-up is sent, so until then the key reads as it was before.
 */
#include <X11/Xlib.h>
#include <X11/XKBlib.h>
#include <X11/keysym.h>
#include <X11/extensions/XTest.h>

#define KEYEVENTF_KEYUP 0x2
#define VK_CAPITAL 0x14

static Display *display;
static unsigned char pending[256];
static int caps_before;

static int caps_locked(Display *dpy)
{
    XkbStateRec xkb;
    XkbGetState(dpy, XkbUseCoreKbd, &xkb);
    return (xkb.locked_mods & LockMask) != 0;
}

static Display *get_display(void)
{
    if (!display)
        display = XOpenDisplay(NULL);
    return display;
}

static KeySym keysym_of(int vk)
{
    if (vk >= 'A' && vk <= 'Z')
        return XK_a + (vk - 'A');
    if (vk >= '0' && vk <= '9')
        return XK_0 + (vk - '0');
    switch (vk) {
    case 0x08: return XK_BackSpace;
    case 0x09: return XK_Tab;
    case 0x0D: return XK_Return;
    case 0x10: case 0xA0: return XK_Shift_L;
    case 0xA1: return XK_Shift_R;
    case VK_CAPITAL: return XK_Caps_Lock;
    case 0xBA: return XK_semicolon;
    case 0xBB: return XK_equal;
    case 0xBC: return XK_comma;
    case 0xBD: return XK_minus;
    case 0xBE: return XK_period;
    case 0xBF: return XK_slash;
    case 0xC0: return XK_grave;
    case 0xDB: return XK_bracketleft;
    case 0xDC: return XK_backslash;
    case 0xDD: return XK_bracketright;
    case 0xDE: return XK_apostrophe;
    default: return NoSymbol;
    }
}

void keybd_event(int vk, unsigned char scan, unsigned int flags, unsigned int extra)
{
    Display *dpy = get_display();
    KeySym sym = keysym_of(vk & 0xFF);
    KeyCode code;
    if (!dpy || sym == NoSymbol || !(code = XKeysymToKeycode(dpy, sym)))
        return;
    int down = !(flags & KEYEVENTF_KEYUP);
    if (down && (vk & 0xFF) == VK_CAPITAL)
        caps_before = caps_locked(dpy);
    pending[vk & 0xFF] = down;
    XTestFakeKeyEvent(dpy, code, down, CurrentTime);
    XFlush(dpy);
}

short GetKeyState(int vk)
{
    Display *dpy = get_display();
    KeySym sym = keysym_of(vk & 0xFF);
    KeyCode code;
    char keys[32];
    short state = 0;
    if (!dpy || sym == NoSymbol || !(code = XKeysymToKeycode(dpy, sym)))
        return 0;
    XQueryKeymap(dpy, keys);
    if ((keys[code / 8] & (1 << (code % 8))) && !pending[vk & 0xFF])
        state |= (short)0x8000;
    if (vk == VK_CAPITAL && (pending[VK_CAPITAL] ? caps_before : caps_locked(dpy)))
        state |= 1;
    return state;
}
