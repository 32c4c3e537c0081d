/*
 * Copies the database file into a folder the user picks, as a backup. The target name joins the
 * program name, the value of TDate.NowDatetoSring and the .fdb extension. Enter and Esc are mapped
 * to OK and Cancel. Failures are shown and logged, and DialogResult is set to OK only after a
 * successful copy.
 */
using System;
using System.IO;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;

namespace com.YW.Forms
{
    public partial class frmBackup : Form
    {
        public frmBackup()
        {
            InitializeComponent();
        }

        private void frmBackup_Load(object sender, EventArgs e)
        {
            this.Text = TConst.ProgramName + "-备份数据库";
            this.AcceptButton = btnOk;
            this.CancelButton = btnCancel;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // The current text is passed as the starting folder; an empty return leaves the box
            // unchanged.
            string path = TDialog.showFolderBrowse("请选择备份目录", txtPath.Text.Trim());
            if (path != "")
            {
                txtPath.Text = path;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 把数据库复制到选定目录
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                string path = txtPath.Text.Trim();
                // A missing folder is rejected here with a prompt, before File.Copy is reached.
                if (path == "" || !Directory.Exists(path))
                {
                    TMsgBox.showMsg("请选择备份目录！");
                    return;
                }
                string dBPath = TConst.DBPath;
                string fileName = Path.Combine(path, TConst.ProgramName + TDate.NowDatetoSring() + ".fdb");
                // Overwrite is enabled, so a second backup with the same generated name replaces
                // the first.
                File.Copy(dBPath, fileName, true);
                TMsgBox.showMsg("备份成功：" + fileName);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog l = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                l.ErrorLog();
            }
        }
    }
}
