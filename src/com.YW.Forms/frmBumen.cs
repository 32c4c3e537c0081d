/*
 * Shows the current project's departments in a read-only grid and handles adding, editing,
 * deleting and refreshing them through TBumenManage and the frmBumenAdd dialog. After any change
 * the dialog confirms with OK, and after a delete, the grid is reloaded through GetBumenData. Call
 * SetUserInfo and SetProjectInfo before the form loads, because the query filters by
 * Tpro.ProjectCode; otherwise the placeholder TProject from the constructor is used. After
 * SetGetStatus(true), double-clicking a row no longer opens the editor: it raises TransfEvent with
 * the row's code and name, then closes the form. Event handlers catch exceptions, show the message
 * and write an error log entry.
 */
using System;
using System.Data;
using System.Windows.Forms;
using com.PelraVo.Common;
using com.YW.Models;
using WinformControlLibraryExtension;
using com.YW.Properties;

namespace com.YW.Forms
{
    public partial class frmBumen : Form
    {
        #region ======字段======

        /// <summary>
        /// Configuration singleton, read in Load for the grid colours, which it stores as integer
        /// ARGB strings.
        /// </summary>
        private TConfigFile TCF;
        private TUser LoginUser;//--登录用户
        private TProject Tpro;//--操作者
        /// <summary>
        /// False by default, and changed only through SetGetStatus; it decides what a double-click
        /// on a row does.
        /// </summary>
        private bool IsGetStatus = false;//--是否为获取状态
        /// <summary>
        /// In get mode the string passed is cell 0 and cell 1 of the current row, joined by
        /// TConst.splitMark.
        /// </summary>
        public delegate void TransfDelegate(string value);// 事件委托
        /// <summary>
        /// Raised only in get mode, from the double-click handler, so a caller using get mode must
        /// subscribe before the user double-clicks.
        /// </summary>
        public event TransfDelegate TransfEvent;

        #endregion 字段


        #region 方法

        public frmBumen()
        {
            InitializeComponent();
            // Taken before Load runs, because Load parses its colour settings.
            TCF = TConfigFile.Instance;
            // Placeholder objects keep the fields non-null until SetUserInfo and SetProjectInfo
            // replace them.
            LoginUser = new TUser();
            Tpro = new TProject();
        }

        /// <summary>
        /// 将用户的信息设置到本窗口
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(TUser user)
        {
            // Passed on unchanged to every frmBumenAdd dialog this form opens.
            this.LoginUser = user;
        }

        /// <summary>
        /// 将项目的信息设置到本窗口
        /// </summary>
        /// <param name="_tp"></param>
        public void SetProjectInfo(TProject _tp)
        {
            // ProjectCode of this object scopes the department query, and the object is also
            // handed to each frmBumenAdd dialog.
            this.Tpro = _tp;
        }

        /// <summary>
        /// 获取部门数据
        /// </summary>
        private void GetBumenData()
        {
            try
            {
                // A new manager is made on each load, so no query state is kept between refreshes.
                TBumenManage tbrm = new TBumenManage();
                // The handlers below read columns by position: 0 code, 1 name, 2 contact, 3 phone,
                // 4 memo, so the returned table must keep that column order.
                DataTable dt = tbrm.GetAllBumenDataForDGV(Tpro.ProjectCode);

                // Binding a new table fires DataBindingComplete, which switches the columns to
                // fill mode again.
                dgvInfo.DataSource = dt;
            }
            catch (Exception E)
            {
                // Passes the failure up to the calling handler, which shows and logs it.
                throw E;
            }
        }

        #endregion 方法


        #region ======事件======

        /// <summary>
        /// 页面载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmBumen_Load(object sender, EventArgs e)
        {
            try
            {
                // Title is the program name, a dash, then the page name; the log entries below use
                // it as the page name.
                this.Text = TConst.ProgramName +"-"+ "部门信息";
                dgvInfo.RowHeadersVisible = true;
                dgvInfo.RowHeadersWidth = TConst.DgvHeaderWidth;
                dgvInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgvInfo.AllowUserToAddRows = false;
                dgvInfo.AllowUserToDeleteRows = false;
                dgvInfo.AllowUserToResizeRows = false;
                dgvInfo.AllowUserToResizeColumns = false;
                dgvInfo.AllowUserToOrderColumns = true;
                dgvInfo.MultiSelect = false;
                dgvInfo.ReadOnly = true;
                // int.Parse throws if a colour setting is not a number; the catch below then
                // reports it, and the data load at the end of this block is skipped.
                dgvInfo.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(int.Parse(TCF.BGColor));
                dgvInfo.AlternatingRowsDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(int.Parse(TCF.FColor));
                dgvInfo.RowsDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(int.Parse(TCF.BGColorT));
                dgvInfo.RowsDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(int.Parse(TCF.FColor));
                dgvInfo.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(int.Parse(TCF.BGColorSelected));
                dgvInfo.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(int.Parse(TCF.FSelectedColor));


                // Data is loaded only after the styling, so the first binding already uses these
                // colours and the fill column mode.
                this.GetBumenData();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                // Error logging is the same in every handler: the page title and the exception
                // message are written to TConst.LogFileName.
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        /// <summary>
        /// 退出页面。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 部门信息增加画面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                frmBumenAdd frmba = new frmBumenAdd();
                // Passes null as the record, unlike the edit paths, which pass a TBumen filled
                // from the selected row.
                frmba.setDWInfo(null);
                frmba.SetUserInfo(LoginUser);
                frmba.SetProjectInfo(Tpro);
                // The grid is reloaded only on OK, so cancelling the dialog leaves the grid
                // unchanged.
                if (frmba.ShowDialog() == DialogResult.OK)
                {
                    this.GetBumenData();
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
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // AllowUserToAddRows is false, so there is no new-row placeholder and Count is the
                // number of data rows; with zero rows, CurrentRow would not be usable.
                if (dgvInfo.Rows.Count > 0)
                {
                    TBumenManage bumenM = new TBumenManage();
                    // Reads the code of the current row, which is the only row that can be
                    // selected because MultiSelect is false and selection is by full row.
                    string bumenCode = dgvInfo.Rows[dgvInfo.CurrentRow.Index].Cells[0].Value.ToString();
                    // The grid may be stale, so existence is checked in the store before the
                    // editor opens; if the row is gone, the user is told and nothing else happens.
                    bool bumenExist= bumenM.Exists(bumenCode);
                    if (bumenExist==false)
                    {
                        TMsgBox.showMsg("当前数据已被删除。");
                        return;
                    }

                    frmBumenAdd frmba = new frmBumenAdd();
                    TBumen uw = new TBumen();
                    // ToString on each cell value, so every field reaches the dialog as text.
                    uw.dNO = dgvInfo.Rows[dgvInfo.CurrentRow.Index].Cells[0].Value.ToString();
                    uw.dName = dgvInfo.Rows[dgvInfo.CurrentRow.Index].Cells[1].Value.ToString();
                    uw.dContactName = dgvInfo.Rows[dgvInfo.CurrentRow.Index].Cells[2].Value.ToString();
                    uw.dPhone = dgvInfo.Rows[dgvInfo.CurrentRow.Index].Cells[3].Value.ToString();
                    uw.dMemo = dgvInfo.Rows[dgvInfo.CurrentRow.Index].Cells[4].Value.ToString();
                    frmba.setDWInfo(uw);
                    frmba.SetUserInfo(LoginUser);
                    frmba.SetProjectInfo(Tpro);
                    if (frmba.ShowDialog() == DialogResult.OK)
                    {
                        this.GetBumenData();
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
        /// 部门数据展示窗口，如果双击行为返回状态，则将该数据返回。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvInfo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Get mode: the form works as a picker, and a double-click returns the current row
                // instead of editing it.
                if (IsGetStatus==true)//获取状态
                {
                    if (dgvInfo.Rows.Count > 0)
                    {
                        // For example, a row with code C and name N is sent as C, then
                        // TConst.splitMark, then N.
                        TransfEvent(dgvInfo.Rows[dgvInfo.CurrentRow.Index].Cells[0].Value.ToString()
                            +TConst.splitMark+ dgvInfo.Rows[dgvInfo.CurrentRow.Index].Cells[1].Value.ToString()
                            );
                        // Closes right after the event, so one double-click picks exactly one
                        // department.
                        this.Close();//关闭本窗口。
                    }
                }
                else
                {
                    // Edit mode works like btnEdit_Click, but skips the existence check before the
                    // dialog opens.
                    if (dgvInfo.Rows.Count > 0)
                    {
                        frmBumenAdd frmba = new frmBumenAdd();
                        TBumen bm = new TBumen();
                        bm.dNO = dgvInfo.Rows[dgvInfo.CurrentRow.Index].Cells[0].Value.ToString();
                        bm.dName = dgvInfo.Rows[dgvInfo.CurrentRow.Index].Cells[1].Value.ToString();
                        bm.dContactName = dgvInfo.Rows[dgvInfo.CurrentRow.Index].Cells[2].Value.ToString();
                        bm.dPhone = dgvInfo.Rows[dgvInfo.CurrentRow.Index].Cells[3].Value.ToString();
                        bm.dMemo = dgvInfo.Rows[dgvInfo.CurrentRow.Index].Cells[4].Value.ToString();
                        frmba.setDWInfo(bm);
                        frmba.SetUserInfo(LoginUser);
                        frmba.SetProjectInfo(Tpro);
                        if (frmba.ShowDialog() == DialogResult.OK )
                        {
                            this.GetBumenData();
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg("当前无数据可被编辑");
                    }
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
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRef_Click(object sender, EventArgs e)
        {
            try
            {
                // Also reached with F5, through the key handler.
                this.GetBumenData();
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
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvInfo.Rows.Count > 0)
                {
                    TBumenManage wm = new TBumenManage();
                    // As in edit, the row is first checked against the store, so a row deleted
                    // elsewhere only gets a message.
                    String gwdm = dgvInfo.Rows[dgvInfo.CurrentRow.Index].Cells[0].Value.ToString();
                    if (wm.Exists(gwdm) == false)
                    {
                        TMsgBox.showMsg("当前数据已被删除。");
                        return;
                    }
                    //查看该部门是否已经被使用。有人员使用该部门的话，不准许删除。
                    if (wm.CanDelete(dgvInfo.Rows[dgvInfo.CurrentRow.Index].Cells[0].Value.ToString()) == true)
                    {
                        // The delete runs only on Yes; any other answer leaves both the data and
                        // the grid unchanged.
                        if (TMsgBox.showAskTip("确定要删除该部门吗？")
                             == DialogResult.Yes)
                        {
                            // The transaction starts only after the user confirms, and the delete
                            // runs inside it.
                            TDBTransation.BeginTransation();
                            TBumen wor = new TBumen();
                            // Only the code and name are copied from the row into the object
                            // before Delete.
                            wor.dNO = dgvInfo.Rows[dgvInfo.CurrentRow.Index].Cells[0].Value.ToString();
                            wor.dName = dgvInfo.Rows[dgvInfo.CurrentRow.Index].Cells[1].Value.ToString();
                            wor.Delete();
                            TDBTransation.CommitTransation();
                            // The grid is reloaded after the commit, so the deleted row disappears
                            // from view.
                            this.GetBumenData();
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg("该部门名称已被使用，不能删除。");
                    }
                }
                else
                {
                    TMsgBox.showMsg("当前无数据可被编辑");
                }
            }
            catch (Exception ex)
            {
                // Runs for any exception caught in this handler, including ones raised by Exists
                // or CanDelete before the transaction began.
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }    

        #endregion 事件

        private void dgvInfo_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Set after every binding, so the columns share the grid width whenever the data is
            // reloaded.
            dgvInfo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// 设置行标题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvInfo_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Shows a 1-based row number in the row header; for example, the row at index 0
                // shows "1".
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

        /// <summary>
        /// 快捷键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmBumen_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer wires this handler to the grid's KeyDown, so F5 refreshes only while
            // the grid has focus.
            if (e.KeyCode == Keys.F5)
            {
                btnRef_Click(sender, e);
            }
        }

        /// <summary>
        /// 设置是否为获取状态
        /// </summary>
        /// <param name="IsGetStatus"></param>
        public void SetGetStatus(bool IsGetStatus)
        {
            // Set this before the form is shown, together with a TransfEvent subscriber, to use
            // the form as a picker.
            this.IsGetStatus = IsGetStatus;
        }
    }
}
