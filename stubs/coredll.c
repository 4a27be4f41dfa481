/*
 * Stand-in for coredll.dll, the Windows CE system library, with only the functions that
 * src/Utilities.cs imports and the program calls (nothing calls GetDeviceCaps). The build
 * compiles it into libcoredll.so, which Mono loads for DllImport("coredll.dll").
 */
#include <X11/Xlib.h>

/* The cursor handle that SetCursor made current; 0 is no cursor. */
static int current_cursor = 0;

/* There are no cursor resources here, so the cursor id itself serves as its handle. */
int LoadCursor(int zero_value, int cursor_id)
{
    return cursor_id;
}

/* Makes the handle current and returns the one before. */
int SetCursor(int cursor_handle)
{
    int before = current_cursor;
    current_cursor = cursor_handle;
    return before;
}

/* SM_CXSCREEN (0) and SM_CYSCREEN (1) are the size of the X screen the program runs on; any other
   index, or no display, gives 0. */
int GetSystemMetrics(int index)
{
    Display *display = XOpenDisplay(NULL);
    int value = 0;

    if (display == NULL)
        return 0;
    if (index == 0)
        value = DisplayWidth(display, DefaultScreen(display));
    else if (index == 1)
        value = DisplayHeight(display, DefaultScreen(display));
    XCloseDisplay(display);
    return value;
}
