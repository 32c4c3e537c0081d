/*
 * Starts the program: it stops if TSingleInstance reports a running copy and builds the database
 * from the schema script when the file is missing. It then shows login, and a cancelled login ends
 * the program. The logged-in user's project is loaded; if it has no start date, the start-date
 * form must succeed and the project is read again. Only then does the main form run with that user
 * and project.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using com.YW.Forms;
using com.YW.Models;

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
            if (TSingleInstance.HandleRunningInstance())
                return;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // This runs before the login form, so the database file exists by the time login is
            // shown.
            CreateDataBaseIfMissing();
            frmLogin login = new frmLogin();
            if (login.ShowDialog() != DialogResult.OK)
                return;
            TProjectManage projectManage = new TProjectManage();
            TProject project = projectManage.GetProject(login.LoginUser.ProjectCode);
            if (string.IsNullOrEmpty(project.ProjectStartDate))
            {
                frmSetProjectStartDate frmStart = new frmSetProjectStartDate();
                frmStart.SetUserInfo(login.LoginUser);
                frmStart.SetProjectInfo(project);
                if (frmStart.ShowDialog() != DialogResult.OK)
                    return;
                // The project is read again from storage, so frmMain receives the start date just
                // saved.
                project = projectManage.GetProject(project.ProjectCode);
            }
            frmMain frmMain = new frmMain();
            frmMain.SetUserInfo(login.LoginUser);
            frmMain.SetProjectInfo(project);
            Application.Run(frmMain);
        }

        /// <summary>
        /// 数据库文件不存在时，按程序目录下的建库脚本建立数据库
        /// </summary>
        public static void CreateDataBaseIfMissing()
        {
            // Only the file's existence is checked; an existing file is never rebuilt.
            if (File.Exists(TConst.DBPath))
                return;
            // The name is joined to getCurrentDir() with no separator, so that path must already
            // end in one.
            TDBManager.ExeSQL(File.ReadAllText(TSystemInfo.getCurrentDir() + SchemaFileName, Encoding.UTF8));
        }
    }
}
