/* Stand-in for Windows' user32.dll under Mono on Linux, built into libuser32.so beside the exe.
 * SetClassLong and GetClassLong (the login window's shadow) do nothing. FindWindow treats as open
 * the window titles that the environment variable USER32_OPEN_WINDOWS names, separated by '|';
 * the handle of a window is its place in that list, from 1. SendMessage writes the window's title
 * and the message to standard error, so a run shows what would be sent where. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

int SetClassLong(void *hwnd, int index, int value) { return 0; }
int GetClassLong(void *hwnd, int index) { return 0; }

/* Copies the title of window hwnd into title; returns 0 when there is none. */
static int title_of(intptr_t hwnd, char *title, size_t size)
{
    const char *open = getenv("USER32_OPEN_WINDOWS");
    intptr_t place = 1;
    if (open == NULL || hwnd < 1)
        return 0;
    for (const char *start = open;; place++) {
        const char *end = strchr(start, '|');
        size_t length = end ? (size_t)(end - start) : strlen(start);
        if (place == hwnd) {
            if (length == 0 || length >= size)
                return 0;
            memcpy(title, start, length);
            title[length] = '\0';
            return 1;
        }
        if (end == NULL)
            return 0;
        start = end + 1;
    }
}

void *FindWindow(const char *class_name, const char *window_name)
{
    char title[1024];
    for (intptr_t hwnd = 1; title_of(hwnd, title, sizeof title); hwnd++)
        if (window_name != NULL && strcmp(title, window_name) == 0)
            return (void *)hwnd;
    return NULL;
}

intptr_t SendMessage(void *hwnd, int msg, intptr_t wparam, intptr_t lparam)
{
    char title[1024];
    if (!title_of((intptr_t)hwnd, title, sizeof title))
        return 0;
    const char *name = msg == 0x0302 ? "WM_PASTE" : msg == 0x0100 ? "WM_KEYDOWN" : msg == 0x0101 ? "WM_KEYUP" : "message";
    fprintf(stderr, "user32: SendMessage \"%s\" %s (0x%04x) %ld\n", title, name, msg, (long)wparam);
    return 1;
}
