/*
 * Stand-in for the Windows message queue of user32.dll (PeekMessage, TranslateMessage,
 * DispatchMessage), which this machine lacks. Built into libuser32.so beside the programs,
 * where Mono finds it for DllImport("user32.dll"). Under Mono, WinForms pumps its own queue,
 * so there is never a Windows message waiting here: PeekMessage answers "no message".
 * The MSG argument is only passed through, so its layout does not matter.
 */

/* BOOL PeekMessage(MSG *lpMsg, HWND hWnd, UINT wMsgFilterMin, UINT wMsgFilterMax, UINT wRemoveMsg) */
int PeekMessage(void *lpMsg, int hWnd, int wMsgFilterMin, int wMsgFilterMax, unsigned int wRemoveMsg)
{
    return 0;
}

/* BOOL TranslateMessage(const MSG *lpMsg): no character message to generate. */
int TranslateMessage(const void *lpMsg)
{
    return 0;
}

/* LRESULT DispatchMessage(const MSG *lpMsg): no window procedure to call. */
int DispatchMessage(const void *lpMsg)
{
    return 0;
}
