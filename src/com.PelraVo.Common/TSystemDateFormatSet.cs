/*
 * Sets the current user's short date and time formats through the Win32 locale API, then
 * broadcasts a settings-change message so running windows pick up the new formats. A null or empty
 * format falls back to yyyy-MM-dd or HH:mm:ss.
 */
using System;
using System.Runtime.InteropServices;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 设定系统日期和时间
    /// </summary>
    public class TSystemDateFormatSet
    {
        /// <summary>
        /// Win32 identifier for the current user's default locale, which is where the changes are
        /// written, rather than the system locale.
        /// </summary>
        public const int LOCALE_USER_DEFAULT = 0x0400;
        public const int LOCALE_SYSTEM_DEFAULT = 0x0800;
        public const int LOCALE_SSHORTDATE = 0x001F;
        public const int LOCALE_STIMEFORMAT = 0x1003;
        public const int HWND_BROADCAST = 0xffff;
        public const int WM_SETTINGCHANGE = 0x001A;
        public const int SMTO_ABORTIFHUNG = 0x0002;
        /// <summary>
        /// Binds the ANSI entry point, and the format strings are marshaled as ANSI text to match
        /// it.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "SetLocaleInfoA")]
        public static extern int SetLocaleInfo(int Locale, int LCType, string lpLCData);
        [DllImport("user32.dll", EntryPoint = "SendMessageTimeout")]
        public static extern long SendMessageTimeout(int hWnd, int Msg, int wParam, int lParam, int fuFlags, int uTimeout, ref int lpdwResult);
        [DllImport("user32.dll", EntryPoint = "SendMessageTimeout")]
        private static extern IntPtr SendMessageTimeoutNative(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam, int fuFlags, int uTimeout, out IntPtr lpdwResult);
        [DllImport("user32.dll", EntryPoint = "PostMessage")]
        public static extern int PostMessage(int hWnd, int Msg, int wParam, int lParam);
        /// <summary>
        /// 设定日期和时间格式
        /// </summary>
        /// <param name="DateFormat" type="String">
        /// <para>
        /// 日期格式,默认:yyyy-MM-dd
        /// </para>
        /// </param>
        /// <param name="TimeFormat" type="String">
        /// <para>
        /// 时间格式,默认:HH:mm:ss
        /// </para>
        /// </param>
        public static void SetDateTimeFormat(string DateFormat, string TimeFormat)
        {
            if (string.IsNullOrEmpty(DateFormat))
                DateFormat = "yyyy-MM-dd";
            if (string.IsNullOrEmpty(TimeFormat))
                TimeFormat = "HH:mm:ss";
            // The return values are ignored, so a rejected format fails silently and the broadcast
            // below still runs.
            SetLocaleInfo(LOCALE_USER_DEFAULT, LOCALE_SSHORTDATE, DateFormat);
            SetLocaleInfo(LOCALE_USER_DEFAULT, LOCALE_STIMEFORMAT, TimeFormat);
            IntPtr result;
            // Sends WM_SETTINGCHANGE to every top-level window so each can reload locale settings.
            // SMTO_ABORTIFHUNG together with the 10 millisecond timeout limits how long the call
            // waits on each window, so a hung window cannot block it.
            SendMessageTimeoutNative(new IntPtr(HWND_BROADCAST), WM_SETTINGCHANGE, IntPtr.Zero, IntPtr.Zero, SMTO_ABORTIFHUNG, 10, out result);
        }
    }
}
