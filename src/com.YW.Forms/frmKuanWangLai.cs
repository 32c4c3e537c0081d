/*
 * Lists, adds, renames and deletes the KuanWangLai records of the current project in a grid.
 * FillDGV rebinds the grid from TKuanWangLai.GetDataForDGV for _P.ProjectCode, and each change
 * that reports a positive count triggers it again. Add and edit both read the name from TName
 * through GetInputName, which shows its own prompts and returns "" to mean stop. Edit and delete
 * take the record number from column 0 of the current row, and a cell click copies column 1 into
 * TName. Every handler shows errors in a message box and writes them to the log file under the
 * window title.
 */
using System;
using System.Data;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using com.YW.Models;

namespace com.YW.Forms
{
    public partial class frmKuanWangLai : Form
    {
        /// <summary>
        /// The shared configuration instance, passed on to TFormUtil.FormatDataGridView.
        /// </summary>
        TConfigFile ConfigFile = TConfigFile.Instance;
        TUser User = new TUser();
        /// <summary>
        /// Replaced by SetProjectInfo. Its ProjectCode scopes the list, the existence check and new
        /// records.
        /// </summary>
        TProject _P = new TProject();

        public frmKuanWangLai()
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

        private void FillDGV()
        {
            // Rebinding replaces the whole grid source, which raises BindingComplete again so the
            // headers are reapplied.
            DataTable aDate = TKuanWangLai.GetDataForDGV(_P.ProjectCode);
            dgvData.DataSource = aDate;
        }

        private void frmKuanWangLai_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + "-往来方";
                // Formatting runs before the first FillDGV, so the grid is configured before any
                // data is bound.
                TFormUtil.FormatDataGridView(dgvData, ConfigFile, false, true, true, true);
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

        /// <summary>
        /// 录入的往来方名称，为空或已存在时提示并返回空串
        /// </summary>
        private string GetInputName()
        {
            // Conversion happens before the empty and existence checks, so Exists compares the
            // same text that is later saved.
            string sName = TUtil.ReplaceSQLSpecialChar(TName.Text.Trim());
            if (sName == "")
            {
                TMsgBox.showMsg("往来方名称必须录入!");
                // "" is the failure signal, and the prompt has already been shown, so callers only
                // return.
                return "";
            }
            // Names are compared only within the current project.
            if (TKuanWangLai.Exists(sName, _P.ProjectCode))
            {
                TMsgBox.showMsg("当前往来方已存在!");
                return "";
            }
            return sName;
        }

        private void UAdd_Click(object sender, EventArgs e)
        {
            try
            {
                string sName = GetInputName();
                if (sName == "")
                {
                    return;
                }
                TKuanWangLai kw = new TKuanWangLai();
                kw.Name = sName;
                kw.ProjectCode = _P.ProjectCode;
                // Add returns a count. TName is cleared and the grid reloaded only when the count
                // is positive; otherwise nothing is shown.
                if (kw.Add() > 0)
                {
                    TName.Text = "";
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
            try
            {
                // Both tests are needed: CurrentRow can be null even when rows exist.
                if (dgvData.Rows.Count > 0 && dgvData.CurrentRow != null)
                {
                    string sName = GetInputName();
                    if (sName == "")
                    {
                        return;
                    }
                    TKuanWangLai kw = new TKuanWangLai();
                    // The record number comes from column 0 of the bound table. Only No and Name
                    // are set before Update.
                    kw.No = dgvData.Rows[dgvData.CurrentRow.Index].Cells[0].Value.ToString();
                    kw.Name = sName;
                    if (kw.Update() > 0)
                    {
                        TName.Text = "";
                        FillDGV();
                    }
                }
                else
                {
                    TMsgBox.showMsg("当前无数据可被编辑");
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

        private void UDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvData.Rows.Count > 0 && dgvData.CurrentRow != null)
                {
                    // Nothing is deleted unless the user answers Yes.
                    if (TMsgBox.showAskTip("你确定要删除当前记录吗?") == DialogResult.Yes)
                    {
                        TKuanWangLai kw = new TKuanWangLai();
                        // Only No is set before Delete; the grid reloads only when a positive
                        // count comes back.
                        kw.No = dgvData.Rows[dgvData.CurrentRow.Index].Cells[0].Value.ToString();
                        if (kw.Delete() > 0)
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

        private void UINQ_Click(object sender, EventArgs e)
        {
            try
            {
                // A plain reload; TName is not used as a filter.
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

        private void dgvData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give RowIndex -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                // Column 1 is copied into TName so that Edit can save a changed name for this row.
                TName.Text = dgvData.Rows[e.RowIndex].Cells[1].Value.ToString();
            }
        }

        private void dgvData_BindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Headers are renamed by position only when at least three columns exist; column 2 is
            // then hidden.
            if (dgvData.Columns.Count > 2)
            {
                dgvData.Columns[0].HeaderText = "编号";
                dgvData.Columns[1].HeaderText = "往来方";
                dgvData.Columns[2].Visible = false;
            }
            dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        private void dgvData_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // The row header shows a 1-based index, e.g. index 0 shows "1".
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
            if (e.KeyCode == Keys.F5)
            {
                // F5 in the grid reloads through UINQ_Click, passing the key event args as plain
                // EventArgs.
                UINQ_Click(sender, e);
            }
        }
    }
}
