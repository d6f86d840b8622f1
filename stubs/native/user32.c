/* Stands in for Windows' user32.dll: the entry points the code DllImports from it (004 Program.cs:
 * GetForegroundWindow, GetWindowThreadProcessId; 008 HourGlass.cs: SendMessage, CharSet Ansi), built as
 * libuser32.so. Here there are no Windows windows, so they answer as Windows does for no window or an
 * unknown window handle. Error codes go to errno (Marshal.GetLastWin32Error() under Mono). */
#include <errno.h>
#include <stdint.h>

#define ERROR_INVALID_WINDOW_HANDLE 1400

void *GetForegroundWindow(void)
{
    return 0;
}

uint32_t GetWindowThreadProcessId(void *hWnd, uint32_t *processId)
{
    errno = ERROR_INVALID_WINDOW_HANDLE;
    return 0;
}

intptr_t SendMessageA(void *hWnd, int32_t msg, intptr_t wParam, intptr_t lParam)
{
    errno = ERROR_INVALID_WINDOW_HANDLE;
    return 0;
}
