/*
 * Stand-in for the user32/gdi32/kernel32 calls the program makes, for Mono on Linux (mapped by
 * <dllmap> in Alvovo.exe.config). Window shaping, dragging and raising belong to Windows: every
 * call reports success and does nothing.
 */
#include <stdint.h>

int CreateRoundRectRgn(int x1, int y1, int x2, int y2, int w, int h) { return 1; }
int SetWindowRgn(void *hwnd, int region, int redraw) { return 1; }
int ReleaseCapture(void) { return 1; }
int SendMessage(void *hwnd, int msg, int wparam, int lparam) { return 0; }
int ShowWindowAsync(void *hwnd, int cmd) { return 1; }
void *GetForegroundWindow(void) { return 0; }
int GetCurrentThreadId(void) { return 1; }
int GetWindowThreadProcessId(void *hwnd, void *process) { return 1; }
int AttachThreadInput(int attach, int to, int on) { return 1; }
int BringWindowToTop(void *hwnd) { return 1; }
