/*
 * Shows the customers of the current project in a grid so one can be picked, filtered by short
 * name or name, added or reloaded. Callers are expected to call SetUserInfo, SetProjectInfo and
 * SetGetStatus before the form loads, because Load reads the project code. The loaded table is
 * kept in dtSource, and every view bound to the grid is a copy or filtered clone of it with column
 * index 2 removed. When selection is enabled, a double-click raises TransfEvent with the chosen
 * row's value and closes the form with OK.
 */
namespace com.YW.Forms
{
    using com.PelraVo;
    using com.PelraVo.Common;
    using com.YW.Models;
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;

    public partial class frmCustomerSelect : Form
    {
        /// <summary>
        /// Enables double-click selection; it stays false unless SetGetStatus(true) is called, and
        /// then double-clicks change nothing.
        /// </summary>
        private bool isGetStatus;
        /// <summary>
        /// Placeholder objects that SetUserInfo and SetProjectInfo replace with the caller's
        /// instances.
        /// </summary>
        private TUser user;
        private TProject tProject;
        private TConfigFile tFile;
        /// <summary>
        /// Full table from the last load, still holding column index 2; the text filters read from
        /// it instead of querying again.
        /// </summary>
        private DataTable dtSource;

        /// <summary>
        /// Subscribers receive the text of cell 1 of the grid's current row.
        /// </summary>
        public event TransfDelegate TransfEvent;

        public frmCustomerSelect()
        {
            this.user = new TUser();
            this.tProject = new TProject();
            this.tFile = TConfigFile.Instance;
            this.InitializeComponent();
        }

        private void frmCustomerSelect_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + "-选择客户";
                TFormUtil.FormatDataGridView(this.dgvCustomerList, this.tFile, false, true, true, true);
                // Uses whatever project was set before the form was shown; with no SetProjectInfo
                // call, the default TProject's code is used.
                this.LoadCustomerData(this.tProject.ProjectCode);
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                TLog log = new TLog(TConst.LogFileName) {
                    PageName = this.Text,
                    Message = exception.Message
                };
                log.ErrorLog();
            }
        }

        private void dgvCustomerList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // An empty grid shows a message; a non-empty grid with selection disabled does
                // nothing.
                if (this.dgvCustomerList.Rows.Count > 0)
                {
                    if (this.isGetStatus && (this.dgvCustomerList.Rows.Count > 0))
                    {
                        // Cell 1 is read from the bound copy, where removing column 2 leaves
                        // columns 0 and 1 in place: source columns A,B,C,D become A,B,D, so
                        // Cells[1] is still B.
                        string str = this.dgvCustomerList.Rows[this.dgvCustomerList.CurrentRow.Index].Cells[1].Value.ToString();
                        this.TransfEvent(str);
                        // DialogResult is set before Close so a ShowDialog caller sees OK.
                        base.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
                else
                {
                    TMsgBox.showMsg("没有可以进行选择的数据 !");
                }
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                TLog log = new TLog(TConst.LogFileName) {
                    PageName = this.Text,
                    Message = exception.Message
                };
                log.ErrorLog();
            }
        }

        private void dgvCustomerList_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Reapplied after every rebinding, since each filter or reload assigns a new
            // DataSource.
            this.dgvCustomerList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        private void dgvCustomerList_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Labels row headers from 1, so row index 0 shows "第1条"; it runs on every state
                // change, which renumbers rebound rows.
                e.Row.HeaderCell.Value = string.Format("第{0}条", e.Row.Index + 1);
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                TLog log = new TLog(TConst.LogFileName) {
                    PageName = this.Text,
                    Message = exception.Message
                };
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Errors are not handled here; each caller catches, shows and logs them.
        /// </summary>
        private void LoadCustomerData(string projectCode)
        {
            try
            {
                TCustomerManage manage = new TCustomerManage();
                this.dtSource = manage.GetCustomerDataForSelectForDGV(projectCode);
                // A copy is bound so that dtSource keeps column 2 while the grid does not show it.
                DataTable table = this.dtSource.Copy();
                table.Columns.RemoveAt(2);
                this.dgvCustomerList.DataSource = table;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            try
            {
                frmCustomerAdd add = new frmCustomerAdd {
                    ShowInTaskbar = false
                };
                add.SetInfo(null);
                add.SetUserInfo(this.user);
                add.SetProjectInfo(this.tProject);
                // The list is reloaded only when the add dialog returns OK; a cancelled dialog
                // leaves the grid as it was.
                if (add.ShowDialog() == DialogResult.OK)
                {
                    this.LoadCustomerData(this.tProject.ProjectCode);
                }
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                TLog log = new TLog(TConst.LogFileName) {
                    PageName = this.Text,
                    Message = exception.Message
                };
                log.ErrorLog();
            }
        }

        private void txtShortName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // With no cached table, the short-name search goes to the database; otherwise it
                // filters dtSource in memory.
                if (this.dtSource != null)
                {
                    // An empty cached table leaves the grid unchanged, whatever the typed text.
                    if (this.dtSource.Rows.Count <= 0)
                    {
                        return;
                    }
                    // Blank or whitespace-only text restores the full list, again without column
                    // 2.
                    if (this.txtShortName.Text.Trim() == "")
                    {
                        DataTable all = this.dtSource.Copy();
                        all.Columns.RemoveAt(2);
                        this.dgvCustomerList.DataSource = all;
                        return;
                    }
                    // Clone copies only the schema, so the imported rows fit the same columns
                    // before column 2 is dropped.
                    DataTable table = this.dtSource.Clone();
                    // Substring match on CustomerShortName: typing "ab" keeps rows whose short
                    // name contains "ab" anywhere. The text goes through
                    // TUtil.ReplaceSQLSpecialChar before it is placed in the expression.
                    DataRow[] rowArray = this.dtSource.Select("CustomerShortName like '%" + TUtil.ReplaceSQLSpecialChar(this.txtShortName.Text.Trim()) + "%'");
                    for (int i = 0; i < rowArray.Length; i++)
                    {
                        table.ImportRow(rowArray[i]);
                    }
                    table.Columns.RemoveAt(2);
                    this.dgvCustomerList.DataSource = table;
                }
                else
                {
                    TCustomerManage manage = new TCustomerManage();
                    DataTable table2 = manage.GetCustomerDataByShortNameForSelectForDGV(TUtil.ReplaceSQLSpecialChar(this.txtShortName.Text.Trim()), this.tProject.ProjectCode);
                    table2.Columns.RemoveAt(2);
                    this.dgvCustomerList.DataSource = table2;
                }
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                TLog log = new TLog(TConst.LogFileName) {
                    PageName = this.Text,
                    Message = exception.Message
                };
                log.ErrorLog();
            }
        }

        private void txtShortName_Click(object sender, EventArgs e)
        {
        }

        private void txtCustomer_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same flow as the short-name filter, but it matches on CustomerName.
                if (this.dtSource != null)
                {
                    if (this.dtSource.Rows.Count <= 0)
                    {
                        return;
                    }
                    if (this.txtCustomer.Text.Trim() == "")
                    {
                        DataTable all = this.dtSource.Copy();
                        all.Columns.RemoveAt(2);
                        this.dgvCustomerList.DataSource = all;
                        return;
                    }
                    DataTable table = this.dtSource.Clone();
                    // Both boxes filter the full dtSource, so only the box that last changed
                    // applies; text left in the other box is ignored.
                    DataRow[] rowArray = this.dtSource.Select("CustomerName like '%" + TUtil.ReplaceSQLSpecialChar(this.txtCustomer.Text.Trim()) + "%'");
                    for (int i = 0; i < rowArray.Length; i++)
                    {
                        table.ImportRow(rowArray[i]);
                    }
                    table.Columns.RemoveAt(2);
                    this.dgvCustomerList.DataSource = table;
                }
                else
                {
                    TCustomerManage manage = new TCustomerManage();
                    DataTable table2 = manage.GetCustomerDataForSelectForDGV(TUtil.ReplaceSQLSpecialChar(this.txtCustomer.Text.Trim()), this.tProject.ProjectCode);
                    table2.Columns.RemoveAt(2);
                    this.dgvCustomerList.DataSource = table2;
                }
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                TLog log = new TLog(TConst.LogFileName) {
                    PageName = this.Text,
                    Message = exception.Message
                };
                log.ErrorLog();
            }
        }

        private void txtCustomer_Click(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetProjectInfo(TProject _tp)
        {
            this.tProject = _tp;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetGetStatus(bool _isGetStatus)
        {
            this.isGetStatus = _isGetStatus;
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // Reloads from the database and binds the full list, but the filter boxes keep
                // their text.
                this.LoadCustomerData(this.tProject.ProjectCode);
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                TLog log = new TLog(TConst.LogFileName) {
                    PageName = this.Text,
                    Message = exception.Message
                };
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Signature of TransfEvent; the string is the selected row's cell 1 text.
        /// </summary>
        public delegate void TransfDelegate(string value);
    }
}
