using System;
using System.Globalization;

namespace com.PelraVo
{
    /// <summary>
    /// TDate 的摘要说明
    /// 取得本机当前日期、时间的字符串
    /// </summary>
    public class TDate
    {
        /// <summary>
        /// 当前日期，格式 yyyy-MM-dd
        /// </summary>
        public static string getNowDate()
        {
            return DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 当前日期时间，格式 yyyy-MM-dd HH:mm:ss
        /// </summary>
        public static string getNowDateTime()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 当前日期时间，格式 yyyyMMddHHmmss，可用作文件名
        /// </summary>
        public static string NowDatetoSring()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
        }
    }
}
