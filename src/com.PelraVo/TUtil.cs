/*
 * Static helpers shared by the forms: quote substitution for SQL text, random numbers and strings
 * from one cryptographic generator, and time-based serial numbers. ReplaceSQLSpecialChar and
 * reSpecialFlagConvert work as a pair: values are stored with full-width quotes and converted back
 * for display. The generator and the serial state are static and shared by all callers, so every
 * access to them is made under a lock. CreateSerialNum uses CreateThreeByteLenthRandomNum to pick
 * the first sequence number of each second.
 */
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

namespace com.PelraVo
{
    /// <summary>
    /// TUtil 的摘要说明
    /// 通用工具方法：SQL 特殊字符处理、随机数、编号生成等
    /// </summary>
    public static class TUtil
    {
        /// <summary>
        /// 存入数据库时单引号的替代标记（全角单引号）
        /// </summary>
        private const string SQLQuoteFlag = "\uFF07";

        /// <summary>
        /// 生成随机字符串所用的字符（只有字母和数字，可放心拼入 SQL）
        /// </summary>
        private const string RandomChars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";

        /// <summary>
        /// One generator for the whole process; every GetBytes call is serialized by locking on
        /// this instance.
        /// </summary>
        private static readonly RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider();

        private static readonly object serialLock = new object();
        /// <summary>
        /// The second (yyyyMMddHHmmss) of the last serial issued and the sequence used within it;
        /// both are read and written only inside serialLock.
        /// </summary>
        private static string lastSerialTime = "";
        private static int lastSerialSeq = 0;

        /// <summary>
        /// 替换 SQL 特殊字符：单引号换成全角单引号（＇）后存入数据库，
        /// 这样拼接 SQL 时不会截断字符串；读出显示时用 reSpecialFlagConvert 还原。
        /// 检索时对输入的文字也先做同样的替换，才能与库中保存的值相匹配。
        /// </summary>
        /// <param name="s">用户输入的文字</param>
        /// <returns>替换后的文字（null 返回空串）</returns>
        public static string ReplaceSQLSpecialChar(this string s)
        {
            if (s == null)
            {
                return "";
            }
            // Only the ASCII apostrophe is replaced, and reSpecialFlagConvert turns every
            // full-width quote back into an apostrophe, including any the user typed.
            return s.Replace("'", SQLQuoteFlag);
        }

        /// <summary>
        /// ReplaceSQLSpecialChar 的逆操作：把库中保存的替代标记还原为单引号，用于显示和编辑
        /// </summary>
        /// <param name="s">从数据库读出的文字</param>
        /// <returns>还原后的文字（null 返回空串）</returns>
        public static string reSpecialFlagConvert(string s)
        {
            if (s == null)
            {
                return "";
            }
            return s.Replace(SQLQuoteFlag, "'");
        }

        /// <summary>
        /// 取得字符编码对应的字符（同 VB 的 Chr）
        /// </summary>
        public static char CHR(int code)
        {
            // The int is cast directly to a UTF-16 code unit, with no range check here.
            return (char)code;
        }

        /// <summary>
        /// 一个字节转为两位十六进制字符串
        /// </summary>
        public static string hex(byte b)
        {
            return b.ToString("x2");
        }

        /// <summary>
        /// 生成三个字节长的随机数（0 ~ 16777215）
        /// </summary>
        public static int CreateThreeByteLenthRandomNum()
        {
            byte[] buffer = new byte[3];
            lock (rng)
            {
                rng.GetBytes(buffer);
            }
            // The three bytes are assembled high byte first: 0x01, 0x02, 0x03 give 0x010203 =
            // 66051, and the maximum is 0xFFFFFF = 16777215.
            return (buffer[0] << 16) | (buffer[1] << 8) | buffer[2];
        }

        /// <summary>
        /// 生成指定长度的随机字符串（字母和数字），用作密码的盐
        /// </summary>
        /// <param name="length">长度</param>
        public static string GenerateRandomString(int length)
        {
            if (length <= 0)
            {
                return "";
            }
            byte[] buffer = new byte[length];
            lock (rng)
            {
                rng.GetBytes(buffer);
            }
            StringBuilder sb = new StringBuilder(length);
            for (int i = 0; i < length; i++)
            {
                // Each random byte (0 to 255) is mapped onto the 62 characters by remainder, e.g.
                // byte 65 gives index 3, which is 'D'.
                sb.Append(RandomChars[buffer[i] % RandomChars.Length]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 根据数据库当前时间生成流水号：yyyyMMddHHmmss + 三位序号（共 17 位）。
        /// 同一秒内再次生成时序号递增，保证本程序内不重号；每一秒的起始序号随机，
        /// 多个客户端同时记账时也不易相撞。
        /// </summary>
        /// <param name="dbNow">数据库当前时间，形如 yyyy-MM-dd HH:mm:ss</param>
        /// <returns>流水号</returns>
        public static string CreateSerialNum(string dbNow)
        {
            DateTime now = ParseDBDateTime(dbNow);
            string time = now.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
            lock (serialLock)
            {
                // Within the same second the sequence advances, and % 1000 keeps it to three
                // digits, so 999 is followed by 000.
                if (time == lastSerialTime)
                {
                    lastSerialSeq = (lastSerialSeq + 1) % 1000;
                }
                else
                {
                    lastSerialTime = time;
                    // In a new second the sequence starts at a random value from 0 to 899, e.g. 42
                    // gives the suffix "042" and the next call in that second gives "043".
                    lastSerialSeq = CreateThreeByteLenthRandomNum() % 900;
                }
                // The result is always 14 time digits followed by 3 sequence digits.
                return time + lastSerialSeq.ToString("000");
            }
        }

        /// <summary>
        /// 解析数据库返回的日期时间字符串
        /// </summary>
        private static DateTime ParseDBDateTime(string dbNow)
        {
            if (dbNow == null || dbNow.Trim() == "")
            {
                throw new ArgumentException("生成流水号时没有取得数据库时间！");
            }
            string text = dbNow.Trim();
            string[] formats = new string[] { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd H:mm:ss", "yyyy/MM/dd HH:mm:ss", "yyyy/M/d H:mm:ss", "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd" };
            DateTime result;
            // Fixed formats are tried first, then the current culture, then the invariant culture;
            // if none of them parses the string, a FormatException is thrown.
            if (DateTime.TryParseExact(text, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
            {
                return result;
            }
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out result))
            {
                return result;
            }
            if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
            {
                return result;
            }
            throw new FormatException("数据库时间格式不正确：" + dbNow);
        }
    }
}
