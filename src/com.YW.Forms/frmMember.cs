/*
 * Shows the members of one project in a read-only grid, with a department tree beside it that
 * starts hidden. Callers pass the user and project through the Set methods before the form is
 * shown, because Load reads pInfo.ProjectCode to fill the tree and the grid. Add, edit and delete
 * each rebind the grid through DataBind, and edit and delete then put the selection back near the
 * row the user was on. After SetGetStatus(true), a double-click no longer opens the editor: it
 * raises TransfEvent with two values from the current row joined by TConst.splitMark, then closes
 * the form. Handlers that catch an exception show its message and write it to the log file through
 * TLog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WinformControlLibraryExtension;

using com.PelraVo.Common;
using com.YW.Models;
using com.PelraVo;


namespace com.YW.Forms
{
    public partial class frmMember : Form
    {
        //声明委托
        public delegate void TransfDelegate(string value);

        //声明事件
        public event TransfDelegate TransfEvent;

        /// <summary>
        /// Starts as an empty TUser from the constructor and is replaced by SetUserInfo; the add
        /// and edit handlers pass it on to frmMemberAdd.
        /// </summary>
        TUser userInfo;

        /// <summary>
        /// Its ProjectCode limits every query on this form: the department list, the full bind, the
        /// name search and the department filter.
        /// </summary>
        TProject pInfo;

        //程序配置文件
        TConfigFile programeCFG;

        /// <summary>
        /// When true, a double-click hands the row to the TransfEvent subscriber and closes the
        /// form; when false, a double-click opens the edit dialog.
        /// </summary>
        bool isGetStatus;
        /// <summary>
        /// Only read in picker mode. True sends column 0 and column 1 of the row; false sends
        /// column 1 and column 3.
        /// </summary>
        bool isGetMemberName;
        
        public frmMember()
        {
            InitializeComponent();

            userInfo = new TUser();
            pInfo = new TProject();

            // The shared configuration instance; Load reads the grid colours from it.
            programeCFG = TConfigFile.Instance;
        }

        public void SetUserInfo(TUser user)
        {
            userInfo = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            pInfo = _tp;
        }

        /// <summary>
        /// Call this before showing the form; _isGetName defaults to false, which selects the
        /// column 1 plus column 3 payload.
        /// </summary>
        public void SetGetStatus(bool _isGetStatus, bool _isGetName = false)
        {
            isGetStatus = _isGetStatus;
            isGetMemberName = _isGetName;
        }

        /// <summary>
        /// Replaces the grid's DataSource with the full member table for _value. That raises
        /// DataBindingComplete and sets the row header numbers again. The catch rethrows, so each
        /// calling handler shows and logs the error itself.
        /// </summary>
        private void DataBind(string _value)
        {
            try
            {
                //根据dgv形式
                TMemberManage t = new TMemberManage();
                DataTable dt = t.GetMemberDataForDGV(_value);
                this.myDataGridView.DataSource = dt;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 窗口加载函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMember_Load(object sender, EventArgs e)
        {
            try
            {
                // The department tree stays hidden until btnTreeV toggles it.
                splitContainer1.Panel1Collapsed = true;

                this.Text = TConst.ProgramName + " - 人员管理";

                myDataGridView.RowHeadersVisible = true;
                myDataGridView.RowHeadersWidth = TConst.DgvHeaderWidth;

                myDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                myDataGridView.AllowUserToAddRows = false;
                myDataGridView.AllowUserToDeleteRows = false;
                myDataGridView.AllowUserToResizeRows = false;
                myDataGridView.AllowUserToResizeColumns = true;
                myDataGridView.AllowUserToOrderColumns = true;
                myDataGridView.ReadOnly = true;
                myDataGridView.MultiSelect = false;

                // The colours are stored as strings, parsed as int and passed to
                // Color.FromArgb(int) as packed ARGB values. A value that is not a number throws
                // FormatException, which jumps to the catch below and leaves the tree and the grid
                // unfilled.
                myDataGridView.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(int.Parse(programeCFG.BGColor));
                myDataGridView.AlternatingRowsDefaultCellStyle.ForeColor = Color.FromArgb(int.Parse(programeCFG.FColor));
                myDataGridView.RowsDefaultCellStyle.BackColor = Color.FromArgb(int.Parse(programeCFG.BGColorT));
                myDataGridView.RowsDefaultCellStyle.ForeColor = Color.FromArgb(int.Parse(programeCFG.FColor));
                myDataGridView.DefaultCellStyle.SelectionBackColor = Color.FromArgb(int.Parse(programeCFG.BGColorSelected));
                myDataGridView.DefaultCellStyle.SelectionForeColor = Color.FromArgb(int.Parse(programeCFG.FSelectedColor));

                TBumenManage m = new TBumenManage();
                // Column 0 of each department row becomes the node Tag, which
                // treeView1_AfterSelect uses as the filter key. Column 1 becomes the node text.
                DataTable dt = m.GetAllBumenDataForDGV(pInfo.ProjectCode);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    //添加部门
                    TreeNode node = new TreeNode();
                    node.Tag = dt.Rows[i][0].ToString();
                    node.Text = dt.Rows[i][1].ToString() == null ? "" : dt.Rows[i][1].ToString();
                    node.ImageIndex = 0;
                    // Nodes[0] is the "NOBM" root built in the designer, so departments are added
                    // as siblings after its "ALL" child. For example, a row ("B01", "Sales") adds
                    // a node with Tag "B01" under NOBM.
                    this.treeView1.Nodes[0].Nodes.Add(node);
                }

                this.treeView1.ExpandAll();

                // The first bind is unfiltered and runs only after the tree is built.
                DataBind(pInfo.ProjectCode);
 
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                //记录日志
                TLog t = new TLog(TConst.LogFileName);
                t.PageName = this.Text;
                t.Message = ex.Message;
                t.ErrorLog();
            }
        }
      
        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnREFRESH_Click(object sender, EventArgs e)
        {
            try
            {
                //Loading加载窗口
                TLoadingHelper.ShowLoadingScreen();

                DataBind(pInfo.ProjectCode);
                
                return;
            }
            catch (Exception ex)
            {
                //Loading加载窗口
                TLoadingHelper.CloseForm();

                TMsgBox.showError(ex.Message);
                //记录日志
                TLog t = new TLog(TConst.LogFileName);
                t.PageName = this.Text;
                t.Message = ex.Message;
                t.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }
        
        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEXIT_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnADD_Click(object sender, EventArgs e)
        {
            try
            {
                // SetInfo(null) opens the dialog as a blank new entry. The edit handler passes a
                // filled TMember to the same dialog instead.
                frmMemberAdd f = new frmMemberAdd();
                f.ShowInTaskbar = false;

                f.SetInfo(null);
                f.SetUserInfo(userInfo);
                f.SetProjectInfo(pInfo);

                // The grid is rebound only when the dialog returns OK; a cancelled dialog leaves
                // the grid as it was.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    DataBind(pInfo.ProjectCode);
                }

            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                //记录日志
                TLog t = new TLog(TConst.LogFileName);
                t.PageName = this.Text;
                t.Message = ex.Message;
                t.ErrorLog();
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSEL_Click(object sender, EventArgs e)
        {
            try
            {
                string v = txtName.Text.Trim();
                // An empty or whitespace-only name shows a prompt and returns before the loading
                // screen is opened.
                if (v.Trim() == "")
                {
                    TMsgBox.showMsg("请输入查询条件！");
                    return;
                }
                v = v.Trim().ReplaceSQLSpecialChar();

                //Loading加载窗口
                TLoadingHelper.ShowLoadingScreen();

                TMemberManage m = new TMemberManage();
                // The search is limited to the current project. Its result replaces the grid
                // contents until refresh, F5 or the "ALL" node binds the full list again.
                DataTable dt = m.GetMemberDataForDGV(v, pInfo.ProjectCode);
                myDataGridView.DataSource = dt;
            }
            catch (Exception ex)
            {
                //Loading加载窗口
                TLoadingHelper.CloseForm();

                TMsgBox.showError(ex.Message);
                //记录日志
                TLog t = new TLog(TConst.LogFileName);
                t.PageName = this.Text;
                t.Message = ex.Message;
                t.ErrorLog();
            }
            finally
            {
                //Loading加载窗口
                TLoadingHelper.CloseForm();
            }
        }
   
        /// <summary>
        /// 数据集绑定完成后，调整DataGridView 为适应窗口大小自动调整列的宽度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Set after every bind, so the columns always share the grid's full width.
            this.myDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// 显示树型图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTreeV_Click(object sender, EventArgs e)
        {
            if (this.splitContainer1.Panel1Collapsed == true)
            {
                this.splitContainer1.Panel1Collapsed = false;
            }
            else
            {
                this.splitContainer1.Panel1Collapsed = true;
            }
        }

        /// <summary>
        /// 树形部门操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // "NOBM" (the root) and "ALL" are the designer tags; any other tag is a department
                // key added in Load. Selecting the root does nothing. "ALL" runs the refresh
                // handler, which shows and closes its own loading screen. A department tag loads
                // only that department's members in this project.
                string value = e.Node.Tag.ToString();
                if (value != "NOBM" && value != "ALL")
                {
                    //Loading加载窗口
                    TLoadingHelper.ShowLoadingScreen();

                    //根据dgv形式
                    TMemberManage t = new TMemberManage();
                    DataTable dt = t.GetMemberDataByFenLeiForDGV(value, pInfo.ProjectCode);
                    this.myDataGridView.DataSource = dt;

                }
                else if (value == "ALL")
                {
                    btnREFRESH_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                //Loading加载窗口
                TLoadingHelper.CloseForm();

                TMsgBox.showError(ex.Message);
                //记录日志
                TLog t = new TLog(TConst.LogFileName);
                t.PageName = this.Text;
                t.Message = ex.Message;
                t.ErrorLog();
            }
            finally
            {
                //Loading加载窗口
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEDIT_Click(object sender, EventArgs e)
        {
            try
            {
                if (myDataGridView.Rows.Count > 0)
                {
                    TMemberManage t = new TMemberManage();
                    // Column 0 holds the member number. Exists is checked before the dialog opens,
                    // so a record removed since the last bind is reported instead of being edited.
                    string no = myDataGridView.Rows[myDataGridView.CurrentRow.Index].Cells[0].Value.ToString();
                    if (t.Exists(no) == false)
                    {
                        TMsgBox.showMsg("所选数据已不存在,请检查数据正确性！");
                        return;
                    }

                    frmMemberAdd f = new frmMemberAdd();
                    f.ShowInTaskbar = false;

                    // Cells 0 to 5 map in order to mNo, mName, mBumenNo, mPhone, mAddress and
                    // mMemo. Cells are indexed by column index, not display position, so columns
                    // the user drags around still map correctly.
                    TMember model = new TMember();
                    model.mNo = myDataGridView.Rows[myDataGridView.CurrentRow.Index].Cells[0].Value.ToString();
                    model.mName = myDataGridView.Rows[myDataGridView.CurrentRow.Index].Cells[1].Value.ToString();
                    model.mBumenNo = myDataGridView.Rows[myDataGridView.CurrentRow.Index].Cells[2].Value.ToString();
                    model.mPhone = myDataGridView.Rows[myDataGridView.CurrentRow.Index].Cells[3].Value.ToString();
                    model.mAddress = myDataGridView.Rows[myDataGridView.CurrentRow.Index].Cells[4].Value.ToString();
                    model.mMemo = myDataGridView.Rows[myDataGridView.CurrentRow.Index].Cells[5].Value.ToString();
                    f.SetInfo(model);
                    f.SetUserInfo(userInfo);
                    f.SetProjectInfo(pInfo);

                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // The row index is read before DataBind because rebinding resets the
                        // current row.
                        int index = myDataGridView.CurrentRow.Index;
                        DataBind(pInfo.ProjectCode);

                        if (myDataGridView.Rows.Count > 0)
                        {
                            // If the old index still exists after the rebind, that row is selected
                            // again and made current.
                            if (index >= 0 && index < myDataGridView.Rows.Count)
                            {
                                myDataGridView.Rows[index].Selected = true;
                                myDataGridView.CurrentCell = myDataGridView.Rows[index].Cells[0];
                            }
                            else
                            {
                                // When the table has shrunk, the code steps back one row and then
                                // clamps into range. Example: old index 4 with only 3 rows left
                                // gives 3, which is clamped to 2, the last row.
                                index = index - 1;
                                if (index < 0)
                                {
                                    index = 0;
                                }
                                if (index >= myDataGridView.Rows.Count)
                                {
                                    index = myDataGridView.Rows.Count - 1;
                                }
                                if (index >= 0 && index < myDataGridView.Rows.Count)
                                {
                                    myDataGridView.Rows[index].Selected = true;
                                    myDataGridView.CurrentCell = myDataGridView.Rows[index].Cells[0];
                                }
                            }
                        }



                    }
                }
                else
                {
                    TMsgBox.showMsg("没有可修改的项目！");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                //记录日志
                TLog t = new TLog(TConst.LogFileName);
                t.PageName = this.Text;
                t.Message = ex.Message;
                t.ErrorLog();
            }
        }
        
        /// <summary>
        /// 双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myDataGridView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The isGetStatus flag decides between the normal edit behaviour and the picker
            // behaviour.
            if(isGetStatus == false)
            {
                btnEDIT_Click(sender, e);
            }
            else
            {
                if (myDataGridView.Rows.Count > 0)
                {
                    if(isGetMemberName)
                    {
                        string id = myDataGridView.Rows[myDataGridView.CurrentRow.Index].Cells[0].Value.ToString();
                        string name = myDataGridView.Rows[myDataGridView.CurrentRow.Index].Cells[1].Value.ToString();                        
                        // Example: id "A01" and name "N" send "A01" + TConst.splitMark + "N" to
                        // the subscriber.
                        TransfEvent(id + TConst.splitMark + name);

                    }
                    else
                    {
                        // Column 3 is the phone field, going by the edit mapping. An empty phone
                        // is replaced with TConst.splitEmptyString, so the second part is that
                        // constant instead of an empty string.
                        string v = myDataGridView.Rows[myDataGridView.CurrentRow.Index].Cells[3].Value.ToString();
                        if (v == "")
                        {
                            v = TConst.splitEmptyString;
                        }
                        TransfEvent(myDataGridView.Rows[myDataGridView.CurrentRow.Index].Cells[1].Value.ToString() + TConst.splitMark + v);

                    }
                    // Reached in both picker branches, so choosing a row always closes the form.
                    // An empty grid leaves the form open.
                    this.Close();
                }

            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDEL_Click(object sender, EventArgs e)
        {
            try
            {
                if (myDataGridView.Rows.Count > 0)
                {
                    TMemberManage t = new TMemberManage();
                    string no = myDataGridView.Rows[myDataGridView.CurrentRow.Index].Cells[0].Value.ToString();
                    if (t.Exists(no) == false)
                    {
                        TMsgBox.showMsg("所选数据已不存在,请检查数据正确性！");
                        return;
                    }

                    // CanDelete refuses a member who already has business records. The check runs
                    // before the confirmation prompt, so the user is not asked to confirm a delete
                    // that cannot happen.
                    if (t.CanDelete(no) == false)
                    {
                        TMsgBox.showMsg("该项目下的人员已存在业务记录，不可删除");
                        return;
                    }

                    if (TMsgBox.showAskTip("确实要删除吗？\r\n此操作不可恢复！") == DialogResult.Yes)
                    {
                        TMember model = new TMember();
                        model.mNo = no;

                        //事物
                        TDBTransation.BeginTransation();

                        model.Delete();

                        TDBTransation.CommitTransation();

                        // The index is read after the delete, so after the rebind the same index
                        // points at the row that followed the deleted one. Example: 5 rows, delete
                        // index 4, 4 rows remain; 4 is out of range, so the else branch selects
                        // index 3, the new last row.
                        int index = myDataGridView.CurrentRow.Index;
                        DataBind(pInfo.ProjectCode);

                        if (myDataGridView.Rows.Count > 0)
                        {
                            if (index >= 0 && index < myDataGridView.Rows.Count)
                            {
                                myDataGridView.Rows[index].Selected = true;
                                myDataGridView.CurrentCell = myDataGridView.Rows[index].Cells[0];
                            }
                            else
                            {
                                index = index - 1;
                                if (index < 0)
                                {
                                    index = 0;
                                }
                                if (index >= myDataGridView.Rows.Count)
                                {
                                    index = myDataGridView.Rows.Count - 1;
                                }
                                if (index >= 0 && index < myDataGridView.Rows.Count)
                                {
                                    myDataGridView.Rows[index].Selected = true;
                                    myDataGridView.CurrentCell = myDataGridView.Rows[index].Cells[0];
                                }
                            }
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg("没有可删除的项目！");
                }
            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                //记录日志
                TLog t = new TLog(TConst.LogFileName);
                t.PageName = this.Text;
                t.Message = ex.Message;
                t.ErrorLog();
            }
        }
        private void myDataGridView_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // The row header shows the 1-based position, so row index 0 shows "1". Load sets
                // the header column visible and its width to TConst.DgvHeaderWidth.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                //记录日志
                TLog t = new TLog(TConst.LogFileName);
                t.PageName = this.Text;
                t.Message = ex.Message;
                t.ErrorLog();
            }
        }

        /// <summary>
        /// F5刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 refreshes only while the grid has keyboard focus, because this is the grid's own
            // KeyDown handler.
            if (e.KeyCode == Keys.F5)
            {
                btnREFRESH_Click(sender, e);
            }
        }

    }
}
