using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;

namespace com.YW
{
    /// <summary>
    /// 程序入口
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// 建库脚本文件名
        /// </summary>
        public static readonly string SchemaFileName = "UI.sql";

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            CreateDataBaseIfMissing();
        }

        /// <summary>
        /// 数据库文件不存在时，按程序目录下的建库脚本建立数据库
        /// </summary>
        public static void CreateDataBaseIfMissing()
        {
            if (File.Exists(TConst.DBPath))
                return;
            TDBManager.ExeSQL(File.ReadAllText(TSystemInfo.getCurrentDir() + SchemaFileName, Encoding.UTF8));
        }
    }
}
