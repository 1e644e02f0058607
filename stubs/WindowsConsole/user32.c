/*
 * Stand-in for the two Windows console calls designorder makes: GetConsoleWindow (kernel32) and
 * ShowWindow (user32). There is no console window to hide here. Built as libuser32.so, which Mono
 * finds for user32.dll in the program's folder; Mono looks for kernel32's calls in the process
 * itself, so the library is also preloaded (LD_PRELOAD) to be found there.
 */
#include <stdint.h>

/* a console window's handle, never null, as on a console started by Windows */
intptr_t GetConsoleWindow(void)
{
    return 1;
}

/* nothing to show or hide; answers that the window was visible before */
int ShowWindow(intptr_t hWnd, int nCmdShow)
{
    return 1;
}
