/*
 * Shows the current project's Jieyu records in a grid and lets the user remove the most recent
 * one. GetJieyuData rebinds the grid from Jieyu.GetJieyusFroDGV for Tpro.ProjectCode; it is called
 * on load, on refresh and after an undo. The undo handler fetches the last Jieyu, asks for
 * confirmation, and deletes it by id. Errors from each handler are shown and logged under the
 * window title.
 */
using System;
using System.Data;
using System.Windows.Forms;
using com.PelraVo.Common;
using com.YW.Models;

namespace com.YW.Forms
{
    public partial class frmMonthJieCunView : Form
    {
        /// <summary>
        /// Set once from TConfigFile.Instance and passed to FormatDataGridView.
        /// </summary>
        private TConfigFile configFile;
        private TUser LoginUser;//--登录用户
        /// <summary>
        /// Replaced by SetProjectInfo; its ProjectCode scopes both the listing and the undo.
        /// </summary>
        private TProject Tpro;//--当前项目

        public frmMonthJieCunView()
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
        /// 获取月底结存数据
        /// </summary>
        private void GetJieyuData()
        {
            // The grid is rebound from scratch, which raises DataBindingComplete and hides the id
            // column again.
            dgvInfo.DataSource = Jieyu.GetJieyusFroDGV(Tpro.ProjectCode);
        }

        private void frmMonthJieCunView_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + "-" + "项目月底结存";
                TFormUtil.FormatDataGridView(dgvInfo, configFile, false, true, true, true);
                this.GetJieyuData();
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
        /// 退订最后一个结存月
        /// </summary>
        private void btnUndo_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the latest record can be undone; a null result means the project has none.
                Jieyu lastJieyu = Jieyu.GetLastJieyu(Tpro.ProjectCode);
                if (lastJieyu == null)
                {
                    TMsgBox.showMsg("当前没有已结存的月份。");
                    return;
                }
                // The prompt quotes lastJieyu.month, while the delete uses lastJieyu.id.
                if (TMsgBox.showAskTip("确定要退订" + lastJieyu.month.ToString() + "月的结存吗？") == DialogResult.Yes)
                {
                    // The delete goes by id. The reload then shows what remains, so the next press
                    // targets the new latest record.
                    Jieyu.Delete(lastJieyu.id);
                    this.GetJieyuData();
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
                this.GetJieyuData();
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

        private void dgvInfo_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Contains guards the name indexer, which would give null for a missing column.
            if (dgvInfo.Columns.Contains("id"))
            {
                dgvInfo.Columns["id"].Visible = false;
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
                // The header shows a 1-based row number, e.g. index 2 shows "3".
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

        private void frmMonthJieCunView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                // F5 reloads through btnRef_Click, passing the key event args as plain EventArgs.
                btnRef_Click(sender, e);
            }
        }
    }
}
