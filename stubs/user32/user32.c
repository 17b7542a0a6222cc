/*
 * Stand-in for user32.dll's GetScrollPos on Linux (Mono). The roaming and receive-group pages
 * import it (frm_RoamingModule.cs, FrmRcvGroupModule.cs) to add a list view's horizontal scroll
 * position when they find the clicked column; without it the import throws and the double-click
 * rename never opens. Mono finds this library as libuser32.so beside the program.
 *
 * user32's GetScrollPos reads a window's standard scroll bar and gives 0 for a window that has
 * none. Under Mono no window has a standard scroll bar (its list views draw their scroll bars as
 * child controls of their own), so every window answers 0 here, as it would there.
 */
int GetScrollPos(int hwnd, int nBar)
{
    (void)hwnd;
    (void)nBar;
    return 0;
}
