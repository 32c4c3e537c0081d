/*
 * Lists customer records one page at a time in a grid, and lets the user search, page through,
 * add, edit and delete them. Every reload follows the same order: a handler sets searchDataType
 * and the stored search strings, refreshes Total through GetDBQueryRecordCount, and then calls
 * DBQuery. DBQuery works out the page count from Total and PageSize, clamps the requested page,
 * updates the pager text boxes and binds either a page of data or an empty column layout. The page
 * buttons reuse the Total from the last count without counting again. After an edit or delete, the
 * shown page number is read back from tsTextBoxCurrentPage and the row selection is restored as
 * closely as possible.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using com.YW.Models;
using YWControl;

namespace com.YW.Forms
{
    public partial class frmCustomer : Form
    {
        /// <summary>
        /// 委托用于回传查询数据
        /// </summary>
        /// <param name="value"></param>
        public delegate void TransfDelegate(string value);

        /// <summary>
        /// Both are replaced by SetUserInfo and SetProjectInfo; the defaults from the constructor
        /// stay in use if the caller does not set them before the form loads.
        /// </summary>
        private TUser onlineUserInfo;
        private TProject projectInfo;
        private TConfigFile myConfigFile;
        /// <summary>
        /// 每页大小
        /// </summary>
        private int PageSize;
        /// <summary>
        /// 总记录数
        /// </summary>
        private int Total;
        /// <summary>
        /// 总页数
        /// </summary>
        private int pageCount;
        /// <summary>
        /// 当前页
        /// </summary>
        private int currentPage;
        /// <summary>
        /// 模糊查询
        /// </summary>
        private string sSearchNamePart;
        /// <summary>
        /// 精准查询
        /// </summary>
        private string sSearchNamePart2;
        /// <summary>
        /// Chosen by the last refresh or search, then passed unchanged to every later count, page,
        /// edit or delete reload.
        /// </summary>
        private TSearchDataType searchDataType;

        /// <summary>
        /// The paging state and empty search strings are set before InitializeComponent; the first
        /// query runs later, in the Load handler.
        /// </summary>
        public frmCustomer()
        {
            onlineUserInfo = new TUser();
            projectInfo = new TProject();
            myConfigFile = TConfigFile.Instance;
            currentPage = 1;
            sSearchNamePart = "";
            sSearchNamePart2 = "";

            InitializeComponent();
        }

        /// <summary>
        /// 准备查询的用户登录信息
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(TUser user)
        {
            onlineUserInfo = user;
        }

        /// <summary>
        /// Must be called before the form is shown, because FormQueryLoad already filters the first
        /// count and page by projectInfo.ProjectCode.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            projectInfo = _tp;
        }

        /// <summary>
        /// Relies on the caller having just set Total, since the page count and the blank-or-data
        /// choice come from it, not from the query result; the result is bound to dgvData and the
        /// pager text boxes are rewritten.
        /// </summary>
        private void DBQuery(TSearchDataType filter, string sSearchNamePart, string sSearchNamePart2, string sProjectCode, int CurrentPage, int PgSize)
        {
            try
            {
                TCustomerManage customerInfo = new TCustomerManage();

                // With no records there is no valid page; this 0 is then overwritten by the
                // clamping below, and the empty case is handled further down.
                if (Total <= 0)
                {
                    currentPage = 0;
                }

                // PageSize must be non-zero, or this division throws and the exception reaches the
                // caller; Total = 45 with PageSize = 20 gives 2 here.
                pageCount = Total / PageSize;
                tsLabelPageCount.Text = "/ " + Total.ToString() + " 条记录";

                // Rounds up for a partly filled last page: 45 % 20 = 5, so pageCount becomes 3.
                if (Total % PageSize > 0)
                {
                    pageCount++;
                }

                // A page in 1..pageCount is used as given; otherwise the request steps back one
                // page, so asking for page 4 of 3 (after a delete empties the last page) loads
                // page 3, and asking for page 0 ends up on page 1.
                if (CurrentPage > 0 && CurrentPage <= pageCount)
                {
                    currentPage = CurrentPage;
                }
                else
                {
                    CurrentPage--;

                    if (CurrentPage > 0)
                    {
                        currentPage = CurrentPage;
                    }
                    else
                    {
                        currentPage = 1;
                    }
                }

                // The pager shows "-" in both boxes when there are no records, and the edit and
                // delete handlers treat "-" as page 1 when they read the number back.
                if (Total > 0)
                {
                    tsTextBoxCurrentPage.Text = currentPage.ToString();
                    tsTextBoxLastPage.Text = pageCount.ToString();
                }
                else
                {
                    tsTextBoxCurrentPage.Text = "-";
                    tsTextBoxLastPage.Text = "-";
                }

                // An empty result binds a table with only the column headers, so the grid keeps
                // its layout and columns instead of going blank.
                if (Total <= 0)
                {
                    ShowBlankDataGridView();
                }
                else
                {
                    // Only the clamped currentPage is sent, never the raw CurrentPage argument.
                    DataTable dt = customerInfo.GetCustomerPageData(filter, sSearchNamePart, sSearchNamePart2, sProjectCode, currentPage, PgSize);
                    dgvData.DataSource = dt;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 取得查询的记录总条数
        /// </summary>
        /// <param name="filter"></param>
        /// <param name="sSearchNamePart"></param>
        /// <param name="sSearchNamePart2"></param>
        /// <returns></returns>
        private int GetDBQueryRecordCount(TSearchDataType filter, string sSearchNamePart, string sSearchNamePart2, string sProjectCode)
        {
            try
            {
                TCustomerManage customerInfo = new TCustomerManage();

                // The returned count drives paging; callers store it in Total before calling
                // DBQuery.
                int RecordCount = customerInfo.GetCustomerPageDataRecordCount(filter, sSearchNamePart, sSearchNamePart2, sProjectCode);

                return RecordCount;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 展示空数据
        /// </summary>
        private void ShowBlankDataGridView()
        {
            // The column order here matches the cell indexes 0 to 7 that the edit handler reads,
            // and every column is typed as text.
            DataTable blankdt = new DataTable();

            blankdt.Columns.Add("客户编码", System.Type.GetType("System.String"));
            blankdt.Columns.Add("客户名称", System.Type.GetType("System.String"));
            blankdt.Columns.Add("联系人", System.Type.GetType("System.String"));
            blankdt.Columns.Add("上期结余", System.Type.GetType("System.String"));
            blankdt.Columns.Add("电话", System.Type.GetType("System.String"));
            blankdt.Columns.Add("地址", System.Type.GetType("System.String"));
            blankdt.Columns.Add("简称", System.Type.GetType("System.String"));
            blankdt.Columns.Add("备注", System.Type.GetType("System.String"));

            dgvData.DataSource = blankdt;
        }

        /// <summary>
        /// 窗体初始化装载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormQueryLoad(object sender, EventArgs e)
        {
            try
            {
                // PageSize comes from the configuration before the first count, because DBQuery
                // divides by it.
                PageSize = myConfigFile.ManagePageSize;
                Text = TConst.ProgramName + " - ";

                // The grid formatting is applied before the first bind, so the first page is
                // displayed with it.
                TFormUtil.FormatDataGridView(dgvData, myConfigFile, false, true, true, true);

                //查询所有
                searchDataType = TSearchDataType.Refresh;
                // The first load shows the refresh view filtered by the project code and the
                // stored search strings, which are still empty at this point.
                Total = GetDBQueryRecordCount(searchDataType, sSearchNamePart2, sSearchNamePart, projectInfo.ProjectCode);
                currentPage = 1;
                // currentPage was reset to 1 just above, so the first page is loaded; any failure
                // here is shown to the user and written to the log file rather than thrown.
                DBQuery(searchDataType, sSearchNamePart2, sSearchNamePart, projectInfo.ProjectCode, currentPage, PageSize);
                dgvData.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog myLogInfo = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };

                myLogInfo.ErrorLog();
            }
        }

        /// <summary>
        /// 刷新按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FlushBTNClick(object sender, EventArgs e)
        {
            try
            {
                // Refresh goes back to page 1 with the Refresh filter type; the search text from
                // an earlier search stays stored and is passed along as well.
                TLoadingHelper.ShowLoadingScreen();

                //查询所有
                searchDataType = TSearchDataType.Refresh;
                Total = GetDBQueryRecordCount(searchDataType, sSearchNamePart2, sSearchNamePart, projectInfo.ProjectCode);
                currentPage = 1;
                DBQuery(searchDataType, sSearchNamePart2, sSearchNamePart, projectInfo.ProjectCode, currentPage, PageSize);

            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog myLogInfo = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };

                myLogInfo.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseBTNClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 添加按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddBTNClick(object sender, EventArgs e)
        {
            try
            {
                //进入添加页面
                frmCustomerAdd myForm = new frmCustomerAdd();
                // SetInfo(null) tells frmCustomerAdd to start with an empty record, while the edit
                // handler passes a filled TCustomer instead.
                myForm.ShowInTaskbar = false;
                myForm.SetInfo(null);
                myForm.SetUserInfo(onlineUserInfo);
                myForm.SetProjectInfo(projectInfo);


                // The list is reloaded from page 1 only when the dialog returns OK; a cancelled
                // dialog leaves the grid as it was.
                if (myForm.ShowDialog() == DialogResult.OK)
                {
                    TLoadingHelper.ShowLoadingScreen();

                    //查询所有
                    searchDataType = TSearchDataType.Refresh;
                    Total = GetDBQueryRecordCount(searchDataType, sSearchNamePart2, sSearchNamePart, projectInfo.ProjectCode);
                    currentPage = 1;
                    DBQuery(searchDataType, sSearchNamePart2, sSearchNamePart, projectInfo.ProjectCode, currentPage, PageSize);
                }

            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog myLogInfo = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };

                myLogInfo.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }

        /// <summary>
        /// 编辑按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EDITBTNClick(object sender, EventArgs e)
        {
            try
            {
                // Both the check and the cell reads rely on the current row; with no rows the user
                // gets a message and nothing is loaded.
                if (dgvData.Rows.Count > 0)
                {
                    //判断数据库中客户信息是否匹配
                    TCustomerManage customerInfo = new TCustomerManage();
                    // Column 0 holds the customer number used as the key for the database lookup.
                    string sNO = dgvData.Rows[dgvData.CurrentRow.Index].Cells[0].Value.ToString();
                    //获取客户资料
                    DataTable dt = customerInfo.GetOneCustomerData(sNO);

                    // The record is looked up again first, so a row that another session has
                    // already deleted produces a message instead of opening the editor.
                    if (dt.Rows.Count <= 0)
                    {
                        TMsgBox.showMsg("数据不一致，客户资料可能已被删除...");
                    }
                    else
                    {
                        //进入编辑页面
                        frmCustomerAdd myForm = new frmCustomerAdd();
                        myForm.ShowInTaskbar = false;

                        // The fields are filled from the grid row by column position 0 to 7, the
                        // same order that ShowBlankDataGridView defines.
                        TCustomer myCustomer = new TCustomer();
                        myCustomer.sNO = dgvData.Rows[dgvData.CurrentRow.Index].Cells[0].Value.ToString();
                        myCustomer.sSupplyName = dgvData.Rows[dgvData.CurrentRow.Index].Cells[1].Value.ToString();
                        myCustomer.sContactName = dgvData.Rows[dgvData.CurrentRow.Index].Cells[2].Value.ToString();
                        // Column 3 is parsed as a decimal; an empty or non-numeric cell makes
                        // decimal.Parse throw, and the catch below shows the error without opening
                        // the dialog.
                        myCustomer.sShangQiJieYu = decimal.Parse(dgvData.Rows[dgvData.CurrentRow.Index].Cells[3].Value.ToString());
                        myCustomer.sPhone = dgvData.Rows[dgvData.CurrentRow.Index].Cells[4].Value.ToString();
                        myCustomer.sAddress = dgvData.Rows[dgvData.CurrentRow.Index].Cells[5].Value.ToString();
                        myCustomer.sShortSupplyName = dgvData.Rows[dgvData.CurrentRow.Index].Cells[6].Value.ToString();
                        myCustomer.sMemo = dgvData.Rows[dgvData.CurrentRow.Index].Cells[7].Value.ToString();

                        myForm.SetInfo(myCustomer);
                        myForm.SetUserInfo(onlineUserInfo);
                        myForm.SetProjectInfo(projectInfo);

                        if (myForm.ShowDialog() == DialogResult.OK)
                        {
                            TLoadingHelper.ShowLoadingScreen();

                            // Saved before reloading, because binding a new page replaces the rows
                            // and resets the current row.
                            int originalRowIndex = dgvData.CurrentRow.Index;

                            //当前页号
                            int PageNumber = 1;
                            // The page number comes from the pager text box, so "-" or an empty
                            // box means page 1, which is also what the box shows when there are no
                            // records.
                            if (tsTextBoxCurrentPage.Text.Trim() != "" && tsTextBoxCurrentPage.Text.Trim() != "-")
                            {
                                PageNumber = int.Parse(tsTextBoxCurrentPage.Text);
                            }
                            else
                            {
                                PageNumber = 1;
                            }

                            // The first reload reuses the old Total and reloads the page the user
                            // was on.
                            DBQuery(searchDataType, sSearchNamePart2, sSearchNamePart, projectInfo.ProjectCode, PageNumber, PageSize);
                            // An empty page after the edit means the record set shrank, so the
                            // count is taken again and the previous page is loaded, for example
                            // page 3 falls back to page 2.
                            if (dgvData.Rows.Count == 0)
                            {
                                if (PageNumber > 1)
                                {
                                    PageNumber--;
                                }
                                Total = GetDBQueryRecordCount(searchDataType, sSearchNamePart2, sSearchNamePart, projectInfo.ProjectCode);
                                DBQuery(searchDataType, sSearchNamePart2, sSearchNamePart, projectInfo.ProjectCode, PageNumber, PageSize);
                            }

                            if (dgvData.Rows.Count > 0)
                            {
                                // The same row index is reselected when it still exists on the
                                // reloaded page.
                                if (originalRowIndex >= 0 && originalRowIndex < dgvData.Rows.Count)
                                {
                                    dgvData.Rows[originalRowIndex].Selected = true;
                                    dgvData.CurrentCell = dgvData.Rows[originalRowIndex].Cells[0];
                                }
                                else
                                {
                                    // Otherwise the selection moves one row up and is clamped to
                                    // the range 0 to Rows.Count - 1; for example, index 5 on a
                                    // page that now has 3 rows ends at index 2.
                                    originalRowIndex--;
                                    if (originalRowIndex < 0)
                                    {
                                        originalRowIndex = 0;
                                    }

                                    if (originalRowIndex >= dgvData.Rows.Count)
                                    {
                                        originalRowIndex = dgvData.Rows.Count - 1;
                                    }

                                    if (originalRowIndex >= 0 && originalRowIndex < dgvData.Rows.Count)
                                    {
                                        dgvData.Rows[originalRowIndex].Selected = true;
                                        dgvData.CurrentCell = dgvData.Rows[originalRowIndex].Cells[0];
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg("编辑无效，当前没有任何数据...");
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog myLogInfo = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };

                myLogInfo.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }


        /// <summary>
        /// 双击编辑客户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDataDoubleClick(object sender, MouseEventArgs e)
        {
            EDITBTNClick(sender, e);
        }

        /// <summary>
        /// 删除按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DELBTNClick(object sender, EventArgs e)
        {
            // Marks the span between BeginTransation and CommitTransation, so the catch rolls back
            // only a transaction that is still open.
            bool bTransStarted = false;
            try
            {
                if (dgvData.Rows.Count > 0)
                {
                    //判断数据库中客户信息是否匹配
                    TCustomerManage customerInfo = new TCustomerManage();
                    string sNO = dgvData.Rows[dgvData.CurrentRow.Index].Cells[0].Value.ToString();
                    //获取客户资料
                    DataTable dt = customerInfo.GetOneCustomerData(sNO);

                    // A record that is already gone ends the handler before the confirmation box,
                    // and no transaction is started.
                    if (dt.Rows.Count <= 0)
                    {
                        TMsgBox.showMsg("数据不一致，客户资料可能已被删除...");
                        return;
                    }

                    // Nothing is deleted unless the user answers Yes.
                    if (TMsgBox.showAskTip("确定删除这条信息吗?") == DialogResult.Yes)
                    {
                        TLoadingHelper.ShowLoadingScreen();

                        //事务开启
                        TDBTransation.BeginTransation();
                        // Set right after BeginTransation, so that an exception thrown by Delete
                        // triggers the rollback in the catch.
                        bTransStarted = true;

                        TCustomer customer = new TCustomer();
                        customer.sNO = dgvData.Rows[dgvData.CurrentRow.Index].Cells[0].Value.ToString();

                        int originalRowIndex = dgvData.CurrentRow.Index;

                        //删除客户资料到数据库      
                        customer.Delete();

                        //事务提交
                        TDBTransation.CommitTransation();
                        // Cleared after the commit, so a failure in the reload below does not try
                        // to roll back work that has already been committed.
                        bTransStarted = false;

                        //当前页号
                        int PageNumber = 1;
                        if (tsTextBoxCurrentPage.Text.Trim() != "" && tsTextBoxCurrentPage.Text.Trim() != "-")
                        {
                            PageNumber = int.Parse(tsTextBoxCurrentPage.Text);
                        }
                        else
                        {
                            PageNumber = 1;
                        }

                        // Unlike the edit path, the count is taken again before the first reload,
                        // because the delete always removes one record.
                        Total = GetDBQueryRecordCount(searchDataType, sSearchNamePart2, sSearchNamePart, projectInfo.ProjectCode);
                        DBQuery(searchDataType, sSearchNamePart2, sSearchNamePart, projectInfo.ProjectCode, PageNumber, PageSize);

                        // If the delete emptied the page, for example the only row on page 3 of 3,
                        // the handler steps back to page 2 and reloads it; page 1 is never stepped
                        // below.
                        if (dgvData.Rows.Count == 0 && PageNumber > 1)
                        {
                            PageNumber--;
                            Total = GetDBQueryRecordCount(searchDataType, sSearchNamePart2, sSearchNamePart, projectInfo.ProjectCode);
                            DBQuery(searchDataType, sSearchNamePart2, sSearchNamePart, projectInfo.ProjectCode, PageNumber, PageSize);
                        }

                        // Reselects the row at the deleted row's index, which now holds the next
                        // record, or moves one row up and clamps when that index is past the end.
                        if (dgvData.Rows.Count > 0)
                        {
                            if (originalRowIndex >= 0 && originalRowIndex < dgvData.Rows.Count)
                            {
                                dgvData.Rows[originalRowIndex].Selected = true;
                                dgvData.CurrentCell = dgvData.Rows[originalRowIndex].Cells[0];
                            }
                            else
                            {
                                originalRowIndex--;
                                if (originalRowIndex < 0)
                                {
                                    originalRowIndex = 0;
                                }

                                if (originalRowIndex >= dgvData.Rows.Count)
                                {
                                    originalRowIndex = dgvData.Rows.Count - 1;
                                }

                                if (originalRowIndex >= 0 && originalRowIndex < dgvData.Rows.Count)
                                {
                                    dgvData.Rows[originalRowIndex].Selected = true;
                                    dgvData.CurrentCell = dgvData.Rows[originalRowIndex].Cells[0];
                                }
                            }
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg("删除无效，当前没有任何数据...");
                }
            }
            catch (Exception ex)
            {
                // Rollback happens only while the transaction is still open; errors after the
                // commit are only shown and logged.
                if (bTransStarted)
                {
                    TDBTransation.RollBackTransation();
                }
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog myLogInfo = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };

                myLogInfo.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }



        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchBTNClick(object sender, EventArgs e)
        {
            try
            {
                // The text is trimmed before the empty check, so input of only spaces is rejected.
                String sSearch = txtSupplierName.Text.Trim();

                if (sSearch == "")
                {
                    TMsgBox.showMsg("查询内容不能为空，请重新输入...");
                    return;
                }

                //替换特殊字符
                sSearch = TUtil.ReplaceSQLSpecialChar(sSearch);

                // The loading screen opens only after validation, so the early return for empty
                // input never leaves it to be closed.
                TLoadingHelper.ShowLoadingScreen();

                // The cleaned text is kept in a field, so paging, edit and delete reloads keep
                // applying the same search until another search runs.
                sSearchNamePart2 = sSearch;
                searchDataType = TSearchDataType.SearchName;

                // A new search sets a new Total and restarts at page 1, because the old page
                // number may not exist in the new result.
                Total = GetDBQueryRecordCount(searchDataType, sSearchNamePart2, sSearchNamePart, projectInfo.ProjectCode);
                currentPage = 1;
                DBQuery(searchDataType, sSearchNamePart2, sSearchNamePart, projectInfo.ProjectCode, currentPage, PageSize);
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog myLogInfo = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };

                myLogInfo.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        
        /// <summary>
        /// 自动调整DataGridView内容的宽度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataBindingCompleted(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int TotalLen = 0;
            // Each column is first sized to its content, and the widths are added up to compare
            // with the visible grid width.
            for (int i = 0; i < dgvData.Columns.Count; i++)
            {
                dgvData.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);

                TotalLen += dgvData.Columns[i].Width;
            }

            // When the content is wider than the grid, DisplayedCells keeps the natural widths,
            // which lets the grid scroll sideways; otherwise Fill stretches the columns, for
            // example three 200-pixel columns in the 947-pixel grid are widened to fill it.
            if (TotalLen > dgvData.Size.Width)
            {
                dgvData.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvData.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// 首页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FirstPageBTNClick(object sender, EventArgs e)
        {
            try
            {
                if (Total > 0)
                {
                    // Already being on page 1 skips the query and the loading screen; the Total
                    // check above does the same when there are no records.
                    if (currentPage != 1 && currentPage != 0)
                    {
                        TLoadingHelper.ShowLoadingScreen();

                        currentPage = 1;
                        DBQuery(searchDataType, sSearchNamePart2, sSearchNamePart, projectInfo.ProjectCode, currentPage, PageSize);
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog myLogInfo = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };

                myLogInfo.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }

        /// <summary>
        /// 上一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PreviousPageBTNClick(object sender, EventArgs e)
        {
            try
            {
                if (Total > 0)
                {
                    if (currentPage != 1 && currentPage != 0)
                    {
                        TLoadingHelper.ShowLoadingScreen();

                        // Steps back one page, with a floor of 1; Total is not counted again, so
                        // DBQuery clamps the page against the current page count.
                        currentPage--;
                        if (currentPage < 1)
                        {
                            currentPage = 1;
                        }
                        DBQuery(searchDataType, sSearchNamePart2, sSearchNamePart, projectInfo.ProjectCode, currentPage, PageSize);
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog myLogInfo = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };

                myLogInfo.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NextPageBTNClick(object sender, EventArgs e)
        {
            try
            {
                if (Total > 0)
                {
                    // Already being on the last page skips the query.
                    if (currentPage != pageCount && currentPage != 0)
                    {
                        TLoadingHelper.ShowLoadingScreen();

                        // Steps forward one page, with a cap at pageCount; for example, page 2 of
                        // 3 goes to page 3.
                        currentPage++;
                        if (currentPage > pageCount)
                        {
                            currentPage = pageCount;
                        }
                        DBQuery(searchDataType, sSearchNamePart2, sSearchNamePart, projectInfo.ProjectCode, currentPage, PageSize);
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog myLogInfo = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };

                myLogInfo.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }

        /// <summary>
        /// 末页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LastPageBTNClick(object sender, EventArgs e)
        {
            try
            {
                if (Total > 0)
                {
                    if (currentPage != pageCount && currentPage != 0)
                    {
                        TLoadingHelper.ShowLoadingScreen();

                        // pageCount was set by the last DBQuery, and no new count is taken here.
                        currentPage = pageCount;
                        DBQuery(searchDataType, sSearchNamePart2, sSearchNamePart, projectInfo.ProjectCode, currentPage, PageSize);
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog myLogInfo = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };

                myLogInfo.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }

        /// <summary>
        /// 展示行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowRowNumberDataGridView(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // The header number is the row's position within the current grid, so each page
                // starts again at 1 rather than continuing from the previous pages.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog myLogInfo = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };

                myLogInfo.ErrorLog();
            }
        }


        /// <summary>
        /// 查询界面按F5刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            // This is wired only to the grid's KeyDown event, so F5 refreshes the list only while
            // the grid has focus, reusing the refresh button's handler.
            if (e.KeyCode == Keys.F5)
            {
                FlushBTNClick(sender, e);
            }
        }
    }
}
