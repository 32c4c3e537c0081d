/*
 * Appends timestamped, tab-separated lines to text files. The instance method ErrorLog writes the
 * page name and message to the file given at construction, while the static TraceLog writes free
 * text to any file. Both go through AppendLine and catch any exception it throws.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace com.PelraVo.Common
{
    /// <summary>
    /// TLog 的摘要说明
    /// 把错误信息和跟踪信息写入日志文件
    /// 用法：new TLog(TConst.LogFileName) { PageName = .., Message = .. }.ErrorLog();
    /// </summary>
    public class TLog
    {
        /// <summary>
        /// A single static lock shared by all instances and both entry points, so threads in this
        /// process append one whole line at a time.
        /// </summary>
        private static readonly object fileLock = new object();

        private string logFile;

        /// <summary>
        /// 出错的页面（窗体）名称
        /// </summary>
        public string PageName { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="logFile">日志文件（完整路径）</param>
        public TLog(string logFile)
        {
            this.logFile = logFile;
        }

        /// <summary>
        /// 在日志文件末尾追加一行：时间、页面、错误信息。文件不存在时自动建立；写日志本身出错时不抛出异常
        /// </summary>
        public void ErrorLog()
        {
            try
            {
                // Invariant culture keeps this timestamp format whatever the regional settings; a
                // null page or message is written as empty.
                string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)
                    + "\t[" + (PageName ?? "") + "]\t" + (Message ?? "");
                AppendLine(logFile, line);
            }
            catch
            {
                // 写日志失败时不影响程序的运行
            }
        }

        /// <summary>
        /// 在跟踪文件末尾追加一行：时间和内容（如执行的 SQL）。目录、文件不存在时自动建立；出错时不抛出异常
        /// </summary>
        /// <param name="file">跟踪文件（完整路径）</param>
        /// <param name="text">内容</param>
        public static void TraceLog(string file, string text)
        {
            try
            {
                string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "\t" + (text ?? "");
                AppendLine(file, line);
            }
            catch
            {
                // 写跟踪失败时不影响程序的运行
            }
        }

        private static void AppendLine(string file, string line)
        {
            // A null or empty path writes nothing.
            if (string.IsNullOrEmpty(file))
            {
                return;
            }
            lock (fileLock)
            {
                // GetFullPath resolves a relative path against the current directory, so its
                // folder can be created before appending.
                string dir = Path.GetDirectoryName(Path.GetFullPath(file));
                if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                // File.AppendAllText creates the file if it is missing and appends the line as
                // UTF-8.
                File.AppendAllText(file, line + Environment.NewLine, Encoding.UTF8);
            }
        }
    }
}
