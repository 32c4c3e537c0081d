/*
 * Lists the current project's daily records in a paged grid, and lets the user add, edit, delete,
 * search, export to a file and print them. A refresh or new search first calls GetRecordCount and
 * stores the total in recordCount. LoadPage then works out pageCount from that total, clamps the
 * requested page, and binds either one page of rows or an empty column layout. The fields
 * searchType, searchName, startDate and endDate keep the last filter, so paging, edit and delete
 * repeat that filter instead of rereading the controls. Export and print handlers read the pickers
 * and check boxes directly and query without a page number.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using com.YW.Models;
using EncodedText;

namespace com.YW.Forms
{
    public partial class frmDaily : Form
    {
        /// <summary>
        /// Records which column sizing btnColumnMode applied last: true after ForceDGVColumFill,
        /// false after ForceDGVColumDisplayedCells. It starts true, so the first click switches to
        /// displayed-cell sizing.
        /// </summary>
        private bool isColumnFill;

        /// <summary>
        /// Placeholder until SetUserInfo replaces it; the user is only handed on to frmDailyAdd by
        /// the add and edit handlers.
        /// </summary>
        private TUser currentUser;

        /// <summary>
        /// Placeholder until SetProjectInfo replaces it. Its ProjectCode is passed to every query,
        /// date check and report, so SetProjectInfo has to run before the form loads for the first
        /// query to use the intended project.
        /// </summary>
        private TProject currentProject;

        /// <summary>
        /// Shared configuration instance; the Load handler reads the page size from it and passes
        /// it to FormatDataGridView.
        /// </summary>
        private TConfigFile configFile;

        /// <summary>
        /// Rows per page, read once in the Load handler. LoadPage divides by it, so a value of 0
        /// throws there and the calling handler's catch reports the error.
        /// </summary>
        private int pageSize;

        /// <summary>
        /// Total matching rows for the stored filter. LoadPage reads this field and does not
        /// recount, so any caller that changed the data or the filter must store a fresh
        /// GetRecordCount result here first.
        /// </summary>
        private int recordCount;

        /// <summary>
        /// Set by LoadPage to recordCount divided by pageSize, rounded up; the next, last and go-to
        /// handlers compare against it.
        /// </summary>
        private int pageCount;

        /// <summary>
        /// 1-based page shown in the grid. The paging handlers treat 0 as no page to move from.
        /// </summary>
        private int currentPage;

        /// <summary>
        /// Filter kind used by the last refresh or search; paging, edit and delete reload with it
        /// so they stay inside the same result set.
        /// </summary>
        private TSearchDataType searchType;

        /// <summary>
        /// Name filter from the last name search, after ReplaceSQLSpecialChar. The export and print
        /// by name handlers also overwrite it with the plain trimmed text box value.
        /// </summary>
        private string searchName;

        /// <summary>
        /// Start and end dates of the last date or name search, formatted with the pickers' own
        /// pattern; both stay empty until such a search runs.
        /// </summary>
        private string startDate;

        private string endDate;

        /// <summary>
        /// Designer container that owns the tool tip; Dispose releases it.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Sets the defaults before InitializeComponent builds the controls. The filter strings
        /// start empty and the page starts at 1, so the Load handler's first refresh passes empty
        /// filters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmDaily()
        {
            isColumnFill = true;

            currentUser = new TUser();

            currentProject = new TProject();

            configFile = TConfigFile.Instance;

            currentPage = 1;

            searchName = "";

            startDate = "";

            endDate = "";
            InitializeComponent();
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetUserInfo(TUser user)
        {
            currentUser = user;
        }

        /// <summary>
        /// Stores the project whose ProjectCode scopes the queries, the date checks and the reports
        /// on this form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetProjectInfo(TProject _tp)
        {
            currentProject = _tp;
        }



        /// <summary>
        /// Binds one page of the stored filter to the grid and updates the page boxes and record
        /// label. It uses the recordCount that the caller already stored. The query runs with the
        /// clamped currentPage, not with the page argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadPage(TSearchDataType type, string name, string dateFrom, string dateTo, bool option, string projectCode, int page, int size)
        {
            try
            {
                TDailyManage dailyManage = new TDailyManage();

                // With no records the page is first reset to 0; the clamping below then normally
                // sets it back to 1.
                if (recordCount > 0)
                {
                }
                else
                {
                    currentPage = 0;
                }

                // Integer division, plus one page for any remainder. 45 records with a page size
                // of 20 gives 45 / 20 = 2 with remainder 5, so 3 pages. 40 records gives exactly
                // 2.
                pageCount = recordCount / pageSize;

                tslRecordCount.Text = TextTable.Get(43394) + recordCount + TextTable.Get(57154);

                if (recordCount % pageSize <= 0)
                {
                }
                else
                {
                    pageCount++;
                }

                // A page in range is used as is. Otherwise it is stepped back once: with 3 pages,
                // page 4 becomes 3, and page 0 becomes -1 and falls to 1. Page 6 becomes 5, since
                // only one step is taken.
                if (page > 0 && page <= pageCount)
                {
                    currentPage = page;
                }
                else
                {
                    page--;

                    if (page <= 0)
                    {
                        currentPage = 1;
                        page = 1;
                    }
                    else
                    {
                        currentPage = page;
                    }
                }

                // With no records both page boxes show the TextTable.Get(234) text instead of
                // numbers. Edit, delete and go-to compare against that same text to detect this
                // state.
                if (recordCount > 0)
                {
                    tstCurrentPage.Text = currentPage.ToString();

                    tstPageCount.Text = pageCount.ToString();
                }
                else
                {
                    tstCurrentPage.Text = TextTable.Get(234);

                    tstPageCount.Text = TextTable.Get(234);
                }

                // No page query runs for an empty result; BindEmptyTable keeps the column headers
                // visible.
                if (recordCount <= 0)
                {
                    BindEmptyTable();
                }
                else
                {
                    DataTable s = dailyManage.GetPageData(type, name, dateFrom, dateTo, option, projectCode, currentPage, size);
                    dgvDaily.DataSource = s;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Counts matching rows using the same filter arguments that LoadPage later passes to
        /// GetPageData. Callers store the result in recordCount before calling LoadPage.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetRecordCount(TSearchDataType type, string name, string dateFrom, string dateTo, bool option, string projectCode)
        {
            try
            {
                return new TDailyManage().GetPageDataRecordCount(type, name, dateFrom, dateTo, option, projectCode);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Binds a table with ten string columns and no rows, so an empty result still shows its
        /// column headers. The column captions come from TextTable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BindEmptyTable()
        {
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add(TextTable.Get(57164), typeof(string));
            dataTable.Columns.Add(TextTable.Get(57176), typeof(string));
            dataTable.Columns.Add(TextTable.Get(57184), typeof(string));
            dataTable.Columns.Add(TextTable.Get(57196), typeof(string));
            dataTable.Columns.Add(TextTable.Get(60598), typeof(string));
            dataTable.Columns.Add(TextTable.Get(60610), typeof(string));
            dataTable.Columns.Add(TextTable.Get(57226), typeof(string));
            dataTable.Columns.Add(TextTable.Get(60622), typeof(string));
            dataTable.Columns.Add(TextTable.Get(60634), typeof(string));
            dataTable.Columns.Add(TextTable.Get(43490), typeof(string));

            dgvDaily.DataSource = dataTable;
        }

        /// <summary>
        /// Formats both pickers, sets the start date three months before now, and formats the grid.
        /// It then runs the first count-then-load refresh on page 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmDaily_Load(object sender, EventArgs e)
        {
            try
            {
                pageSize = configFile.ManagePageSize;

                dtpStart.Format = DateTimePickerFormat.Custom;

                dtpStart.CustomFormat = TextTable.Get(898);

                dtpStart.Value = DateTime.Now.AddMonths(-3);

                // dtpEnd keeps the picker's default value, so the first range ends at the current
                // date.
                dtpEnd.Format = DateTimePickerFormat.Custom;

                dtpEnd.CustomFormat = TextTable.Get(898);

                Text = TConst.ProgramName + TextTable.Get(60646);
                TFormUtil.FormatDataGridView(dgvDaily, configFile, false, true, true, true);

                searchType = TSearchDataType.Refresh;

                currentPage = 1;

                recordCount = GetRecordCount(searchType, searchName, startDate, endDate, chkOption.Checked, currentProject.ProjectCode);

                LoadPage(searchType, searchName, startDate, endDate, chkOption.Checked, currentProject.ProjectCode, currentPage, pageSize);
            }
            catch (Exception ex)
            {
                // Load errors are shown and logged but not rethrown, so the form still opens,
                // possibly with an empty grid.
                TMsgBox.showError(ex.Message);

                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Recounts and reloads page 1. searchType goes back to Refresh, while searchName,
        /// startDate and endDate keep what the last search left and are still passed along.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();

                searchType = TSearchDataType.Refresh;

                currentPage = 1;

                recordCount = GetRecordCount(searchType, searchName, startDate, endDate, chkOption.Checked, currentProject.ProjectCode);

                LoadPage(searchType, searchName, startDate, endDate, chkOption.Checked, currentProject.ProjectCode, currentPage, pageSize);
            }
            catch (Exception exception)
            {
                // Closes the loading screen before the error box appears; finally closes it again
                // on every path.
                TLoadingHelper.CloseForm();

                TMsgBox.showError(exception.Message);

                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = exception.Message
                }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Adding is refused when isNeedJieYu returns true for the project, or when DateCanEdit
        /// rejects today's database date. Otherwise frmDailyAdd opens modally, and on OK the list
        /// is recounted and returns to page 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (TDBDateTimeUtil.isNeedJieYu(currentProject.ProjectCode))
                {
                    TMsgBox.showMsg(TextTable.Get(60672));

                    return;
                }

                // The date comes from GetNowDate as a string and goes through DateTime.Parse, so a
                // string that doesn't parse throws into the catch below.
                if (!TDBDateTimeUtil.DateCanEdit(DateTime.Parse(TDBDateTimeUtil.GetNowDate()), currentProject.ProjectCode))
                {
                    TMsgBox.showMsg(TextTable.Get(60732));

                    return;
                }

                frmDailyAdd frmDailyAdd = new frmDailyAdd
                {
                    ShowInTaskbar = false
                };

                // SetInfo(null) passes no existing record, unlike the edit handler, which passes
                // the loaded TDaily.
                frmDailyAdd.SetInfo(null);
                frmDailyAdd.SetProjectInfo(currentProject);
                frmDailyAdd.SetUserInfo(currentUser);

                if (frmDailyAdd.ShowDialog() == DialogResult.OK)
                {
                    TLoadingHelper.ShowLoadingScreen();

                    searchType = TSearchDataType.Refresh;
                    recordCount = GetRecordCount(searchType, searchName, startDate, endDate, chkOption.Checked, currentProject.ProjectCode);

                    currentPage = 1;
                    LoadPage(searchType, searchName, startDate, endDate, chkOption.Checked, currentProject.ProjectCode, currentPage, pageSize);
                }
            }
            catch (Exception exception)
            {
                TLoadingHelper.CloseForm();

                TMsgBox.showError(exception.Message);

                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = exception.Message
                }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Loads the record keyed by the first cell of the current row. It refuses when the record
        /// is missing or when DateCanEdit rejects its CreateDate, and otherwise opens frmDailyAdd
        /// modally. After OK it reloads the page shown in tstCurrentPage and reselects the same row
        /// position where possible.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens on an empty grid; the double-click handler also calls this
                // method.
                if (dgvDaily.Rows.Count > 0)
                {
                    TDailyManage tDailyManage = new TDailyManage();

                    frmDailyAdd frmDailyAdd = new frmDailyAdd();
                    string yyyyMMddHHmmss = dgvDaily.Rows[dgvDaily.CurrentRow.Index].Cells[0].Value.ToString();

                    TDaily dailyData = TDailyManage.GetDailyData(yyyyMMddHHmmss);

                    if (dailyData == null)
                    {
                        TMsgBox.showMsg(TextTable.Get(57266));

                        return;
                    }

                    //日期限制
                    if (!TDBDateTimeUtil.DateCanEdit(DateTime.Parse(dailyData.CreateDate), currentProject.ProjectCode))
                    {
                        TMsgBox.showMsg(TextTable.Get(60732));

                        return;
                    }

                    frmDailyAdd.SetInfo(dailyData);
                    frmDailyAdd.SetUserInfo(currentUser);
                    frmDailyAdd.SetProjectInfo(currentProject);

                    if (frmDailyAdd.ShowDialog() == DialogResult.OK)
                    {
                        TLoadingHelper.ShowLoadingScreen();

                        // Captures the row index before reloading, because binding a new
                        // DataSource replaces the rows and the current row.
                        int currentIndex = dgvDaily.CurrentRow.Index;

                        int num = 1;

                        // Reads the page to reload from the text box, using page 1 when the box is
                        // empty or shows the no-records text.
                        if (tstCurrentPage.Text.Trim() != "" && tstCurrentPage.Text.Trim() != TextTable.Get(234))
                        {
                            num = int.Parse(tstCurrentPage.Text);
                        }

                        // This first reload uses the stored recordCount without recounting.
                        LoadPage(searchType, searchName, startDate, endDate, chkOption.Checked, currentProject.ProjectCode, num, pageSize);

                        // If that page came back empty, the page steps back by one (never below
                        // 1), the total is recounted, and the page is loaded again.
                        if (dgvDaily.Rows.Count == 0)
                        {
                            if (num > 1)
                            {
                                num--;
                            }

                            recordCount = GetRecordCount(searchType, searchName, startDate, endDate, chkOption.Checked, currentProject.ProjectCode);

                            LoadPage(searchType, searchName, startDate, endDate, chkOption.Checked, currentProject.ProjectCode, num, pageSize);

                        }

                        if (dgvDaily.Rows.Count > 0)
                        {
                            // Reselects the same position if the reloaded page still has that many
                            // rows.
                            if (currentIndex >= 0 && currentIndex < dgvDaily.Rows.Count)
                            {
                                dgvDaily.Rows[currentIndex].Selected = true;

                                dgvDaily.CurrentCell = dgvDaily.Rows[currentIndex].Cells[0];
                            }
                            else
                            {
                                // Otherwise it moves one row earlier and clamps into 0..Count-1.
                                // With index 19 and a reloaded page of 19 rows, 19 is out of
                                // range, so row 18 is selected.
                                currentIndex = currentIndex - 1;

                                if (currentIndex < 0)
                                {
                                    currentIndex = 0;
                                }

                                if (currentIndex >= dgvDaily.Rows.Count)
                                {
                                    currentIndex = dgvDaily.Rows.Count - 1;
                                }

                                if (currentIndex >= 0 && currentIndex < dgvDaily.Rows.Count)
                                {
                                    dgvDaily.Rows[currentIndex].Selected = true;

                                    dgvDaily.CurrentCell = dgvDaily.Rows[currentIndex].Cells[0];
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                TLoadingHelper.CloseForm();

                TMsgBox.showError(exception.Message);

                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = exception.Message
                }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Double-clicking the grid acts like the edit button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgvDaily_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnEdit_Click(sender, e);
        }


        /// <summary>
        /// Deletes the current row's record after the same missing-record and DateCanEdit checks as
        /// edit, plus a yes/no question. It then recounts, reloads the shown page and restores the
        /// selection the same way edit does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvDaily.Rows.Count > 0)
            {
                try
                {
                    TDailyManage tDailyManage = new TDailyManage();
                    string yyyyMMddHHmmss = dgvDaily.Rows[dgvDaily.CurrentRow.Index].Cells[0].Value.ToString();

                    TDaily dailyData = TDailyManage.GetDailyData(yyyyMMddHHmmss);

                    if (dailyData == null)
                    {
                        TMsgBox.showMsg(TextTable.Get(57266));

                        return;
                    }

                    //日期限制
                    if (!TDBDateTimeUtil.DateCanEdit(DateTime.Parse(dailyData.CreateDate), currentProject.ProjectCode))
                    {
                        TMsgBox.showMsg(TextTable.Get(60732));

                        return;
                    }

                    // Only a Yes answer continues; any other answer leaves the data untouched.
                    if (TMsgBox.showAskTip(TextTable.Get(60786)) == DialogResult.Yes)
                    {
                        TLoadingHelper.ShowLoadingScreen();

                        // Captures the index before the reload replaces the rows.
                        int currentIndex = dgvDaily.CurrentRow.Index;

                        tDailyManage.GetAccountNo(dgvDaily.Rows[dgvDaily.CurrentRow.Index].Cells[0].Value.ToString());

                        TDaily tDaily = new TDaily();

                        // The new TDaily carries only the key from the first cell. Delete runs
                        // between BeginTransation and CommitTransation, and the catch calls
                        // RollBackTransation on any exception in the try.
                        tDaily.yCode = dgvDaily.Rows[dgvDaily.CurrentRow.Index].Cells[0].Value.ToString();


                        TDBTransation.BeginTransation();
                        tDaily.Delete();

                        TDBTransation.CommitTransation();
                        int num = 1;

                        if (tstCurrentPage.Text.Trim() != "" && tstCurrentPage.Text.Trim() != TextTable.Get(234))
                        {
                            num = int.Parse(tstCurrentPage.Text);
                        }

                        // Recounts before reloading because the total just changed, and LoadPage
                        // clamps a page that no longer exists. Example: 41 rows, page size 20, on
                        // page 3; after the delete, 40 rows make 2 pages, so page 3 becomes 2.
                        recordCount = GetRecordCount(searchType, searchName, startDate, endDate, chkOption.Checked, currentProject.ProjectCode);

                        LoadPage(searchType, searchName, startDate, endDate, chkOption.Checked, currentProject.ProjectCode, num, pageSize);

                        // A second step back covers a reloaded page that still came back empty
                        // while an earlier page exists.
                        if (dgvDaily.Rows.Count == 0 && num > 1)
                        {
                            num--;

                            recordCount = GetRecordCount(searchType, searchName, startDate, endDate, chkOption.Checked, currentProject.ProjectCode);

                            LoadPage(searchType, searchName, startDate, endDate, chkOption.Checked, currentProject.ProjectCode, num, pageSize);
                        }

                        if (dgvDaily.Rows.Count > 0)
                        {
                            if (currentIndex >= 0 && currentIndex < dgvDaily.Rows.Count)
                            {
                                dgvDaily.Rows[currentIndex].Selected = true;

                                dgvDaily.CurrentCell = dgvDaily.Rows[currentIndex].Cells[0];
                            }
                            else
                            {
                                currentIndex = currentIndex - 1;

                                if (currentIndex < 0)
                                {
                                    currentIndex = 0;
                                }

                                if (currentIndex >= dgvDaily.Rows.Count)
                                {
                                    currentIndex = dgvDaily.Rows.Count - 1;
                                }

                                if (currentIndex >= 0 && currentIndex < dgvDaily.Rows.Count)
                                {
                                    dgvDaily.Rows[currentIndex].Selected = true;

                                    dgvDaily.CurrentCell = dgvDaily.Rows[currentIndex].Cells[0];
                                }
                            }
                        }
                    }
                }
                catch (Exception exception)
                {
                    TDBTransation.RollBackTransation();
                    TLoadingHelper.CloseForm();

                    TMsgBox.showError(exception.Message);

                    new TLog(TConst.LogFileName)
                    {
                        PageName = Text,
                        Message = exception.Message
                    }.ErrorLog();
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
        }

        /// <summary>
        /// Searches by the trimmed name within the picker date range; an empty name only shows a
        /// message. The dates and the processed name go into the shared filter fields, searchType
        /// becomes SearchName, and the list is recounted and loaded from page 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnSearchName_Click(object sender, EventArgs e)
        {
            try
            {
                searchName = txtName.Text.Trim();

                if (searchName == "")
                {
                    TMsgBox.showMsg(TextTable.Get(57368));

                    return;
                }

                // Each picker value is turned into text, parsed back, and reformatted with
                // TextTable.Get(898). The Load handler set that same pattern as the pickers'
                // CustomFormat, so the stored dates match what the pickers show.
                startDate = dtpStart.Value.ToString();

                endDate = dtpEnd.Value.ToString();

                DateTime dateTime = DateTime.Parse(startDate);
                startDate = dateTime.ToString(TextTable.Get(898));

                dateTime = DateTime.Parse(endDate);
                endDate = dateTime.ToString(TextTable.Get(898));

                // Reads the name again and passes it through ReplaceSQLSpecialChar; that result,
                // not the plain trimmed text, becomes the stored filter.
                searchName = TUtil.ReplaceSQLSpecialChar(txtName.Text.Trim());

                TLoadingHelper.ShowLoadingScreen();

                searchType = TSearchDataType.SearchName;

                currentPage = 1;

                // chkOption goes to the count and page queries. chkNameOption does not; only the
                // export and print by name handlers read it.
                recordCount = GetRecordCount(searchType, searchName, startDate, endDate, chkOption.Checked, currentProject.ProjectCode);

                LoadPage(searchType, searchName, startDate, endDate, chkOption.Checked, currentProject.ProjectCode, currentPage, pageSize);
            }
            catch (Exception exception)
            {
                TLoadingHelper.CloseForm();

                TMsgBox.showError(exception.Message);

                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = exception.Message
                }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Runs after every DataSource assignment, so header text stops wrapping and columns size
        /// to the displayed cells each time the grid is rebound.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgvDaily_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgvDaily.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;

            dgvDaily.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
        }

        /// <summary>
        /// Moves to page 1 only when there are records and the grid is on neither page 1 nor page
        /// 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tsbFirstPage_Click(object sender, EventArgs e)
        {
            try
            {
                if (recordCount > 0)
                {
                    if (currentPage != 1 && currentPage != 0)
                    {
                        TLoadingHelper.ShowLoadingScreen();

                        currentPage = 1;

                        LoadPage(searchType, searchName, startDate, endDate, chkOption.Checked, currentProject.ProjectCode, currentPage, pageSize);
                    }
                }
            }
            catch (Exception exception)
            {
                TLoadingHelper.CloseForm();

                TMsgBox.showError(exception.Message);

                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = exception.Message
                }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Steps one page back, clamped at 1; nothing happens on page 1, on page 0 or with no
        /// records.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tsbPrevPage_Click(object sender, EventArgs e)
        {
            try
            {
                if (recordCount > 0)
                {
                    if (currentPage != 1 && currentPage != 0)
                    {
                        TLoadingHelper.ShowLoadingScreen();

                        currentPage = currentPage - 1;

                        if (currentPage < 1)
                        {
                            currentPage = 1;
                        }

                        LoadPage(searchType, searchName, startDate, endDate, chkOption.Checked, currentProject.ProjectCode, currentPage, pageSize);
                    }
                }
            }
            catch (Exception exception)
            {
                TLoadingHelper.CloseForm();

                TMsgBox.showError(exception.Message);

                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = exception.Message
                }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Steps one page forward, clamped at pageCount; nothing happens on the last page or when
        /// currentPage is 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tsbNextPage_Click(object sender, EventArgs e)
        {
            try
            {
                if (recordCount > 0)
                {
                    if (currentPage != pageCount && currentPage != 0)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        currentPage = currentPage + 1;

                        if (currentPage > pageCount)
                        {
                            currentPage = pageCount;
                        }

                        LoadPage(searchType, searchName, startDate, endDate, chkOption.Checked, currentProject.ProjectCode, currentPage, pageSize);
                    }
                }
            }
            catch (Exception exception)
            {
                TLoadingHelper.CloseForm();

                TMsgBox.showError(exception.Message);

                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = exception.Message
                }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Jumps straight to pageCount unless the grid is already there or on page 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tsbLastPage_Click(object sender, EventArgs e)
        {
            try
            {
                if (recordCount > 0)
                {
                    if (currentPage != pageCount && currentPage != 0)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        currentPage = pageCount;

                        LoadPage(searchType, searchName, startDate, endDate, chkOption.Checked, currentProject.ProjectCode, currentPage, pageSize);
                    }
                }
            }
            catch (Exception exception)
            {
                TLoadingHelper.CloseForm();

                TMsgBox.showError(exception.Message);

                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = exception.Message
                }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tsPaging_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the page typed into tstGoToPage only when all of these hold: records exist, both
        /// page boxes show numbers rather than the no-records text, and the input is an integer. It
        /// must also lie between 1 and the shown page count and differ from the current page text.
        /// Anything else is ignored without a message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tsbGoTo_Click(object sender, EventArgs e)
        {
            try
            {
                if (recordCount > 0 && tstGoToPage.Text.Trim() != "" && tstPageCount.Text.Trim() != "" && tstPageCount.Text.Trim() != TextTable.Get(234) && tstCurrentPage.Text != TextTable.Get(234) && TString.isInteger(tstGoToPage.Text.Trim()))
                {
                    int num = int.Parse(tstGoToPage.Text.Trim());

                    // The upper bound is parsed from tstPageCount's text, which LoadPage keeps
                    // equal to pageCount whenever records exist.
                    if (num >= 1 && num <= int.Parse(tstPageCount.Text) && tstCurrentPage.Text != tstGoToPage.Text.Trim())
                    {
                        TLoadingHelper.ShowLoadingScreen();

                        currentPage = num;

                        LoadPage(searchType, searchName, startDate, endDate, chkOption.Checked, currentProject.ProjectCode, currentPage, pageSize);
                    }
                }
            }
            catch (Exception exception)
            {
                TLoadingHelper.CloseForm();

                TMsgBox.showError(exception.Message);

                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = exception.Message
                }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tstGoToPage_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Filters by the picker date range. The formatted dates go into the shared filter fields,
        /// searchType becomes SearchDateInterval, and the list is recounted from page 1. searchName
        /// keeps its last value and is passed along too.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnSearchDate_Click(object sender, EventArgs e)
        {
            try
            {
                startDate = dtpStart.Value.ToString();
                endDate = dtpEnd.Value.ToString();

                DateTime dateTime = DateTime.Parse(startDate);
                startDate = dateTime.ToString(TextTable.Get(898));

                dateTime = DateTime.Parse(endDate);
                endDate = dateTime.ToString(TextTable.Get(898));

                TLoadingHelper.ShowLoadingScreen();

                searchType = TSearchDataType.SearchDateInterval;
                currentPage = 1;
                recordCount = GetRecordCount(searchType, searchName, startDate, endDate, chkOption.Checked, currentProject.ProjectCode);

                LoadPage(searchType, searchName, startDate, endDate, chkOption.Checked, currentProject.ProjectCode, currentPage, pageSize);
            }
            catch (Exception exception)
            {
                TLoadingHelper.CloseForm();

                TMsgBox.showError(exception.Message);

                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = exception.Message
                }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Writes every row for the picker date range, chkOption and the project to a file chosen
        /// in a save dialog. Dates are read into local variables, so the shared filter fields and
        /// the grid stay unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnExportDate_Click(object sender, EventArgs e)
        {
            string fileName = TDialog.ShowSaveFileDialogs(TextTable.Get(60818), TConst.CSVDefaultExt, TConst.CSVFileFilter);

            // Nothing is written when the dialog returns an empty name.
            if (fileName != "")
            {
                FileStream fileStream = null;
                StreamWriter streamWriter = null;

                try
                {
                    TLoadingHelper.ShowLoadingScreen();

                    string dateFrom = dtpStart.Value.ToString();

                    string dateTo = dtpEnd.Value.ToString();

                    DateTime dateTime = DateTime.Parse(dateFrom);

                    dateFrom = dateTime.ToString(TextTable.Get(898));

                    dateTime = DateTime.Parse(dateTo);

                    dateTo = dateTime.ToString(TextTable.Get(898));

                    TDailyManage tDailyManage = new TDailyManage();

                    // This overload takes no page number or size, unlike GetPageData.
                    DataTable dailyDataForSearchForDgv = tDailyManage.GetDailyDataForSearchForDGV(dateFrom, dateTo,
                        chkOption.Checked, currentProject.ProjectCode);

                    // FileMode.Create replaces any existing file with that name.
                    fileStream =
                        new FileStream(fileName, FileMode.Create, FileAccess.Write);

                    streamWriter = new StreamWriter(fileStream, TConst.OutputEncoding);

                    // One TextTable header line comes before the rows that ExportDataTableToEXCEL
                    // writes, all in TConst.OutputEncoding.
                    streamWriter.WriteLine(TextTable.Get(60838));

                    TCUtil.ExportDataTableToEXCEL(dailyDataForSearchForDgv, streamWriter);

                    streamWriter.Flush();
                }
                catch (Exception exception)
                {
                    TLoadingHelper.CloseForm();

                    TMsgBox.showError(exception.Message);

                    new TLog(TConst.LogFileName)
                    {
                        PageName = Text,
                        Message = exception.Message
                    }.ErrorLog();
                }
                finally
                {
                    // Closes the writer before the stream it wraps. Both are null-checked because
                    // a failure can happen before either one exists.
                    streamWriter?.Close();

                    fileStream?.Close();

                    TLoadingHelper.CloseForm();
                }
            }
        }

        /// <summary>
        /// Builds a single-record report from the current row's TDaily and shows it in a non-modal
        /// frmReport.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDaily.Rows.Count > 0)
                {
                    TDaily tDaily = TDailyManage.GetDailyData(dgvDaily.Rows[dgvDaily.CurrentRow.Index].Cells[0].Value.ToString());

                    if (tDaily == null)
                    {
                        TMsgBox.showMsg(TextTable.Get(57266));

                        return;
                    }


                    // The sign of yZong picks the label and type texts, and a negative amount is
                    // negated so the printed amount is never negative. Example: yZong = -120.50
                    // prints 120.50 with the else-branch texts. Zero also takes the else branch
                    // and prints 0.
                    decimal d = tDaily.yZong;

                    Hashtable hashtable = new Hashtable();

                    string text = TextTable.Get(57446);

                    if (d > decimal.Zero)
                    {
                        text = TextTable.Get(57456);

                        hashtable.Add(TextTable.Get(57466), TextTable.Get(57486));
                    }
                    else
                    {
                        d = decimal.Zero - d;

                        text = TextTable.Get(57446);

                        hashtable.Add(TextTable.Get(57466), TextTable.Get(57498));
                    }

                    // Hashtable.Add throws on a duplicate key; each key used in this method is a
                    // different TextTable entry, so each is added once.
                    hashtable.Add(TextTable.Get(57506), text);

                    hashtable.Add(TextTable.Get(57520), tDaily.yCode);

                    hashtable.Add(TextTable.Get(57534), tDaily.yDate);

                    hashtable.Add(TextTable.Get(57548), tDaily.yName);

                    hashtable.Add(TextTable.Get(57562), d.ToString(TextTable.Get(53492)));

                    hashtable.Add(TextTable.Get(57576), tDaily.AccountName);

                    hashtable.Add(TextTable.Get(57598), tDaily.yJingBanUser);

                    hashtable.Add(TextTable.Get(57626), tDaily.yType);

                    hashtable.Add(TextTable.Get(57640), tDaily.yMemo);

                    hashtable.Add(TextTable.Get(57654), tDaily.yShuoMing);

                    hashtable.Add(TextTable.Get(60862), tDaily.yleibie);

                    frmReport frmReport = new frmReport
                    {
                        ShowInTaskbar = true
                    };

                    frmReport.SetProjectInfo(currentProject);
                    frmReport.setInfo(TReportType.DailyShouFu, hashtable, null);

                    // Show is non-modal, so the handler returns while the report window stays
                    // open.
                    frmReport.Show();
                }
            }
            catch (Exception exception)
            {
                TLoadingHelper.CloseForm();

                TMsgBox.showError(exception.Message);

                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = exception.Message
                }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Writes the 1-based row number into the row header whenever a row's state changes, using
        /// the TextTable.Get(728) format; row index 0 shows 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgvDaily_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format(TextTable.Get(728), e.Row.Index + 1);
            }
            catch (Exception exception)
            {
                // A failure here is shown and logged instead of propagating out of the grid event.
                TMsgBox.showError(exception.Message);

                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = exception.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// F5 pressed in the grid runs the refresh handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgvDaily_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                btnRefresh_Click(sender, e);
            }
        }

        /// <summary>
        /// Switches between ForceDGVColumDisplayedCells and ForceDGVColumFill and flips
        /// isColumnFill to match.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnColumnMode_Click(object sender, EventArgs e)
        {
            if (isColumnFill)
            {
                TFormUtil.ForceDGVColumDisplayedCells(dgvDaily);

                isColumnFill = false;
            }
            else
            {
                TFormUtil.ForceDGVColumFill(dgvDaily);

                isColumnFill = true;
            }
        }

        /// <summary>
        /// Same export as the date button, but also filtered by the trimmed name and chkNameOption.
        /// The trimmed name is written into the shared searchName field before the empty check, so
        /// later paging and reloads pass it on even if no file is saved.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnExportName_Click(object sender, EventArgs e)
        {
            searchName = txtName.Text.Trim();

            if (searchName == "")
            {
                TMsgBox.showMsg(TextTable.Get(57368));

                return;
            }

            string fileName = TDialog.ShowSaveFileDialogs(TextTable.Get(60818), TConst.CSVDefaultExt, TConst.CSVFileFilter);

            if (fileName != "")
            {
                FileStream fileStream = null;
                StreamWriter streamWriter = null;

                try
                {
                    TLoadingHelper.ShowLoadingScreen();

                    string dateFrom = dtpStart.Value.ToString();

                    string dateTo = dtpEnd.Value.ToString();

                    DateTime dateTime = DateTime.Parse(dateFrom);

                    dateFrom = dateTime.ToString(TextTable.Get(898));

                    dateTime = DateTime.Parse(dateTo);

                    dateTo = dateTime.ToString(TextTable.Get(898));

                    TDailyManage tDailyManage = new TDailyManage();

                    // The name overload also receives chkNameOption, which the grid queries never
                    // do.
                    DataTable dailyDataForSearchForDgv = tDailyManage.GetDailyDataForSearchForDGV(searchName, dateFrom, dateTo, chkOption.Checked, chkNameOption.Checked, currentProject.ProjectCode);

                    fileStream =
                        new FileStream(fileName, FileMode.Create, FileAccess.Write);

                    streamWriter =
                        new StreamWriter(fileStream, TConst.OutputEncoding);

                    streamWriter.WriteLine(TextTable.Get(60838));

                    TCUtil.ExportDataTableToEXCEL(dailyDataForSearchForDgv, streamWriter);

                    streamWriter.Flush();

                }
                catch (Exception exception)
                {
                    TLoadingHelper.CloseForm();

                    TMsgBox.showError(exception.Message);

                    new TLog(TConst.LogFileName)
                    {
                        PageName = Text,
                        Message = exception.Message
                    }.ErrorLog();
                }
                finally
                {
                    streamWriter?.Close();

                    fileStream?.Close();

                    TLoadingHelper.CloseForm();
                }
            }
        }


        /// <summary>
        /// Queries the picker date range and, only when rows come back, opens a non-modal DailyList
        /// report with the table and header values. An empty result shows nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnPrintDate_Click(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();

                string dateFrom = dtpStart.Value.ToString();

                string dateTo = dtpEnd.Value.ToString();

                DateTime dateTime = DateTime.Parse(dateFrom);
                dateFrom = dateTime.ToString(TextTable.Get(898));

                dateTime = DateTime.Parse(dateTo);
                dateTo = dateTime.ToString(TextTable.Get(898));

                TDailyManage tDailyManage = new TDailyManage();

                DataTable dailyDataForSearchForDgv = tDailyManage.GetDailyDataForSearchForDGV(dateFrom, dateTo, chkOption.Checked, currentProject.ProjectCode);

                if (dailyDataForSearchForDgv.Rows.Count > 0)
                {
                    Hashtable hashtable = new Hashtable();

                    hashtable.Add(TextTable.Get(60880), dateFrom);

                    hashtable.Add(TextTable.Get(60900), dateTo);

                    // The option text in the header depends on chkOption, which matches the flag
                    // passed to the query above.
                    if (chkOption.Checked)
                    {
                        hashtable.Add(TextTable.Get(60916), TextTable.Get(60926));
                    }
                    else
                    {
                        hashtable.Add(TextTable.Get(60916), TextTable.Get(60946));
                    }

                    hashtable.Add(TextTable.Get(60966), "");

                    hashtable.Add(TextTable.Get(57506), TextTable.Get(60978));

                    frmReport frmReport = new frmReport
                    {
                        ShowInTaskbar = true
                    };

                    frmReport.SetProjectInfo(currentProject);
                    frmReport.setInfo(TReportType.DailyList, hashtable, dailyDataForSearchForDgv);

                    frmReport.Show();
                }
            }
            catch (Exception exception)
            {
                TLoadingHelper.CloseForm();

                TMsgBox.showError(exception.Message);

                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = exception.Message
                }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Same report as the print by date, with the name filter and chkNameOption added to the
        /// query. As in the export by name, the trimmed name overwrites searchName before the empty
        /// check. The header values include the dates and option but not the name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnPrintName_Click(object sender, EventArgs e)
        {
            searchName = txtName.Text.Trim();

            if (searchName == "")
            {
                TMsgBox.showMsg(TextTable.Get(57368));

                return;
            }

            try
            {
                TLoadingHelper.ShowLoadingScreen();

                string dateFrom = dtpStart.Value.ToString();

                string dateTo = dtpEnd.Value.ToString();

                DateTime dateTime = DateTime.Parse(dateFrom);

                dateFrom = dateTime.ToString(TextTable.Get(898));

                dateTime = DateTime.Parse(dateTo);

                dateTo = dateTime.ToString(TextTable.Get(898));

                TDailyManage tDailyManage = new TDailyManage();

                DataTable dailyDataForSearchForDgv = tDailyManage.GetDailyDataForSearchForDGV(searchName, dateFrom, dateTo, chkOption.Checked, chkNameOption.Checked, currentProject.ProjectCode);

                if (dailyDataForSearchForDgv.Rows.Count > 0)
                {
                    Hashtable hashtable = new Hashtable();

                    hashtable.Add(TextTable.Get(60880), dateFrom);

                    hashtable.Add(TextTable.Get(60900), dateTo);

                    if (chkOption.Checked)
                    {
                        hashtable.Add(TextTable.Get(60916), TextTable.Get(60926));
                    }
                    else
                    {
                        hashtable.Add(TextTable.Get(60916), TextTable.Get(60946));
                    }

                    hashtable.Add(TextTable.Get(60966), "");
                    hashtable.Add(TextTable.Get(57506), TextTable.Get(60978));

                    frmReport frmReport = new frmReport
                    {
                        ShowInTaskbar = true
                    };

                    frmReport.SetProjectInfo(currentProject);
                    frmReport.setInfo(TReportType.DailyList, hashtable, dailyDataForSearchForDgv);

                    frmReport.Show();
                }
            }
            catch (Exception exception)
            {
                TLoadingHelper.CloseForm();

                TMsgBox.showError(exception.Message);

                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = exception.Message
                }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Disposes the designer container, and with it the tool tip, only on an explicit dispose;
        /// the base class then releases the form and its controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, places the button row in the top FlowLayoutPanel and the grid and
        /// paging ToolStrip in the group box, and hooks all event handlers, including the form's
        /// Load. Layout stays suspended until all properties are set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDaily));
            grpList = new System.Windows.Forms.GroupBox();
            dgvDaily = new System.Windows.Forms.DataGridView();
            tsPaging = new System.Windows.Forms.ToolStrip();
            tsbFirstPage = new System.Windows.Forms.ToolStripButton();
            tsbPrevPage = new System.Windows.Forms.ToolStripButton();
            tsbNextPage = new System.Windows.Forms.ToolStripButton();
            tsbLastPage = new System.Windows.Forms.ToolStripButton();
            tssSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            tslCurrentPage = new System.Windows.Forms.ToolStripLabel();
            tstCurrentPage = new System.Windows.Forms.ToolStripTextBox();
            tslSlash = new System.Windows.Forms.ToolStripLabel();
            tstPageCount = new System.Windows.Forms.ToolStripTextBox();
            tslGoTo = new System.Windows.Forms.ToolStripLabel();
            tstGoToPage = new System.Windows.Forms.ToolStripTextBox();
            tsbGoTo = new System.Windows.Forms.ToolStripButton();
            tssSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            tslRecordCount = new System.Windows.Forms.ToolStripLabel();
            flpTop = new System.Windows.Forms.FlowLayoutPanel();
            btnAdd = new System.Windows.Forms.Button();
            btnEdit = new System.Windows.Forms.Button();
            btnDelete = new System.Windows.Forms.Button();
            btnRefresh = new System.Windows.Forms.Button();
            btnPrint = new System.Windows.Forms.Button();
            lblDateFrom = new System.Windows.Forms.Label();
            dtpStart = new System.Windows.Forms.DateTimePicker();
            lblDateTo = new System.Windows.Forms.Label();
            dtpEnd = new System.Windows.Forms.DateTimePicker();
            chkOption = new System.Windows.Forms.CheckBox();
            btnSearchDate = new System.Windows.Forms.Button();
            btnExportDate = new System.Windows.Forms.Button();
            btnPrintDate = new System.Windows.Forms.Button();
            lblName = new System.Windows.Forms.Label();
            txtName = new YWControl.DLenTextBox();
            btnSearchName = new System.Windows.Forms.Button();
            chkNameOption = new System.Windows.Forms.CheckBox();
            btnExportName = new System.Windows.Forms.Button();
            btnPrintName = new System.Windows.Forms.Button();
            btnColumnMode = new System.Windows.Forms.Button();
            toolTip = new System.Windows.Forms.ToolTip(components);
            grpList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvDaily)).BeginInit();
            tsPaging.SuspendLayout();
            flpTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpList
            // 
            grpList.Controls.Add(dgvDaily);
            grpList.Controls.Add(tsPaging);
            grpList.Dock = System.Windows.Forms.DockStyle.Fill;
            grpList.Location = new System.Drawing.Point(0, 33);
            grpList.Name = TextTable.Get(40866);
            grpList.Size = new System.Drawing.Size(1203, 487);
            grpList.TabIndex = 3;
            grpList.TabStop = false;
            grpList.Text = TextTable.Get(60994);
            // 
            // dgvDaily
            // 
            dgvDaily.BackgroundColor = System.Drawing.SystemColors.Control;
            dgvDaily.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvDaily.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvDaily.Location = new System.Drawing.Point(3, 17);
            dgvDaily.Name = TextTable.Get(43710);
            dgvDaily.RowTemplate.Height = 23;
            dgvDaily.Size = new System.Drawing.Size(1197, 442);
            dgvDaily.TabIndex = 0;
            dgvDaily.DataBindingComplete += dgvDaily_DataBindingComplete;
            dgvDaily.RowStateChanged += dgvDaily_RowStateChanged;
            dgvDaily.KeyDown += dgvDaily_KeyDown;
            dgvDaily.MouseDoubleClick += dgvDaily_MouseDoubleClick;
            // 
            // tsPaging
            // 
            tsPaging.Dock = System.Windows.Forms.DockStyle.Bottom;
            tsPaging.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsbFirstPage, tsbPrevPage, tsbNextPage, tsbLastPage, tssSeparator1, tslCurrentPage, tstCurrentPage, tslSlash, tstPageCount, tslGoTo, tstGoToPage, tsbGoTo, tssSeparator2, tslRecordCount });
            tsPaging.Location = new System.Drawing.Point(3, 459);
            tsPaging.Name = TextTable.Get(43732);
            tsPaging.Size = new System.Drawing.Size(1197, 25);
            tsPaging.TabIndex = 7;
            tsPaging.Text = TextTable.Get(43732);
            // 
            // tsbFirstPage
            // 
            tsbFirstPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsbFirstPage.Image = ((System.Drawing.Image)(resources.GetObject(TextTable.Get(43756))));
            tsbFirstPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbFirstPage.Name = TextTable.Get(43786);
            tsbFirstPage.Size = new System.Drawing.Size(48, 22);
            tsbFirstPage.Text = TextTable.Get(43804);
            tsbFirstPage.Click += tsbFirstPage_Click;
            // 
            // tsbPrevPage
            // 
            tsbPrevPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsbPrevPage.Image = ((System.Drawing.Image)(resources.GetObject(TextTable.Get(43814))));
            tsbPrevPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbPrevPage.Name = TextTable.Get(43842);
            tsbPrevPage.Size = new System.Drawing.Size(48, 22);
            tsbPrevPage.Text = TextTable.Get(43858);
            tsbPrevPage.Click += tsbPrevPage_Click;
            // 
            // tsbNextPage
            // 
            tsbNextPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsbNextPage.Image = ((System.Drawing.Image)(resources.GetObject(TextTable.Get(43868))));
            tsbNextPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbNextPage.Name = TextTable.Get(43896);
            tsbNextPage.Size = new System.Drawing.Size(48, 22);
            tsbNextPage.Text = TextTable.Get(43912);
            tsbNextPage.Click += tsbNextPage_Click;
            // 
            // tsbLastPage
            // 
            tsbLastPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsbLastPage.Image = ((System.Drawing.Image)(resources.GetObject(TextTable.Get(43922))));
            tsbLastPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbLastPage.Name = TextTable.Get(43950);
            tsbLastPage.Size = new System.Drawing.Size(60, 22);
            tsbLastPage.Text = TextTable.Get(43966);
            tsbLastPage.Click += tsbLastPage_Click;
            // 
            // tssSeparator1
            // 
            tssSeparator1.Name = TextTable.Get(58416);
            tssSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tslCurrentPage
            // 
            tslCurrentPage.Name = TextTable.Get(44020);
            tslCurrentPage.Size = new System.Drawing.Size(44, 22);
            tslCurrentPage.Text = TextTable.Get(44054);
            // 
            // tstCurrentPage
            // 
            tstCurrentPage.Font = new System.Drawing.Font(TextTable.Get(44064), 9F);
            tstCurrentPage.Name = TextTable.Get(44104);
            tstCurrentPage.ReadOnly = true;
            tstCurrentPage.Size = new System.Drawing.Size(50, 25);
            // 
            // tslSlash
            // 
            tslSlash.Name = TextTable.Get(44128);
            tslSlash.Size = new System.Drawing.Size(13, 22);
            tslSlash.Text = TextTable.Get(44162);
            // 
            // tstPageCount
            // 
            tstPageCount.Font = new System.Drawing.Font(TextTable.Get(44064), 9F);
            tstPageCount.Name = TextTable.Get(44168);
            tstPageCount.ReadOnly = true;
            tstPageCount.Size = new System.Drawing.Size(50, 25);
            // 
            // tslGoTo
            // 
            tslGoTo.Name = TextTable.Get(44196);
            tslGoTo.Size = new System.Drawing.Size(20, 22);
            tslGoTo.Text = TextTable.Get(44230);
            // 
            // tstGoToPage
            // 
            tstGoToPage.Font = new System.Drawing.Font(TextTable.Get(44064), 9F);
            tstGoToPage.Name = TextTable.Get(58458);
            tstGoToPage.Size = new System.Drawing.Size(100, 25);
            tstGoToPage.Click += tstGoToPage_Click;
            // 
            // tsbGoTo
            // 
            tsbGoTo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsbGoTo.Image = ((System.Drawing.Image)(resources.GetObject(TextTable.Get(58474))));
            tsbGoTo.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbGoTo.Name = TextTable.Get(58522);
            tsbGoTo.Size = new System.Drawing.Size(36, 22);
            tsbGoTo.Text = TextTable.Get(58558);
            tsbGoTo.Click += tsbGoTo_Click;
            // 
            // tssSeparator2
            // 
            tssSeparator2.Name = TextTable.Get(58566);
            tssSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tslRecordCount
            // 
            tslRecordCount.Name = TextTable.Get(44278);
            tslRecordCount.Size = new System.Drawing.Size(0, 22);
            // 
            // flpTop
            // 
            flpTop.Controls.Add(btnAdd);
            flpTop.Controls.Add(btnEdit);
            flpTop.Controls.Add(btnDelete);
            flpTop.Controls.Add(btnRefresh);
            flpTop.Controls.Add(btnPrint);
            flpTop.Controls.Add(lblDateFrom);
            flpTop.Controls.Add(dtpStart);
            flpTop.Controls.Add(lblDateTo);
            flpTop.Controls.Add(dtpEnd);
            flpTop.Controls.Add(chkOption);
            flpTop.Controls.Add(btnSearchDate);
            flpTop.Controls.Add(btnExportDate);
            flpTop.Controls.Add(btnPrintDate);
            flpTop.Controls.Add(lblName);
            flpTop.Controls.Add(txtName);
            flpTop.Controls.Add(btnSearchName);
            flpTop.Controls.Add(chkNameOption);
            flpTop.Controls.Add(btnExportName);
            flpTop.Controls.Add(btnPrintName);
            flpTop.Controls.Add(btnColumnMode);
            flpTop.Dock = System.Windows.Forms.DockStyle.Top;
            flpTop.Location = new System.Drawing.Point(0, 0);
            flpTop.Name = TextTable.Get(44382);
            flpTop.Size = new System.Drawing.Size(1203, 33);
            flpTop.TabIndex = 4;
            // 
            // btnAdd
            // 
            btnAdd.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            btnAdd.FlatAppearance.BorderSize = 0;
            btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAdd.ForeColor = System.Drawing.Color.White;
            btnAdd.Image = ((System.Drawing.Image)(com.YW.Properties.Resources.cHkGSdqFpq()));
            btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnAdd.Location = new System.Drawing.Point(3, 3);
            btnAdd.Name = TextTable.Get(44418);
            btnAdd.Size = new System.Drawing.Size(57, 24);
            btnAdd.TabIndex = 0;
            btnAdd.Text = TextTable.Get(44434);
            btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnAdd.UseVisualStyleBackColor = false;
            btnAdd.Click += btnAdd_Click;
            // 
            // btnEdit
            // 
            btnEdit.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            btnEdit.FlatAppearance.BorderSize = 0;
            btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnEdit.ForeColor = System.Drawing.Color.White;
            btnEdit.Image = ((System.Drawing.Image)(com.YW.Properties.Resources.UI9GxD29eV()));
            btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnEdit.Location = new System.Drawing.Point(66, 3);
            btnEdit.Name = TextTable.Get(44442);
            btnEdit.Size = new System.Drawing.Size(58, 24);
            btnEdit.TabIndex = 3;
            btnEdit.Text = TextTable.Get(44466);
            btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnEdit.UseVisualStyleBackColor = false;
            btnEdit.Click += btnEdit_Click;
            // 
            // btnDelete
            // 
            btnDelete.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            btnDelete.FlatAppearance.BorderSize = 0;
            btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnDelete.ForeColor = System.Drawing.Color.White;
            btnDelete.Image = ((System.Drawing.Image)(com.YW.Properties.Resources.avZauHUI8f()));
            btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnDelete.Location = new System.Drawing.Point(130, 3);
            btnDelete.Name = TextTable.Get(44474);
            btnDelete.Size = new System.Drawing.Size(58, 24);
            btnDelete.TabIndex = 1;
            btnDelete.Text = TextTable.Get(44490);
            btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnDelete.UseVisualStyleBackColor = false;
            btnDelete.Click += btnDelete_Click;
            // 
            // btnRefresh
            // 
            btnRefresh.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            btnRefresh.FlatAppearance.BorderSize = 0;
            btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnRefresh.ForeColor = System.Drawing.Color.White;
            btnRefresh.Image = ((System.Drawing.Image)(com.YW.Properties.Resources.SQBGVgrmgE()));
            btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnRefresh.Location = new System.Drawing.Point(194, 3);
            btnRefresh.Name = TextTable.Get(44498);
            btnRefresh.Size = new System.Drawing.Size(57, 24);
            btnRefresh.TabIndex = 2;
            btnRefresh.Text = TextTable.Get(44522);
            btnRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnRefresh.UseVisualStyleBackColor = false;
            btnRefresh.Click += btnRefresh_Click;
            // 
            // btnPrint
            // 
            btnPrint.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            btnPrint.FlatAppearance.BorderSize = 0;
            btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPrint.ForeColor = System.Drawing.Color.White;
            btnPrint.Image = ((System.Drawing.Image)(com.YW.Properties.Resources.ky4GBeCZdi()));
            btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnPrint.Location = new System.Drawing.Point(257, 3);
            btnPrint.Name = TextTable.Get(52702);
            btnPrint.Size = new System.Drawing.Size(57, 24);
            btnPrint.TabIndex = 4;
            btnPrint.Text = TextTable.Get(58608);
            btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnPrint.UseVisualStyleBackColor = false;
            btnPrint.Click += btnPrint_Click;
            // 
            // lblDateFrom
            // 
            lblDateFrom.AutoSize = true;
            lblDateFrom.Location = new System.Drawing.Point(320, 10);
            lblDateFrom.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            lblDateFrom.Name = TextTable.Get(41158);
            lblDateFrom.Size = new System.Drawing.Size(41, 12);
            lblDateFrom.TabIndex = 9;
            lblDateFrom.Text = TextTable.Get(54754);
            // 
            // dtpStart
            // 
            dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpStart.Location = new System.Drawing.Point(364, 5);
            dtpStart.Margin = new System.Windows.Forms.Padding(0, 5, 3, 3);
            dtpStart.Name = TextTable.Get(52660);
            dtpStart.Size = new System.Drawing.Size(89, 21);
            dtpStart.TabIndex = 10;
            // 
            // lblDateTo
            // 
            lblDateTo.AutoSize = true;
            lblDateTo.Location = new System.Drawing.Point(459, 10);
            lblDateTo.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            lblDateTo.Name = TextTable.Get(41128);
            lblDateTo.Size = new System.Drawing.Size(17, 12);
            lblDateTo.TabIndex = 11;
            lblDateTo.Text = TextTable.Get(52680);
            // 
            // dtpEnd
            // 
            dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpEnd.Location = new System.Drawing.Point(479, 5);
            dtpEnd.Margin = new System.Windows.Forms.Padding(0, 5, 3, 3);
            dtpEnd.Name = TextTable.Get(52686);
            dtpEnd.Size = new System.Drawing.Size(82, 21);
            dtpEnd.TabIndex = 12;
            // 
            // chkOption
            // 
            chkOption.AutoSize = true;
            chkOption.Location = new System.Drawing.Point(567, 7);
            chkOption.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            chkOption.Name = TextTable.Get(61014);
            chkOption.Size = new System.Drawing.Size(108, 16);
            chkOption.TabIndex = 20;
            chkOption.Text = TextTable.Get(61042);
            chkOption.UseVisualStyleBackColor = true;
            // 
            // btnSearchDate
            // 
            btnSearchDate.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            btnSearchDate.FlatAppearance.BorderSize = 0;
            btnSearchDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSearchDate.ForeColor = System.Drawing.Color.White;
            btnSearchDate.Image = ((System.Drawing.Image)(com.YW.Properties.Resources.QFba8aGKuH()));
            btnSearchDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSearchDate.Location = new System.Drawing.Point(681, 3);
            btnSearchDate.Name = TextTable.Get(61060);
            btnSearchDate.Size = new System.Drawing.Size(60, 24);
            btnSearchDate.TabIndex = 13;
            btnSearchDate.Text = TextTable.Get(55752);
            btnSearchDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSearchDate.UseVisualStyleBackColor = false;
            btnSearchDate.Click += btnSearchDate_Click;
            // 
            // btnExportDate
            // 
            btnExportDate.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            btnExportDate.FlatAppearance.BorderSize = 0;
            btnExportDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnExportDate.ForeColor = System.Drawing.Color.White;
            btnExportDate.Image = ((System.Drawing.Image)(com.YW.Properties.Resources.Usra6CgPu3()));
            btnExportDate.Location = new System.Drawing.Point(747, 3);
            btnExportDate.Name = TextTable.Get(61084);
            btnExportDate.Size = new System.Drawing.Size(26, 24);
            btnExportDate.TabIndex = 17;
            btnExportDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolTip.SetToolTip(btnExportDate, TextTable.Get(61108));
            btnExportDate.UseVisualStyleBackColor = false;
            btnExportDate.Click += btnExportDate_Click;
            // 
            // btnPrintDate
            // 
            btnPrintDate.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            btnPrintDate.FlatAppearance.BorderSize = 0;
            btnPrintDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPrintDate.ForeColor = System.Drawing.Color.White;
            btnPrintDate.Image = ((System.Drawing.Image)(com.YW.Properties.Resources.ky4GBeCZdi()));
            btnPrintDate.Location = new System.Drawing.Point(779, 3);
            btnPrintDate.Name = TextTable.Get(41206);
            btnPrintDate.Size = new System.Drawing.Size(26, 24);
            btnPrintDate.TabIndex = 21;
            btnPrintDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolTip.SetToolTip(btnPrintDate, TextTable.Get(61140));
            btnPrintDate.UseVisualStyleBackColor = false;
            btnPrintDate.Click += btnPrintDate_Click;
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.Location = new System.Drawing.Point(811, 10);
            lblName.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
            lblName.Name = TextTable.Get(41080);
            lblName.Size = new System.Drawing.Size(65, 12);
            lblName.TabIndex = 14;
            lblName.Text = TextTable.Get(57874);
            // 
            // txtName
            // 
            txtName.BorderColor = System.Drawing.Color.Black;
            txtName.Location = new System.Drawing.Point(876, 5);
            txtName.Margin = new System.Windows.Forms.Padding(0, 5, 3, 3);
            txtName.MaxLength = 20;
            txtName.Name = TextTable.Get(59744);
            txtName.Size = new System.Drawing.Size(83, 21);
            txtName.TabIndex = 15;
            // 
            // btnSearchName
            // 
            btnSearchName.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            btnSearchName.FlatAppearance.BorderSize = 0;
            btnSearchName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSearchName.ForeColor = System.Drawing.Color.White;
            btnSearchName.Image = ((System.Drawing.Image)(com.YW.Properties.Resources.QFba8aGKuH()));
            btnSearchName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSearchName.Location = new System.Drawing.Point(965, 3);
            btnSearchName.Name = TextTable.Get(55728);
            btnSearchName.Size = new System.Drawing.Size(60, 24);
            btnSearchName.TabIndex = 16;
            btnSearchName.Text = TextTable.Get(55752);
            btnSearchName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSearchName.UseVisualStyleBackColor = false;
            btnSearchName.Click += btnSearchName_Click;
            // 
            // chkNameOption
            // 
            chkNameOption.AutoSize = true;
            chkNameOption.Location = new System.Drawing.Point(1031, 7);
            chkNameOption.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            chkNameOption.Name = TextTable.Get(61156);
            chkNameOption.Size = new System.Drawing.Size(72, 16);
            chkNameOption.TabIndex = 23;
            chkNameOption.Text = TextTable.Get(61176);
            chkNameOption.UseVisualStyleBackColor = true;
            // 
            // btnExportName
            // 
            btnExportName.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            btnExportName.FlatAppearance.BorderSize = 0;
            btnExportName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnExportName.ForeColor = System.Drawing.Color.White;
            btnExportName.Image = ((System.Drawing.Image)(com.YW.Properties.Resources.Usra6CgPu3()));
            btnExportName.Location = new System.Drawing.Point(1109, 3);
            btnExportName.Name = TextTable.Get(41236);
            btnExportName.Size = new System.Drawing.Size(26, 24);
            btnExportName.TabIndex = 19;
            btnExportName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolTip.SetToolTip(btnExportName, TextTable.Get(61108));
            btnExportName.UseVisualStyleBackColor = false;
            btnExportName.Click += btnExportName_Click;
            // 
            // btnPrintName
            // 
            btnPrintName.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            btnPrintName.FlatAppearance.BorderSize = 0;
            btnPrintName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPrintName.ForeColor = System.Drawing.Color.White;
            btnPrintName.Image = ((System.Drawing.Image)(com.YW.Properties.Resources.ky4GBeCZdi()));
            btnPrintName.Location = new System.Drawing.Point(1141, 3);
            btnPrintName.Name = TextTable.Get(47184);
            btnPrintName.Size = new System.Drawing.Size(26, 24);
            btnPrintName.TabIndex = 22;
            btnPrintName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolTip.SetToolTip(btnPrintName, TextTable.Get(61140));
            btnPrintName.UseVisualStyleBackColor = false;
            btnPrintName.Click += btnPrintName_Click;
            // 
            // btnColumnMode
            // 
            btnColumnMode.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            btnColumnMode.FlatAppearance.BorderSize = 0;
            btnColumnMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnColumnMode.ForeColor = System.Drawing.Color.White;
            btnColumnMode.Image = ((System.Drawing.Image)(com.YW.Properties.Resources.VgOG8aTFsu()));
            btnColumnMode.Location = new System.Drawing.Point(1173, 3);
            btnColumnMode.Name = TextTable.Get(61188);
            btnColumnMode.Size = new System.Drawing.Size(26, 24);
            btnColumnMode.TabIndex = 18;
            btnColumnMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolTip.SetToolTip(btnColumnMode, TextTable.Get(61212));
            btnColumnMode.UseVisualStyleBackColor = false;
            btnColumnMode.Click += btnColumnMode_Click;
            // 
            // frmDaily
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1203, 520);
            this.Controls.Add(grpList);
            this.Controls.Add(flpTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(TextTable.Get(41266))));
            this.MinimizeBox = false;
            this.Name = TextTable.Get(61232);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = TextTable.Get(55782);
            this.Load += frmDaily_Load;
            grpList.ResumeLayout(false);
            grpList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvDaily)).EndInit();
            tsPaging.ResumeLayout(false);
            tsPaging.PerformLayout();
            flpTop.ResumeLayout(false);
            flpTop.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
