/*
 * Host stand-in (stubs/): the user32.dll functions that WhiteMacro's playback declares with
 * DllImport("user32.dll"), done on an X server with XTest and Xlib. The build makes it
 * libuser32.so beside WhiteMacro.exe, where Mono resolves "user32.dll" to it.
 * A Windows scan code plus 8 is the X keycode; a wheel delta of 120 is one click of button 4 or 5.
 */
#include <X11/Xlib.h>
#include <X11/Xatom.h>
#include <X11/extensions/XTest.h>

#define MOUSEEVENTF_LEFTDOWN  0x0002
#define MOUSEEVENTF_LEFTUP    0x0004
#define MOUSEEVENTF_RIGHTDOWN 0x0008
#define MOUSEEVENTF_RIGHTUP   0x0010
#define MOUSEEVENTF_WHEEL     0x0800
#define KEYEVENTF_KEYUP       0x0002
#define SW_MAXIMIZE 3
#define SW_MINIMIZE 6
#define WM_CLOSE 0x0010

static Display *display(void)
{
    static Display *dpy = NULL;
    if (dpy == NULL) dpy = XOpenDisplay(NULL);
    return dpy;
}

int SetCursorPos(int x, int y)
{
    Display *dpy = display();
    if (dpy == NULL) return 0;
    XTestFakeMotionEvent(dpy, -1, x, y, CurrentTime);
    XSync(dpy, False);
    return 1;
}

/* With a window manager; a bare Xvfb has none. */
static int has_window_manager(Display *dpy)
{
    return XGetSelectionOwner(dpy, XInternAtom(dpy, "WM_S0", False)) != None;
}

/* The top-level window (a child of the root) under the pointer. */
static Window window_under_pointer(Display *dpy)
{
    Window root, child;
    int rx, ry, wx, wy;
    unsigned int mask;
    XQueryPointer(dpy, DefaultRootWindow(dpy), &root, &child, &rx, &ry, &wx, &wy, &mask);
    return child;
}

void mouse_event(unsigned int flags, unsigned int dx, unsigned int dy, unsigned int data, unsigned long extra)
{
    Display *dpy = display();
    if (dpy == NULL) return;
    /* A press activates the window under it, as on Windows; without a window manager do it here. */
    if ((flags & (MOUSEEVENTF_LEFTDOWN | MOUSEEVENTF_RIGHTDOWN)) && !has_window_manager(dpy)) {
        Window w = window_under_pointer(dpy);
        if (w != None) XSetInputFocus(dpy, w, RevertToPointerRoot, CurrentTime);
    }
    if (flags & MOUSEEVENTF_LEFTDOWN) XTestFakeButtonEvent(dpy, 1, True, CurrentTime);
    if (flags & MOUSEEVENTF_LEFTUP) XTestFakeButtonEvent(dpy, 1, False, CurrentTime);
    if (flags & MOUSEEVENTF_RIGHTDOWN) XTestFakeButtonEvent(dpy, 3, True, CurrentTime);
    if (flags & MOUSEEVENTF_RIGHTUP) XTestFakeButtonEvent(dpy, 3, False, CurrentTime);
    if (flags & MOUSEEVENTF_WHEEL) {
        int delta = (int)data;
        unsigned int button = (delta > 0) ? 4 : 5;
        int clicks = (delta > 0 ? delta : -delta) / 120;
        for (int i = 0; i < clicks; i++) {
            XTestFakeButtonEvent(dpy, button, True, CurrentTime);
            XTestFakeButtonEvent(dpy, button, False, CurrentTime);
        }
    }
    XSync(dpy, False);
}

void keybd_event(unsigned char vk, unsigned char scan, unsigned int flags, unsigned long extra)
{
    Display *dpy = display();
    if (dpy == NULL || scan == 0) return;
    XTestFakeKeyEvent(dpy, scan + 8, (flags & KEYEVENTF_KEYUP) ? False : True, CurrentTime);
    XSync(dpy, False);
}

/* The top-level window (a child of the root) that holds the input focus. */
void *GetForegroundWindow(void)
{
    Display *dpy = display();
    Window focus, root, parent, *children;
    unsigned int count;
    int revert;
    if (dpy == NULL) return 0;
    XGetInputFocus(dpy, &focus, &revert);
    if (focus == PointerRoot) focus = window_under_pointer(dpy);
    if (focus == None) return 0;
    for (;;) {
        if (!XQueryTree(dpy, focus, &root, &parent, &children, &count)) return 0;
        if (children != NULL) XFree(children);
        if (parent == root || parent == None) break;
        focus = parent;
    }
    return (void *)focus;
}

int ShowWindow(void *hwnd, int cmd)
{
    Display *dpy = display();
    Window w = (Window)hwnd;
    int screen;
    if (dpy == NULL || w == 0) return 0;
    screen = DefaultScreen(dpy);
    if (cmd == SW_MAXIMIZE) {
        XMoveResizeWindow(dpy, w, 0, 0, DisplayWidth(dpy, screen), DisplayHeight(dpy, screen));
    } else if (cmd == SW_MINIMIZE) {
        /* With a window manager iconify; with none (a bare Xvfb) unmap the window. */
        if (has_window_manager(dpy)) XIconifyWindow(dpy, w, screen);
        else XUnmapWindow(dpy, w);
    } else {
        return 0;
    }
    XSync(dpy, False);
    return 1;
}

int PostMessage(void *hwnd, unsigned int msg, unsigned long wparam, long lparam)
{
    Display *dpy = display();
    XEvent ev = { 0 };
    if (dpy == NULL || hwnd == 0 || msg != WM_CLOSE) return 0;
    ev.xclient.type = ClientMessage;
    ev.xclient.window = (Window)hwnd;
    ev.xclient.message_type = XInternAtom(dpy, "WM_PROTOCOLS", False);
    ev.xclient.format = 32;
    ev.xclient.data.l[0] = XInternAtom(dpy, "WM_DELETE_WINDOW", False);
    ev.xclient.data.l[1] = CurrentTime;
    XSendEvent(dpy, (Window)hwnd, False, NoEventMask, &ev);
    XSync(dpy, False);
    return 1;
}
