/*
 * Names three window states with the explicit values 0, 1 and 2.
 */
namespace WeldeDor
{
    public enum WindowsStateEnum
    {
        LoginWindowState = 0,
        MainWindowState = 1,
        PanelWindowState = 2
    }
}
