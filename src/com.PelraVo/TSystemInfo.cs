/*
 * Returns the application's base directory in two forms: with a trailing separator for direct
 * string concatenation, and without one for Path.Combine.
 */
using System;
using System.IO;

namespace com.PelraVo
{
    /// <summary>
    /// TSystemInfo 的摘要说明
    /// 取得程序所在目录
    /// </summary>
    public class TSystemInfo
    {
        /// <summary>
        /// 程序所在目录，末尾带目录分隔符，可直接接文件名
        /// </summary>
        public static string getCurrentDir()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Either separator counts as already present, so a path ending in '/' does not get a
            // second separator.
            if (!dir.EndsWith(Path.DirectorySeparatorChar.ToString()) && !dir.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
            {
                dir = dir + Path.DirectorySeparatorChar;
            }
            return dir;
        }

        /// <summary>
        /// 程序所在目录，末尾不带目录分隔符，用于 Path.Combine
        /// </summary>
        public static string getCurrentDirWithout()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Example: "C:\App\" becomes "C:\App", but "C:\" is returned unchanged, because
            // trimming it would leave "C:", which means the drive's current directory.
            if (dir == Path.GetPathRoot(dir))
            {
                // 程序在根目录时保留根目录本身
                return dir;
            }
            string trimmed = dir.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            return trimmed;
        }
    }
}
