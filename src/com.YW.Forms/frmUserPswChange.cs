/*
 * Changes the stored password of one user. Before the dialog is shown, the caller passes in the
 * user to edit through SetInfo and the logged-in user through SetUserInfo; the load handler then
 * shows the edited user's name. On OK, the record is read again by usercode and the old password
 * is checked against its salted stored value. The new password is then validated, stored with a
 * fresh salt, and copied back into the caller's editUser object.
 */
using System;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using com.PelraVo.Security;
using com.YW.Models;

namespace com.YW.Forms
{
    public partial class frmUserPswChange : Form
    {
        private TUser currentUser;//--登录用户
        private TUser editUser;//--要修改密码的用户
        private TProject project;

        public frmUserPswChange()
        {
            InitializeComponent();
            // Empty objects keep the fields non-null until the Set methods replace them.
            currentUser = new TUser();
            editUser = new TUser();
            project = new TProject();
        }

        public void SetUserInfo(TUser user)
        {
            this.currentUser = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            this.project = _tp;
        }

        public void SetInfo(TUser Info)
        {
            this.editUser = Info;
        }

        private void frmUserPswChange_Load(object sender, EventArgs e)
        {
            this.Text = TConst.ProgramName + "-修改密码";
            this.AcceptButton = btnOk;
            this.CancelButton = btnCancel;
            txtUserName.Text = editUser.username;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The record is read again from storage instead of using editUser, so a user
                // deleted after the form opened is caught here.
                TUser user = new TUserManage().GetUserInfo(editUser.usercode);
                if (user == null)
                {
                    TMsgBox.showMsg("当前用户已被删除。");
                    return;
                }
                // The old password is trimmed before the salt is appended, as the new one is
                // below, so leading or trailing spaces never count.
                if (TMd5.MD5(txtOldPassword.Text.Trim() + user.userpswsalt) != user.userpsw)
                {
                    TMsgBox.showMsg("原密码错误，请重新输入！");
                    return;
                }
                string newPassword = txtPassword.Text.Trim();
                // The blank and mismatch check comes before TString.isValid, so an empty entry
                // gets this message instead of the length rule.
                if (newPassword == "" || newPassword != txtPasswordConfirm.Text.Trim())
                {
                    TMsgBox.showMsg("新密码不能为空，且两次输入必须一致！");
                    return;
                }
                if (!TString.isValid(newPassword))
                {
                    TMsgBox.showMsg("密码须为6到32位，且同时含有字母和数字！");
                    return;
                }
                // Each change gets a new 6-character salt, so setting the same password again
                // still stores a different value.
                user.userpswsalt = TUtil.GenerateRandomString(6);
                user.userpsw = TMd5.MD5(newPassword + user.userpswsalt);
                user.userUpdateUser = currentUser.username;
                user.userUpdateDate = TDate.getNowDateTime();
                user.UpdateUserInfo();
                // editUser is the caller's own object from SetInfo, so copying the salt and value
                // back lets the caller see the change without reloading.
                editUser.userpswsalt = user.userpswsalt;
                editUser.userpsw = user.userpsw;
                TMsgBox.showMsg("密码修改成功！");
                // Setting DialogResult closes the modal dialog; every failed check returns first
                // and leaves it open for another try.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Errors are shown, then logged under the window title, and the dialog stays open.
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
