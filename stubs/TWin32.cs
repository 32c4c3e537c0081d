// Stand-in for com.PelraVo.TWin32, the user32 window calls (FindWindow, ShowWindow, ShowWindowAsync,
// SwitchToThisWindow, SetForegroundWindow) that src/com.PelraVo.Common/TSingleInstance.cs uses to bring an already
// running copy of the program to the front. Linux has no user32 and no such top-level windows to
// find: FindWindow finds nothing (IntPtr.Zero) and the other calls do nothing and answer false.
// Only the members TSingleInstance uses.
using System;

namespace com.PelraVo
{
    /// <summary>
    /// 窗口操作（替身：Linux 下没有 user32，找不到窗口，也不操作窗口）
    /// </summary>
    public class TWin32
    {
        /// <summary>
        /// ShowWindow 的显示方式
        /// </summary>
        public enum ShowWindowStyles
        {
            SW_HIDE = 0,
            SW_SHOWNORMAL = 1,
            SW_SHOW = 5
        }

        /// <summary>
        /// 按类名、标题找顶层窗口：找不到，返回 IntPtr.Zero
        /// </summary>
        public static IntPtr FindWindow(string className, string windowName)
        {
            return IntPtr.Zero;
        }

        /// <summary>
        /// 显示窗口：不做任何事，返回 false
        /// </summary>
        public static bool ShowWindow(IntPtr hWnd, ShowWindowStyles cmd)
        {
            return false;
        }

        /// <summary>
        /// 异步显示窗口：不做任何事，返回 false
        /// </summary>
        public static bool ShowWindowAsync(IntPtr hWnd, int cmd)
        {
            return false;
        }

        /// <summary>
        /// 切换到窗口：不做任何事
        /// </summary>
        public static void SwitchToThisWindow(IntPtr hWnd, bool altTab)
        {
        }

        /// <summary>
        /// 窗口置前：不做任何事，返回 false
        /// </summary>
        public static bool SetForegroundWindow(IntPtr hWnd)
        {
            return false;
        }
    }
}
