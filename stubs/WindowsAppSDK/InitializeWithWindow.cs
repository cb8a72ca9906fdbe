// Stand-in for WinRT's InitializeWithWindow, used only when the Core is built off Windows, where a
// console picker has no window to belong to.
namespace WinRT.Interop;

public static class InitializeWithWindow
{
    public static void Initialize(object target, IntPtr hwnd)
    {
    }
}
