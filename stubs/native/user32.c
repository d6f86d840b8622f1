/* Stands in for Windows' user32.dll: the entry points the code DllImports from it (004 Program.cs:
 * GetForegroundWindow, GetWindowThreadProcessId; 008 HourGlass.cs: SendMessage, CharSet Ansi), built as
 * libuser32.so. Here there are no Windows windows, so they answer as Windows does for no window or an
 * unknown window handle. Error codes go to errno (Marshal.GetLastWin32Error() under Mono). */
#include <errno.h>
#include <stdint.h>
#include <unistd.h>

#define ERROR_INVALID_WINDOW_HANDLE 1400

/* The foreground window is taken to be the terminal's, owned by the process that started this one: its handle
 * is that process id. (With no window, Windows would give 004 process id 0, its Idle process; Mono has none.) */
void *GetForegroundWindow(void)
{
    return (void *)(intptr_t)getppid();
}

uint32_t GetWindowThreadProcessId(void *hWnd, uint32_t *processId)
{
    if (hWnd == 0) { errno = ERROR_INVALID_WINDOW_HANDLE; return 0; }
    if (processId) *processId = (uint32_t)(intptr_t)hWnd;
    return (uint32_t)(intptr_t)hWnd; /* its main thread's id is the process id */
}

intptr_t SendMessageA(void *hWnd, int32_t msg, intptr_t wParam, intptr_t lParam)
{
    errno = ERROR_INVALID_WINDOW_HANDLE;
    return 0;
}
