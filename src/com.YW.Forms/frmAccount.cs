/*
 * Maintains the accounts of one project: a grid lists them, the input boxes feed add and edit, and
 * delete and the detail view act on the grid's current row. Callers should pass the user and
 * project through SetUserInfo and SetProjectInfo before the form loads, because Load already
 * queries by Tpro.ProjectCode. Each successful change reloads the grid; add, delete and refresh
 * also reset the inputs and show a fresh number. Most handlers catch exceptions, show the message
 * and write it to the log file.
 */
using System;
using System.Data;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using com.YW.Models;

namespace com.YW.Forms
{
    public partial class frmAccount : Form
    {
        /// <summary>
        /// Shared configuration instance, used only to format the grid in Load.
        /// </summary>
        private TConfigFile configFile;
        /// <summary>
        /// These start as empty placeholders until the setters replace them; the username and
        /// ProjectCode are written into every saved account.
        /// </summary>
        private TUser LoginUser;//--登录用户
        private TProject Tpro;//--当前项目

        public frmAccount()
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
        /// 获取账户数据
        /// </summary>
        private void GetAccountData()
        {
            TAccountManage tam = new TAccountManage();
            // Rebinding DataSource raises DataBindingComplete, which sets the column captions and
            // hides any extra columns.
            dgvInfo.DataSource = tam.GetAllAccountDataForDGV(Tpro.ProjectCode);
        }

        /// <summary>
        /// 清空录入框，编号取新编号
        /// </summary>
        private void ClearInput()
        {
            // The number shown is only a preview: btnAdd generates its own code when saving, and
            // txtNo is never read back.
            txtNo.Text = new TAccountManage().CreateCode();
            txtName.Text = "";
            // The opening balance defaults to 0, so an untouched box still parses as a number.
            txtAccount.Text = "0";
            txtAccountNumber.Text = "";
            txtMemo.Text = "";
        }

        /// <summary>
        /// 取录入框中的账户，不合规时提示并返回null
        /// </summary>
        private TAccount GetInputAccount()
        {
            // Text is trimmed and apostrophes are swapped for the full-width quote before the
            // checks, so the duplicate-name lookups compare the stored form.
            string sName = TUtil.ReplaceSQLSpecialChar(txtName.Text.Trim());
            if (sName == "")
            {
                TMsgBox.showMsg("账户名称不能为空！");
                return null;
            }
            decimal dAccount = 0;
            // decimal.TryParse without a culture uses the current culture's separators; input that
            // is not a number shows a message and returns null.
            if (!decimal.TryParse(txtAccount.Text.Trim(), out dAccount))
            {
                TMsgBox.showMsg("期初余额必须是数字！");
                return null;
            }
            TAccount account = new TAccount();
            account.dName = sName;
            account.dAccount = dAccount;
            account.dAccountNumber = TUtil.ReplaceSQLSpecialChar(txtAccountNumber.Text.Trim());
            account.dMemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
            account.ProjectCode = Tpro.ProjectCode;
            account.dUpdateUser = LoginUser.username;
            account.dUpdateDate = TDate.getNowDateTime();
            return account;
        }

        private void frmAccount_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + "-" + "项目科目";
                TFormUtil.FormatDataGridView(dgvInfo, configFile, false, true, true, true);
                // The date range defaults to the first day of the current month through today;
                // btnDetail passes this range to the detail window.
                dtpFrom.Value = DateTime.Parse(TDBDateTimeUtil.GetCurrentMonthBeginDay());
                dtpTo.Value = DateTime.Today;
                this.GetAccountData();
                this.ClearInput();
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
        /// 增加账户
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                TAccount account = GetInputAccount();
                if (account == null)
                {
                    return;
                }
                TAccountManage tam = new TAccountManage();
                // The name must be unique within the project; the number is not checked because a
                // new one is generated just below.
                if (tam.HasAccountName(account.dName, Tpro.ProjectCode))
                {
                    TMsgBox.showMsg("该账户名称已存在。");
                    return;
                }
                // The number is taken at save time, not from txtNo.
                account.dNO = tam.CreateCode();
                account.Add();
                this.GetAccountData();
                this.ClearInput();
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
        /// 修改选中的账户
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvInfo.Rows.Count > 0 && dgvInfo.CurrentRow != null)
                {
                    TAccountManage tam = new TAccountManage();
                    // Cells 0 and 1 are the number and name columns, matching the captions set in
                    // DataBindingComplete.
                    string accountNo = dgvInfo.Rows[dgvInfo.CurrentRow.Index].Cells[0].Value.ToString();
                    string oldName = dgvInfo.Rows[dgvInfo.CurrentRow.Index].Cells[1].Value.ToString();
                    // The grid is refreshed only on load, after a change or with F5, so the row
                    // may already have been deleted from the database.
                    if (tam.Exists(accountNo) == false)
                    {
                        TMsgBox.showMsg("当前数据已被删除。");
                        return;
                    }
                    // The new values come from the input boxes, which dgvInfo_CellClick fills from
                    // a clicked row, but the record updated is always the grid's current row.
                    TAccount account = GetInputAccount();
                    if (account == null)
                    {
                        return;
                    }
                    // The duplicate check is skipped when only the letter case changes, so
                    // renaming "abc" to "ABC" needs no lookup.
                    if (account.dName.ToLower() != oldName.ToLower() && tam.HasAccountName(account.dName, Tpro.ProjectCode))
                    {
                        TMsgBox.showMsg("该账户名称已存在。");
                        return;
                    }
                    account.dNO = accountNo;
                    account.Update();
                    this.GetAccountData();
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
        /// 删除账户，已记账的账户不能删除
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvInfo.Rows.Count > 0 && dgvInfo.CurrentRow != null)
                {
                    TAccountManage tam = new TAccountManage();
                    string accountNo = dgvInfo.Rows[dgvInfo.CurrentRow.Index].Cells[0].Value.ToString();
                    // Usage is checked before the confirmation, so a used account never reaches
                    // the prompt.
                    if (tam.CanDelete(accountNo) == false)
                    {
                        TMsgBox.showMsg("该账户已被使用，不能删除。");
                        return;
                    }
                    if (TMsgBox.showAskTip("确定要删除该账户吗？") == DialogResult.Yes)
                    {
                        // The record carries only the number taken from the current row.
                        TAccount account = new TAccount();
                        account.dNO = accountNo;
                        account.Delete();
                        this.GetAccountData();
                        this.ClearInput();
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

        private void btnRef_Click(object sender, EventArgs e)
        {
            try
            {
                this.GetAccountData();
                this.ClearInput();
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
        /// 查看选中账户在两日期间的明细
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvInfo.Rows.Count > 0 && dgvInfo.CurrentRow != null)
                {
                    frmAccountDetailView frmadv = new frmAccountDetailView();
                    frmadv.ShowInTaskbar = false;
                    frmadv.SetUserInfo(LoginUser);
                    frmadv.SetProjectInfo(Tpro);
                    // Passes the account number from column 0 and both picker dates as yyyy-MM-dd
                    // strings.
                    frmadv.SetInfo(dgvInfo.Rows[dgvInfo.CurrentRow.Index].Cells[0].Value.ToString(),
                        dtpFrom.Value.ToString("yyyy-MM-dd"), dtpTo.Value.ToString("yyyy-MM-dd"));
                    // The window is modal, so this form waits until the detail window closes.
                    frmadv.ShowDialog();
                }
                else
                {
                    TMsgBox.showMsg("当前无数据可查看");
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
        /// 选中行显示到录入框
        /// </summary>
        private void dgvInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give a RowIndex of -1; the column-count check guards the five cell
            // reads below.
            if (e.RowIndex < 0 || dgvInfo.Columns.Count < 5)
            {
                return;
            }
            DataGridViewRow row = dgvInfo.Rows[e.RowIndex];
            txtNo.Text = row.Cells[0].Value.ToString();
            txtName.Text = row.Cells[1].Value.ToString();
            txtAccount.Text = row.Cells[2].Value.ToString();
            txtAccountNumber.Text = row.Cells[3].Value.ToString();
            txtMemo.Text = row.Cells[4].Value.ToString();
        }

        private void dgvInfo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking the grid opens the same detail view as the button, including its
            // no-data message.
            btnDetail_Click(sender, e);
        }

        private void dgvInfo_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // The first five bound columns get these captions in order; any further columns from
            // the data source are hidden.
            string[] headers = { "编号", "账户名称", "期初余额", "账号", "备注" };
            for (int i = 0; i < dgvInfo.Columns.Count; i++)
            {
                if (i < headers.Length)
                {
                    dgvInfo.Columns[i].HeaderText = headers[i];
                }
                else
                {
                    dgvInfo.Columns[i].Visible = false;
                }
            }
            dgvInfo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// 设置行标题
        /// </summary>
        private void dgvInfo_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // This runs whenever a row's state changes and labels the row with its 1-based
                // index, e.g. index 0 shows "1".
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

        private void frmAccount_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 reloads the grid and resets the inputs, the same as the refresh button.
            if (e.KeyCode == Keys.F5)
            {
                btnRef_Click(sender, e);
            }
        }
    }
}
