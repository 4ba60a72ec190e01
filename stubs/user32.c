/* Stand-in for the Windows calls that frmMain declares from user32.dll, for Mono on Linux, where
   there is no user32. Built into libuser32.so beside FlexInfo.exe, where Mono finds it for
   user32.dll. There are no Windows windows here, so the calls change nothing. */
#include <string.h>

typedef struct { int left, top, right, bottom; } RECT;

unsigned int GetDpiForWindow(void *hwnd) { return 96; }   /* the standard DPI, a scale of 1 */
int SendMessage(void *hwnd, int msg, int wparam, int lparam) { return 0; }
int ReleaseCapture(void) { return 1; }
int SetWindowLong(void *hwnd, int index, int value) { return 0; }
void *SetParent(void *child, void *parent) { return 0; }
int GetWindowLong(void *hwnd, int index) { return 0; }

/* There is no host window, so its rectangle is empty. */
int GetWindowRect(void *hwnd, RECT *rect)
{
    memset(rect, 0, sizeof *rect);
    return 0;
}
