/*
 * Stand-in for Windows' user32.dll under Mono on Linux. Mono has no user32, so
 * the drag of the colour-correction panel (Form1.Label43_MouseDown) would throw
 * EntryPointNotFoundException. These three functions do nothing: on Windows the
 * real user32 moves the panel, here the press is simply ignored.
 * The build compiles this file into libuser32.so beside flower.exe.
 */
#include <stdint.h>

intptr_t SetCapture(intptr_t hWnd)
{
    return 0;
}

int ReleaseCapture(void)
{
    return 1;
}

intptr_t SendMessage(intptr_t hWnd, int msg, int wParam, int lParam)
{
    return 0;
}
