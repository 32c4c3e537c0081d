/*
 * Validates and reshapes user-entered strings: email and mobile format checks, integer and
 * password rules, null-safe object-to-string conversion, and truncation to a byte limit in a
 * chosen encoding. Every check returns false for null instead of throwing. The format and integer
 * checks trim surrounding whitespace first, but the password check does not. The methods are
 * independent static helpers with no shared state.
 */
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace com.PelraVo
{
    /// <summary>
    /// TString 的摘要说明
    /// 字符串的判断与处理
    /// </summary>
    public class TString
    {
        /// <summary>
        /// 密码的最短长度
        /// </summary>
        private const int PasswordMinLength = 6;

        /// <summary>
        /// 密码的最大长度（与密码输入框的 MaxLength 一致）
        /// </summary>
        private const int PasswordMaxLength = 32;

        /// <summary>
        /// 是否是电子邮箱地址
        /// </summary>
        public static bool IsEmail(string s)
        {
            if (s == null)
            {
                return false;
            }
            // Trimming first stops stray spaces from a text box from failing the match; the last
            // dot-separated label must be at least two letters, so a host with no dot is rejected.
            return Regex.IsMatch(s.Trim(), @"^[A-Za-z0-9._%+\-]+@[A-Za-z0-9\-]+(\.[A-Za-z0-9\-]+)*\.[A-Za-z]{2,}$");
        }

        /// <summary>
        /// 是否是手机号码（中国大陆：11 位数字，以 1 开头，第二位 3~9）
        /// </summary>
        public static bool IsMobile(string s)
        {
            if (s == null)
            {
                return false;
            }
            // Anchored at both ends, so exactly 11 digits pass: a leading 1, a second digit from 3
            // to 9, then nine more digits.
            return Regex.IsMatch(s.Trim(), @"^1[3-9][0-9]{9}$");
        }

        /// <summary>
        /// 对象转为字符串，null 和 DBNull 转为空串
        /// </summary>
        public static string objtostr(object o)
        {
            // DBNull.Value is what DataTable cells and data readers hold for SQL NULL, so grid and
            // reader values can be passed in directly and come back as an empty string.
            if (o == null || o == DBNull.Value)
            {
                return "";
            }
            return o.ToString();
        }

        /// <summary>
        /// 是否是整数（可带正负号，且在 int 范围内，能被 int.Parse 解析）
        /// </summary>
        public static bool isInteger(string s)
        {
            if (s == null)
            {
                return false;
            }
            string text = s.Trim();
            // The regex rejects decimals, inner spaces and group separators; TryParse then rejects
            // anything outside int range, e.g. "2147483648" passes the regex but fails here.
            if (!Regex.IsMatch(text, @"^[+-]?[0-9]+$"))
            {
                return false;
            }
            int value;
            return int.TryParse(text, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>
        /// 按指定编码的字节数截取字符串（不会截断半个字符）
        /// </summary>
        /// <param name="text">原字符串</param>
        /// <param name="length">最多的字节数</param>
        /// <param name="encodingName">编码名称，如 gb2312、utf-8</param>
        /// <returns>截取后的字符串，字节数不超过 length</returns>
        public static string getConstStr(string text, int length, string encodingName)
        {
            if (text == null || length <= 0)
            {
                return "";
            }
            Encoding encoding;
            try
            {
                // An unknown encoding name throws, and the method then falls back to
                // Encoding.Default instead of failing.
                encoding = Encoding.GetEncoding(encodingName);
            }
            catch
            {
                encoding = Encoding.Default;
            }
            // Text that already fits is returned unchanged, without the per-character loop.
            if (encoding.GetByteCount(text) <= length)
            {
                return text;
            }
            int byteCount = 0;
            int i = 0;
            while (i < text.Length)
            {
                // 代理项对作为一个字符处理
                int charLength = (char.IsHighSurrogate(text[i]) && i + 1 < text.Length && char.IsLowSurrogate(text[i + 1])) ? 2 : 1;
                // Bytes are counted one character or surrogate pair at a time. Example with gb2312
                // and length 5: three Chinese characters take 2 bytes each; after two characters
                // the count is 4, and the third would make 6, so two characters are returned.
                int n = encoding.GetByteCount(text.Substring(i, charLength));
                if (byteCount + n > length)
                {
                    break;
                }
                byteCount += n;
                i += charLength;
            }
            return text.Substring(0, i);
        }

        /// <summary>
        /// 密码是否符合规则：6 到 32 位，不含空白，且同时含有字母和数字
        /// </summary>
        public static bool isValid(string s)
        {
            if (s == null)
            {
                return false;
            }
            // Length counts UTF-16 code units of the untrimmed input, so leading or trailing
            // spaces count here and are then rejected by the whitespace check.
            if (s.Length < PasswordMinLength || s.Length > PasswordMaxLength)
            {
                return false;
            }
            if (Regex.IsMatch(s, @"\s"))
            {
                return false;
            }
            // Both a Latin letter and an ASCII digit are required; other symbols are allowed but
            // satisfy neither test.
            return Regex.IsMatch(s, "[A-Za-z]") && Regex.IsMatch(s, "[0-9]");
        }
    }
}
