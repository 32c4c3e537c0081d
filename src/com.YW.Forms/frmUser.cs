/*
 * Lists users in a grid and opens frmUserAdd to add or edit them, with a name search, delete and
 * refresh. GetUserData binds either the full list or the list filtered by txtSearch, and it runs
 * on load, on search, after a successful add or edit, and after a delete. Adding is refused once
 * TUserManage.isUserNumFull reports the limit. Editing re-reads the user by the code in column 0
 * before opening the dialog. Delete refuses the logged-in user's own code and asks for
 * confirmation. Errors from each handler are shown and logged under the window title.
 */
using System;
using System.Data;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using com.YW.Models;

namespace com.YW.Forms
{
    public partial class frmUser : Form
    {
        /// <summary>
        /// Set once from TConfigFile.Instance and used only for grid formatting.
        /// </summary>
        private TConfigFile configFile;
        /// <summary>
        /// Replaced by SetUserInfo. Its usercode blocks self-deletion, and the object is handed on
        /// to frmUserAdd.
        /// </summary>
        private TUser LoginUser;//--登录用户
        private TProject Tpro;//--当前项目

        public frmUser()
        {
            InitializeComponent();
            configFile = TConfigFile.Instance;
            LoginUser = new TUser();
            Tpro = new TProject();
        }

        /// <summary>
        /// 将用户的信息设置到本窗口
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            this.LoginUser = user;
        }

        /// <summary>
        /// 将项目的信息设置到本窗口
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            this.Tpro = _tp;
        }

        /// <summary>
        /// 获取用户数据
        /// </summary>
        private void GetUserData()
        {
            TUserManage tum = new TUserManage();
            // The search text is trimmed, so a box holding only spaces lists all users.
            string sName = txtSearch.Text.Trim();
            if (sName == "")
            {
                dgvInfo.DataSource = tum.GetUserDataForDGV();
            }
            else
            {
                // The search text is converted before it reaches the filtered overload; the
                // unfiltered overload gets no argument.
                dgvInfo.DataSource = tum.GetUserDataForDGV(TUtil.ReplaceSQLSpecialChar(sName));
            }
        }

        private void frmUser_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + "-" + "用户管理";
                TFormUtil.FormatDataGridView(dgvInfo, configFile, false, true, true, true);
                this.GetUserData();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        /// <summary>
        /// 增加用户
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The limit is checked before the dialog opens, so no add form appears once it is
                // reached.
                if (TUserManage.isUserNumFull())
                {
                    // TConst.demo is used as a format string, with the limit text filling {0}.
                    TMsgBox.showMsg(string.Format(TConst.demo, "最多" + TConst.UserNum + "个用户"));
                    return;
                }
                frmUserAdd frmua = new frmUserAdd();
                frmua.ShowInTaskbar = false;
                // null is passed here, unlike the loaded TUser object passed by the edit handler.
                frmua.SetInfo(null);
                frmua.SetUserInfo(LoginUser);
                frmua.SetProjectInfo(Tpro);
                // The grid reloads only when the dialog returns OK.
                if (frmua.ShowDialog() == DialogResult.OK)
                {
                    this.GetUserData();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        /// <summary>
        /// 编辑用户
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvInfo.Rows.Count > 0 && dgvInfo.CurrentRow != null)
                {
                    // Column 0 of the bound data holds the user code.
                    string userCode = dgvInfo.Rows[dgvInfo.CurrentRow.Index].Cells[0].Value.ToString();
                    // The user is re-read by code so that one removed since the grid was filled is
                    // caught as null before the dialog opens.
                    TUser user = new TUserManage().GetUserInfo(userCode);
                    if (user == null)
                    {
                        TMsgBox.showMsg("当前数据已被删除。");
                        return;
                    }
                    frmUserAdd frmua = new frmUserAdd();
                    frmua.ShowInTaskbar = false;
                    frmua.SetInfo(user);
                    frmua.SetUserInfo(LoginUser);
                    frmua.SetProjectInfo(Tpro);
                    if (frmua.ShowDialog() == DialogResult.OK)
                    {
                        this.GetUserData();
                    }
                }
                else
                {
                    TMsgBox.showMsg("当前无数据可被编辑");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        /// <summary>
        /// 删除用户
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvInfo.Rows.Count > 0 && dgvInfo.CurrentRow != null)
                {
                    string userCode = dgvInfo.Rows[dgvInfo.CurrentRow.Index].Cells[0].Value.ToString();
                    // The code is compared with the logged-in user's code, so the current account
                    // cannot be deleted here.
                    if (userCode == LoginUser.usercode)
                    {
                        TMsgBox.showMsg("不能删除当前登录的用户。");
                        return;
                    }
                    if (TMsgBox.showAskTip("确定要删除该用户吗？") == DialogResult.Yes)
                    {
                        // Only usercode is set before Delete.
                        TUser user = new TUser();
                        user.usercode = userCode;
                        user.Delete();
                        // The reload keeps the current search text, so the filtered view stays in
                        // place.
                        this.GetUserData();
                    }
                }
                else
                {
                    TMsgBox.showMsg("当前无数据可被删除");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        /// <summary>
        /// 查询、刷新
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.GetUserData();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        private void btnRef_Click(object sender, EventArgs e)
        {
            // The filter is cleared first, so Refresh always reloads the full list.
            txtSearch.Text = "";
            btnSearch_Click(sender, e);
        }

        private void dgvInfo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click anywhere in the grid acts on the current row, not on the point that
            // was clicked.
            btnEdit_Click(sender, e);
        }

        private void dgvInfo_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgvInfo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// 设置行标题
        /// </summary>
        private void dgvInfo_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // The header shows a 1-based row number, e.g. index 0 shows "1".
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        private void frmUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                // F5 runs the same path as Refresh, clearing the search box before reloading.
                btnRef_Click(sender, e);
            }
        }
    }
}
