// Stand-in for the SoftKey library's Win32 class: Windows device notifications (user32
// RegisterDeviceNotification, kernel32 GetLastError), which frmMain uses to hear of the USB dongle
// being plugged in or pulled out. Linux has neither DLL, and Mono's X11 backend never sends
// WM_DEVICECHANGE, so nothing is registered: RegisterDeviceNotification only hands back a non-zero
// handle, so that frmMain_Load goes on. Only the members src/com.YW.Forms/frmMain.cs uses.
using System;
using System.Runtime.InteropServices;

namespace SoftKey
{
    /// <summary>
    /// 设备通知（替身：不注册任何通知）
    /// </summary>
    public class Win32
    {
        /// <summary>
        /// USB 设备接口类
        /// </summary>
        public static readonly System.Guid GUID_DEVINTERFACE_USB_DEVICE = new System.Guid("A5DCBF10-6530-11D2-901F-00C04FB951ED");

        /// <summary>
        /// 设备通知过滤结构（frmMain 用 Marshal.SizeOf/StructureToPtr 处理）
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct DEV_BROADCAST_DEVICEINTERFACE
        {
            public int dbcc_size;
            public int dbcc_devicetype;
            public int dbcc_reserved;
            public System.Guid dbcc_classguid;
            public short dbcc_name;
        }

        /// <summary>
        /// 注册设备通知：不注册，返回一个非零句柄
        /// </summary>
        public static IntPtr RegisterDeviceNotification(IntPtr recipient, IntPtr notificationFilter, int flags)
        {
            return new IntPtr(1);
        }

        /// <summary>
        /// 上一个系统错误码：总是 0
        /// </summary>
        public static int GetLastError()
        {
            return 0;
        }
    }
}
