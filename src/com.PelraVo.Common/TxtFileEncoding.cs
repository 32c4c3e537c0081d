/*
 * Guesses a text file's encoding by reading the whole file into memory. It checks for a UTF-8 or
 * UTF-16 byte-order mark first, then tries a strict UTF-8 decode, and falls back to code page 936.
 */
using System;
using System.IO;
using System.Text;

namespace com.PelraVo.Common
{
    /// <summary>
    /// TxtFileEncoding 的摘要说明
    /// 判断文本文件的编码
    /// </summary>
    public class TxtFileEncoding
    {
        /// <summary>
        /// 取得文本文件的编码：先看 BOM（UTF-8、UTF-16 LE/BE），
        /// 没有 BOM 时内容是合法的 UTF-8 就按 UTF-8，否则按简体中文 GB2312（代码页 936，取不到时用系统默认编码）
        /// </summary>
        /// <param name="filePath">文件路径</param>
        /// <returns>文件的编码</returns>
        public static Encoding GetType(string filePath)
        {
            byte[] data = File.ReadAllBytes(filePath);

            if (data.Length >= 3 && data[0] == 0xEF && data[1] == 0xBB && data[2] == 0xBF)
            {
                return Encoding.UTF8;
            }
            if (data.Length >= 2 && data[0] == 0xFF && data[1] == 0xFE)
            {
                return Encoding.Unicode;
            }
            if (data.Length >= 2 && data[0] == 0xFE && data[1] == 0xFF)
            {
                return Encoding.BigEndianUnicode;
            }
            if (IsUTF8(data))
            {
                // A no-BOM UTF-8 file gets a BOM-less encoding, so text written back with it also
                // has no BOM.
                return new UTF8Encoding(false);
            }
            try
            {
                // If code page 936 is not available on the running platform, GetEncoding throws
                // and the system default encoding is used.
                return Encoding.GetEncoding(936);
            }
            catch
            {
                return Encoding.Default;
            }
        }

        /// <summary>
        /// 内容是否是合法的 UTF-8
        /// </summary>
        private static bool IsUTF8(byte[] data)
        {
            try
            {
                // The throwing decoder raises DecoderFallbackException at the first invalid
                // sequence; plain ASCII also decodes, so ASCII files are reported as UTF-8.
                new UTF8Encoding(false, true).GetString(data);
                return true;
            }
            catch (DecoderFallbackException)
            {
                return false;
            }
        }
    }
}
