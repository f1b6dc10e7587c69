/*
 * Stand-in for Windows' user32.dll, which does not exist off Windows.
 * Built with gcc into libuser32.so beside inTouch.exe (see src/inTouch.csproj); Mono then takes
 * every user32 call from here, so this holds each one the program calls, and only those.
 * Hotkey registration succeeds (no hotkey is delivered), SetForegroundWindow remembers the window
 * that GetForegroundWindow returns, and the other calls do nothing.
 */
#include <stdint.h>

static intptr_t foreground;

int RegisterHotKey(intptr_t hwnd, int id, unsigned int modifiers, unsigned int vk)
{
    return 1;
}

int UnregisterHotKey(intptr_t hwnd, int id)
{
    return 1;
}

int SendMessage(intptr_t hwnd, int msg, int wparam, int lparam)
{
    return 0;
}

intptr_t GetForegroundWindow(void)
{
    return foreground;
}

int SetForegroundWindow(intptr_t hwnd)
{
    foreground = hwnd;
    return 1;
}

int ShowWindowAsync(intptr_t hwnd, int cmdShow)
{
    return 1;
}
