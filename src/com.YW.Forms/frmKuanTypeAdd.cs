/*
 * A dialog that takes one style type name and inserts it. On confirm, the trimmed name is rejected
 * if empty, then escaped with TUtil.ReplaceSQLSpecialChar and checked with TKuanType.Exists. Only
 * a new name is added, and DialogResult is then set to OK, which closes the dialog and tells
 * frmKuanType to reload its grid.
 */
using System;
using System.Windows.Forms;
using WinformControlLibraryExtension;
using com.PelraVo;
using com.PelraVo.Common;

using YWControl;
using com.YW.Models;

namespace com.YW.Forms
{
    public partial class frmKuanTypeAdd : System.Windows.Forms.Form
    {
        TUser User = new TUser();
        TProject _P = new TProject();

        public frmKuanTypeAdd()
        {
            InitializeComponent();
        }

        public void SetUserInfo(TUser user)
        {
            User = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            this._P = _tp;
        }

        private void frmKuanTypeAdd_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + "-添加款式类型";
                // Enter triggers the confirm button and Escape the exit button.
                this.AcceptButton = UOK;
                this.CancelButton = UExit;
            }
            catch (Exception E)
            {
                TMsgBox.showError(E.Message);
                TLog myLog = new TLog(TConst.LogFileName);
                myLog.PageName = this.Text;
                myLog.Message = E.Message;
                myLog.ErrorLog();
            }
        }

        private void UExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void UOK_Click(object sender, EventArgs e)
        {
            try
            {
                string KuanName = TName.Text.Trim();
                // Input made only of spaces trims to empty and is rejected, and the dialog stays
                // open.
                if (KuanName == "")
                {
                    TMsgBox.showMsg("款式类型必须录入!");
                    return;
                }
                else
                {
                    TKuanType tp = new TKuanType();
                    // The duplicate check and the insert both use the escaped form of the name.
                    tp.Name = TUtil.ReplaceSQLSpecialChar(KuanName);

                    if (TKuanType.Exists(tp.Name))
                    {
                        TMsgBox.showMsg("当前款式类型已存在!");
                        return;
                    }
                    else
                    {
                        tp.Add();
                        // Setting DialogResult closes the modal dialog. If Add throws, this line
                        // is skipped, so the caller sees no OK and does not reload.
                        DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception E)
            {
                TMsgBox.showError(E.Message);
                TLog myLog = new TLog(TConst.LogFileName);
                myLog.PageName = this.Text;
                myLog.Message = E.Message;
                myLog.ErrorLog();
            }
        }
    }
}
