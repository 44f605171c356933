/* Stand-in for the Windows user32.dll calls of Form1 (ReleaseCapture, SendMessage) under Mono,
   built into libuser32.so beside the program. Outside Windows there is no caption drag to ask
   for, so both calls do nothing and report that nothing was done. */

int ReleaseCapture(void)
{
    return 0;
}

int SendMessage(void *hWnd, int msg, int wParam, int lParam)
{
    return 0;
}
