/* Stand-in for Windows' user32.dll, which these machines lack: a plain table of
 * window longs for TaskBarMenu's GetWindowLong/SetWindowLong, built to libuser32.so.
 * It keeps one int per window handle and index; nothing reaches a real window. */
#include <stdlib.h>

struct window_long { void *hwnd; int index; int value; struct window_long *next; };

static struct window_long *longs;

static struct window_long *find(void *hwnd, int index)
{
    struct window_long *l;
    for (l = longs; l; l = l->next)
        if (l->hwnd == hwnd && l->index == index)
            return l;
    return NULL;
}

int GetWindowLong(void *hwnd, int index)
{
    struct window_long *l = find(hwnd, index);
    return l ? l->value : 0;
}

int SetWindowLong(void *hwnd, int index, int value)
{
    struct window_long *l = find(hwnd, index);
    int previous;
    if (!l) {
        l = calloc(1, sizeof *l);
        l->hwnd = hwnd;
        l->index = index;
        l->next = longs;
        longs = l;
    }
    previous = l->value;
    l->value = value;
    return previous;
}
