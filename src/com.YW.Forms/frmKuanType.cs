/*
 * Lists the style types in a read-only grid and lets the user add, delete and reload them. Load
 * styles the grid from configured colours and then calls FillDGV, which binds a fresh table from
 * TKuanType.GetDataForDGV. Adding, deleting, the query button and F5 each end by calling FillDGV
 * again, so the grid is re-read after every change. Every binding raises dgvData_BindingComplete
 * to size the columns, and row state changes number the row headers. The user and project given
 * through the setters are only handed on to the add dialog, and SetGetStatus decides whether
 * closing reports OK.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WinformControlLibraryExtension;
using com.PelraVo;
using com.PelraVo.Common;

using com.YW.Models;

namespace com.YW.Forms
{
    public partial class frmKuanType : System.Windows.Forms.Form
    {
        public delegate void TransfDelegate(string value);

        TConfigFile ConfigFile = TConfigFile.Instance;
        /// <summary>
        /// When true, closing the form by any route sets DialogResult to OK for a caller that used
        /// ShowDialog.
        /// </summary>
        bool IsGetStatus = false;
        /// <summary>
        /// Replaced through SetUserInfo and SetProjectInfo, then passed to frmKuanTypeAdd in
        /// UAdd_Click.
        /// </summary>
        TUser User = new TUser();
        TProject _P = new TProject();        

        public frmKuanType()
        {
            InitializeComponent();
        }

        public void SetUserInfo(TUser user)
        {
            User = user;
        }

        public void SetGetStatus(bool IsGetStatus)
        {
            this.IsGetStatus = IsGetStatus;
        }

        public void SetProjectInfo(TProject _tp)
        {
            this._P = _tp;
        }

        /// <summary>
        /// Rebinds the grid to a new table on every call, which raises DataBindingComplete and
        /// resizes the columns.
        /// </summary>
        private void FillDGV()
        {
            try
            {
                DataTable aDate = TKuanType.GetDataForDGV();
                dgvData.DataSource = aDate;
                // Columns[0] needs at least one bound column, otherwise it throws to the caller's
                // handler.
                dgvData.Columns[0].Width = 200;
            }
            catch (Exception E)
            {
                // Rethrows so the calling handler shows and logs the error.
                throw E;
            }
        }

        private void frmKuanType_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + "-款式类型";
                dgvData.RowHeadersVisible = true;
                dgvData.RowHeadersWidth = TConst.DgvHeaderWidth;
                dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgvData.AllowUserToAddRows = false;
                dgvData.AllowUserToDeleteRows = false;
                dgvData.AllowUserToResizeRows = false;
                // Column resizing is turned on here, unlike the designer setting.
                dgvData.AllowUserToResizeColumns = true;
                dgvData.AllowUserToOrderColumns = true;
                dgvData.ReadOnly = true;
                dgvData.MultiSelect = false;
                // Each colour is stored as an integer string and passed to Color.FromArgb. A
                // non-numeric value throws FormatException and skips FillDGV, so the grid stays
                // empty.
                dgvData.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(int.Parse(ConfigFile.BGColor));
                dgvData.AlternatingRowsDefaultCellStyle.ForeColor = Color.FromArgb(int.Parse(ConfigFile.FColor));
                dgvData.RowsDefaultCellStyle.BackColor = Color.FromArgb(int.Parse(ConfigFile.BGColorT));
                dgvData.RowsDefaultCellStyle.ForeColor = Color.FromArgb(int.Parse(ConfigFile.FColor));
                dgvData.DefaultCellStyle.SelectionBackColor = Color.FromArgb(int.Parse(ConfigFile.BGColorSelected));
                dgvData.DefaultCellStyle.SelectionForeColor = Color.FromArgb(int.Parse(ConfigFile.FSelectedColor));

                FillDGV();
            }
            catch (Exception E)
            {
                // Shows the message and then writes the form title and the message to the log
                // file. The other handlers follow the same pattern.
                TMsgBox.showError(E.Message);
                TLog myLog = new TLog(TConst.LogFileName);
                myLog.PageName = this.Text;
                myLog.Message = E.Message;
                myLog.ErrorLog();
            }
        }

        private void UExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the add dialog modally. The grid is reloaded only when the dialog returns OK,
        /// which frmKuanTypeAdd sets after a successful insert.
        /// </summary>
        private void UAdd_Click(object sender, EventArgs e)
        {
            try
            {
                frmKuanTypeAdd f = new frmKuanTypeAdd();
                f.SetProjectInfo(_P);
                f.ShowInTaskbar = false;
                f.SetUserInfo(User);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    FillDGV();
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

        private void UEdit_Click(object sender, EventArgs e)
        {
        }

        private void dgvData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void UINQ_Click(object sender, EventArgs e)
        {
            try
            {
                FillDGV();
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

        private void UDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // With no rows, the click does nothing.
                if (dgvData.Rows.Count > 0)
                {
                    if (TMsgBox.showAskTip("你确定要删除当前当前记录吗?") == DialogResult.Yes)
                    {
                        TKuanType menu = new TKuanType();
                        // Cells[0] indexes the column collection, not the display order. Columns
                        // the user has dragged therefore do not change which value becomes the No
                        // key.
                        menu.No = dgvData.Rows[dgvData.CurrentRow.Index].Cells[0].Value.ToString();

                        // Reloads only when Delete reports a positive count. A zero result leaves
                        // the grid as it was.
                        if (menu.Delete() > 0)
                        {
                            FillDGV();
                        }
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

        private void dgvData_BindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {

            // Sums the widths each column needs for all its cells. For example, 150+120+130=400 is
            // more than the 359 grid width, so DisplayedCells is used and the grid scrolls.
            // 100+80=180 is less, so Fill stretches the columns across the grid.
            int w = 0;
            for (int i = 0; i < dgvData.Columns.Count; i++)
            {
                dgvData.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                w += dgvData.Columns[i].Width;
            }
            if (w > dgvData.Size.Width)
            {
                dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        private void frmKuanType_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A non-get caller sees whatever DialogResult closing produced.
            if (this.IsGetStatus)
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void dgvData_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Writes the 1-based row number into the header, so the row at index 0 shows "1".
                // The handler runs on every state change, such as selection, and rewrites the same
                // value.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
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

        private void dgvData_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 reuses the query handler, including its error handling.
            if (e.KeyCode == Keys.F5)
            {
                UINQ_Click(sender, e);
            }
        }
    }
}
