/* Stand-in for user32.dll under Mono on X11 (mapped by WebUI.exe.config): the two calls MainForm makes to
   move its borderless window with the mouse and to minimize it. */
#include <X11/Xlib.h>
#include <X11/Xutil.h>
#include <stdint.h>
#include <unistd.h>

static Display *dpy;

static int open_display(void) { if (!dpy) dpy = XOpenDisplay(NULL); return dpy != NULL; }

/* The top-level window that holds the WinForms window. */
static Window top_of(Window w)
{
    Window root, parent, *kids;
    unsigned n;
    while (XQueryTree(dpy, w, &root, &parent, &kids, &n)) {
        if (kids) XFree(kids);
        if (parent == root) break;
        w = parent;
    }
    return w;
}

int ReleaseCapture(void)
{
    if (!open_display()) return 0;
    XUngrabPointer(dpy, CurrentTime);
    XFlush(dpy);
    return 1;
}

intptr_t SendMessage(intptr_t hwnd, int msg, intptr_t wparam, intptr_t lparam)
{
    (void)lparam;
    if (!open_display()) return 0;
    Window w = top_of((Window)hwnd);
    if (msg == 0x0112 && (wparam & 0xFFF0) == 0xF020) { /* WM_SYSCOMMAND SC_MINIMIZE */
        XIconifyWindow(dpy, w, DefaultScreen(dpy));
        XFlush(dpy);
    } else if (msg == 0x00A1 && wparam == 2) { /* WM_NCLBUTTONDOWN on the caption: follow the pointer until the button is released */
        Window r, c;
        int sx, sy, x, y, rx, ry;
        unsigned mask;
        XWindowAttributes a;
        XGetWindowAttributes(dpy, w, &a);
        XQueryPointer(dpy, w, &r, &c, &sx, &sy, &x, &y, &mask);
        rx = sx; ry = sy;
        while (mask & Button1Mask) {
            XMoveWindow(dpy, w, a.x + rx - sx, a.y + ry - sy);
            XFlush(dpy);
            usleep(10000);
            XQueryPointer(dpy, w, &r, &c, &rx, &ry, &x, &y, &mask);
        }
        XMoveWindow(dpy, w, a.x + rx - sx, a.y + ry - sy);
        XFlush(dpy);
    }
    return 0;
}
