/*
 * Drives a home dashboard for the current project. On load it sets up the date pickers and an
 * empty grid, then starts a background task. That task queries six period totals (today,
 * yesterday, this week, this month, last month, this year) through TDailyManage and passes each
 * inflow/outflow pair to the UI thread with Invoke to fill one label card. The two query buttons
 * group daily records by counterparty into inflow and outflow sums plus a total row: btnQuery does
 * this on a pool thread and hands the table back through Invoke, while btnLsQuery does it on the
 * UI thread behind a loading screen. Every query reads CurrentProject.ProjectCode when it runs, so
 * SetProjectInfo should be called before the form loads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Collections;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using com.PelraVo.Common;
using YWControl;
using com.YW.Models;

namespace com.YW.Forms
{
    /// <summary>
    /// 欢迎使用流水系统窗体
    /// </summary>
    public partial class frmHome : Form
    {
        // 声明一个委托
        public delegate void GetDataDelegate(decimal f, decimal y);

        // 声明一个委托
        public delegate void GetDataDataDelegate(DataTable dt);

        /// <summary>
        /// Replaced as a whole by SetUserInfo; the initializer only keeps it non-null before that
        /// call.
        /// </summary>
        private TUser user = new TUser();
        /// <summary>
        /// Every summary and query reads ProjectCode from this object at the moment it runs,
        /// including from pool threads, so replacing it affects the next query.
        /// </summary>
        private TProject CurrentProject = new TProject();
        /// <summary>
        /// Handed to TFormUtil.FormatDataGridView during load to style the list grid.
        /// </summary>
        private TConfigFile mConfiger = TConfigFile.Instance;
        /// <summary>
        /// Set back to None after each successful flow query in btnLsQuery_Click.
        /// </summary>
        ChartType CurrentChart = ChartType.None;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmHome()
        {
            // Creates the designer controls that every other method here touches, so it must run
            // before anything else.
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetProjectInfo(TProject _tp)
        {
            // Only the reference is stored; the summary cards already shown are not refreshed
            // until LoadSummaryData runs again.
            this.CurrentProject = _tp;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitData()
        {
            // Builds a four-column string table with no rows (date, daily inflow, daily outflow,
            // cumulative income) and binds it, giving the grid its empty layout. The other reset
            // helpers and the no-counterparty branch of btnLsQuery all reuse this.
            DataTable dt = new DataTable();
            dt.Columns.Add("日期", typeof(string));
            dt.Columns.Add("本日流入", typeof(string));
            dt.Columns.Add("本日流出", typeof(string));
            dt.Columns.Add("累计收入", typeof(string));

            this.dataGridViewList.DataSource = dt;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void NoDataPage()
        {
            // Resets the grid to the empty layout only; it shows no message and does not touch the
            // loading screen.
            InitData();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowNoData()
        {
            InitData();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowNoDataMessage()
        {
            // Resets the grid, closes the loading screen, then shows an information box. Closing
            // first means the loading form is gone before the modal box waits for the user.
            InitData();
            TLoadingHelper.CloseForm();
            TMsgBox.showMsg("没有可统计的数据！");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowNoRelationWarning()
        {
            // Same sequence as ShowNoDataMessage but uses a warning box with a different text.
            InitData();
            TLoadingHelper.CloseForm();
            TMsgBox.showWarning("没有相关的记账数据！");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadYearData(string year, string projectCode)
        {
            // The year bounds are plain strings built from the year text, so year must already be
            // a four-digit year for the "yyyy-MM-dd" form to hold.
            string yearStart = year + "-01-01";
            string yearEnd = year + "-12-31";
            TDailyManage m_DM = new TDailyManage();

            // 首先，初始化数据
            TStruct.TDailyData[] s_In = new TStruct.TDailyData[12];

            // Twelve buckets named "0" to "11", one per month index, each with both sums set to
            // zero.
            for (int k = 0; k < 12; k++)
            {
                s_In[k].name = k.ToString();
                s_In[k].shou = 0;
                s_In[k].zhi = 0;
            }

            DataTable dt = m_DM.GetDailyData(yearStart, yearEnd, projectCode, true);
            int iNum = dt.Rows.Count;
            for (int i = 0; i < iNum; i++)
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmHome_Load(object sender, System.EventArgs e)
        {
            try
            {
                // The window title is the program name from TConst followed by a fixed suffix.
                this.Text = TConst.ProgramName + "方案设计程序";
                this.dateTimePickerChartStart.Format = DateTimePickerFormat.Custom;
                this.dateTimePickerChartStart.CustomFormat = "yyyy-MM-dd";
                // Both date ranges default to the last month up to now. The yyyy-MM-dd format
                // matches the strings the query methods pass to GetDailyData.
                this.dateTimePickerChartStart.Value = DateTime.Now.AddMonths(-1);

                this.dateTimePickerChartEnd.Format = DateTimePickerFormat.Custom;
                this.dateTimePickerChartEnd.CustomFormat = "yyyy-MM-dd";
                this.dateTimePickerChartEnd.Value = DateTime.Now;

                this.dateTimePickerListStart.Format = DateTimePickerFormat.Custom;
                this.dateTimePickerListStart.CustomFormat = "yyyy-MM-dd";
                this.dateTimePickerListStart.Value = DateTime.Now.AddMonths(-1);

                this.dateTimePickerListEnd.Format = DateTimePickerFormat.Custom;
                this.dateTimePickerListEnd.CustomFormat = "yyyy-MM-dd";
                this.dateTimePickerListEnd.Value = DateTime.Now;

                // Removes any designer series so the chart starts out empty.
                this.chartMain.Series.Clear();

                // Styling is applied before InitData binds the empty table, so the first binding
                // already uses the configured grid look.
                TFormUtil.FormatDataGridView(this.dataGridViewList, mConfiger, false, true, true, true);
                InitData();

                // NumericUpDown rejects values outside its Minimum/Maximum with
                // ArgumentOutOfRangeException, which the catch below would then report.
                this.numericUpDownListYear.Value = (decimal)DateTime.Now.Year;

                // Runs the six summary queries off the UI thread so the form can appear right
                // away; each result is marshalled back by its own Invoke.
                Task.Run(new Action(LoadSummaryData));
            } catch (Exception ex)
            {
                // Any setup failure is only shown to the user, so the form still opens.
                TMsgBox.showError(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadSummaryData()
        {
            try
            {
                // The six queries run one after another in a single try. If one throws, the cards
                // after it keep their designer text. For example, if GetCurrentWeekSum fails,
                // cards 1 and 2 are filled and cards 3 to 6 are not.
                GetCurrentDaySum();
                GetYesterdaySum();
                GetCurrentWeekSum();
                GetCurrentMonthSum();
                GetLastMonthSum();
                GetCurrentYearSum();
            } catch (Exception ex)
            {
                // This runs on a pool thread, so the error box is posted to the UI thread with
                // BeginInvoke, which does not wait for it to close.
                this.BeginInvoke(new Action<string>(TMsgBox.showError), ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GetCurrentDaySum()
        {
            try
            {
                // Both totals come back through out parameters. Invoke then runs ShowCurrentDaySum
                // on the UI thread and blocks this pool thread until the labels are set.
                TDailyManage dm = new TDailyManage();

                // 首先获取流入的
                decimal dInIncome = 0;
                decimal dOutIncome = 0;

                // 得到当前统计的数目
                dm.GetDailySumCurrentDay(CurrentProject.ProjectCode,
                    out dInIncome, out dOutIncome);

                this.Invoke(new GetDataDelegate(ShowCurrentDaySum), dInIncome, dOutIncome);
            } catch (Exception ex)
            {
                // Passes the failure on to LoadSummaryData, which shows the message.
                throw ex;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowCurrentDaySum(decimal f, decimal y)
        {
            // Fills card 1. The third label is the plain sum f + y. "#,##0" rounds to a whole
            // number with group separators, so f = 1500, y = -400.6 shows "1,500", "-401" and
            // "1,099".
            this.labelCard1Value1.Text = f.ToString("#,##0");
            this.labelCard1Value2.Text = y.ToString("#,##0");
            this.labelCard1Value3.Text = (f + y).ToString("#,##0");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GetYesterdaySum()
        {
            try
            {
                // Same pattern as GetCurrentDaySum, but uses yesterday's totals and fills card 2.
                TDailyManage dm = new TDailyManage();

                // 首先获取流入的
                decimal dInIncome = 0;
                decimal dOutIncome = 0;

                // 得到当前统计的数目
                dm.GetDailySumYesterday(CurrentProject.ProjectCode,
                    out dInIncome, out dOutIncome);

                this.Invoke(new GetDataDelegate(ShowYesterdaySum), dInIncome, dOutIncome);
            } catch (Exception ex)
            {
                throw ex;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowYesterdaySum(decimal f, decimal y)
        {
            // Card 2, using the same format and f + y total as card 1.
            this.labelCard2Value1.Text = f.ToString("#,##0");
            this.labelCard2Value2.Text = y.ToString("#,##0");
            this.labelCard2Value3.Text = (f + y).ToString("#,##0");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GetCurrentWeekSum()
        {
            try
            {
                // Current-week totals for card 3.
                TDailyManage dm = new TDailyManage();

                // 首先获取流入的
                decimal dInIncome = 0;
                decimal dOutIncome = 0;

                // 得到当前统计的数目
                dm.GetDailySumCurrentWeek(CurrentProject.ProjectCode, out dInIncome, out dOutIncome);
                this.Invoke(new GetDataDelegate(ShowCurrentWeekSum), dInIncome, dOutIncome);
            } catch (Exception ex)
            {
                throw ex;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowCurrentWeekSum(decimal f, decimal y)
        {
            // Card 3, using the same format and f + y total as card 1.
            this.labelCard3Value1.Text = f.ToString("#,##0");
            this.labelCard3Value2.Text = y.ToString("#,##0");
            this.labelCard3Value3.Text = (f + y).ToString("#,##0");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GetCurrentMonthSum()
        {
            try
            {
                // Current-month totals for card 4.
                TDailyManage dm = new TDailyManage();

                // 首先获取流入的
                decimal dInIncome = 0;
                decimal dOutIncome = 0;

                // 得到当前统计的数目
                dm.GetDailySumCurrentMonth(CurrentProject.ProjectCode, out dInIncome, out dOutIncome);

                this.Invoke(new GetDataDelegate(ShowCurrentMonthSum), dInIncome, dOutIncome);
            } catch (Exception ex)
            {
                throw ex;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowCurrentMonthSum(decimal f, decimal y)
        {
            // Card 4, using the same format and f + y total as card 1.
            this.labelCard4Value1.Text = f.ToString("#,##0");
            this.labelCard4Value2.Text = y.ToString("#,##0");
            this.labelCard4Value3.Text = (f + y).ToString("#,##0");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GetLastMonthSum()
        {
            try
            {
                // Previous-month totals for card 5.
                TDailyManage dm = new TDailyManage();

                // 首先获取流入的
                decimal dInIncome = 0;
                decimal dOutIncome = 0;

                // 得到当前统计的数目
                dm.GetDailySumLastMonth(CurrentProject.ProjectCode, out dInIncome, out dOutIncome);
                this.Invoke(new GetDataDelegate(ShowLastMonthSum), dInIncome, dOutIncome);
            } catch (Exception ex)
            {
                throw ex;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowLastMonthSum(decimal f, decimal y)
        {
            // Card 5, using the same format and f + y total as card 1.
            this.labelCard5Value1.Text = f.ToString("#,##0");
            this.labelCard5Value2.Text = y.ToString("#,##0");
            this.labelCard5Value3.Text = (f + y).ToString("#,##0");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GetCurrentYearSum()
        {
            try
            {
                // Current-year totals for card 6.
                TDailyManage dm = new TDailyManage();

                // 首先获取流入的
                decimal dInIncome = 0;
                decimal dOutIncome = 0;

                // 得到当前统计的数目
                dm.GetDailySumCurrentYear(CurrentProject.ProjectCode, out dInIncome, out dOutIncome);
                this.Invoke(new GetDataDelegate(ShowCurrentYearSum), dInIncome, dOutIncome);
            } catch (Exception ex)
            {
                throw ex;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowCurrentYearSum(decimal f, decimal y)
        {
            // Card 6, using the same format and f + y total as card 1.
            this.labelCard6Value1.Text = f.ToString("#,##0");
            this.labelCard6Value2.Text = y.ToString("#,##0");
            this.labelCard6Value3.Text = (f + y).ToString("#,##0");
        }

        /// <summary>
        /// 筛选事件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FilterData()
        {
            try
            {
                // Both bounds are formatted as yyyy-MM-dd strings, the form GetDailyData receives
                // here.
                string d0 = this.dateTimePickerListStart.Value.ToString("yyyy-MM-dd");
                string d1 = this.dateTimePickerListEnd.Value.ToString("yyyy-MM-dd");
                TDailyManage dm = new TDailyManage();

                // 首先填充往来单位
                ArrayList al = dm.GetWangLaiFangs(CurrentProject.ProjectCode);

                // 判断是否存在
                if (al.Count > 0)
                {
                    // One bucket per counterparty returned for the project, in list order, with
                    // both sums starting at zero.
                    TStruct.TDailyData[] s_In = new TStruct.TDailyData[al.Count];

                    for (int k = 0; k < al.Count; k++)
                    {
                        s_In[k].name = al[k].ToString();
                        s_In[k].shou = 0;
                        s_In[k].zhi = 0;
                    }

                    // For each record, column 2 is matched against the bucket names and column 0
                    // is parsed as the amount. Records whose counterparty has no bucket are
                    // skipped. If two buckets share a name, only the first one gets the amounts
                    // because of the break. A non-numeric amount makes decimal.Parse throw and
                    // ends the whole query.
                    DataTable dt = dm.GetDailyData(d0, d1, CurrentProject.ProjectCode, true);
                    int iNum = dt.Rows.Count;
                    for (int i = 0; i < iNum; i++)
                    {
                        for (int k = 0; k < s_In.Length; k++)
                        {
                            if (s_In[k].name != dt.Rows[i][2].ToString())
                            {
                                continue;
                            }

                            decimal amt = decimal.Parse(dt.Rows[i][0].ToString());

                            // Positive amounts go to inflow; zero and negative amounts go to
                            // outflow. For one counterparty with amounts 200, -50 and 300, shou is
                            // 500, zhi is -50 and its row total is 450.
                            if (amt > 0)
                            {
                                s_In[k].shou += amt;
                            }
                            else
                            {
                                s_In[k].zhi += amt;
                            }
                            break;
                        }
                    }

                    // 然后将值填入数据集
                    DataTable dt0 = new DataTable();
                    dt0.Columns.Add("往来单位", typeof(string));
                    dt0.Columns.Add("本日流入", typeof(string));
                    dt0.Columns.Add("本日流出", typeof(string));
                    dt0.Columns.Add("累计收入", typeof(string));

                    // Running totals across all counterparties, used for the closing total row.
                    decimal dtIn = 0;
                    decimal dtZr = 0;
                    decimal dtAll = 0;

                    for (int k = 0; k < s_In.Length; k++)
                    {
                        decimal ss = s_In[k].shou + s_In[k].zhi;
                        dtIn += s_In[k].shou;
                        dtZr += s_In[k].zhi;
                        dtAll += ss;
                        dt0.Rows.Add(new object[] { s_In[k].name, s_In[k].shou.ToString("#,##0"), s_In[k].zhi.ToString("#,##0"), ss.ToString("#,##0") });
                    }

                    // The total row is added after every counterparty row, so it is always last in
                    // the grid.
                    dt0.Rows.Add(new object[] { "合计：", dtIn.ToString("#,##0"), dtZr.ToString("#,##0"), dtAll.ToString("#,##0") });

                    // The table is built here on the pool thread; only the binding is handed to
                    // the UI thread.
                    this.Invoke(new GetDataDataDelegate(SetGridData), dt0);
                }
                else
                {
                    // 填空就可以了
                    DataTable dt0 = new DataTable();
                    // With no counterparties, an empty table using InitData's date-headed layout
                    // is bound instead.
                    dt0.Columns.Add("日期", typeof(string));
                    dt0.Columns.Add("本日流入", typeof(string));
                    dt0.Columns.Add("本日流出", typeof(string));
                    dt0.Columns.Add("累计收入", typeof(string));
                    this.Invoke(new GetDataDataDelegate(SetGridData), dt0);
                }
            } catch (Exception ex)
            {
                // Passes the failure on to LoadFilterData, which reports it on the UI thread.
                throw ex;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadFilterData()
        {
            try
            {
                // Background entry point for btnQuery; it exists so errors from FilterData are
                // caught on the pool thread rather than lost inside the task.
                FilterData();
            } catch (Exception ex)
            {
                this.BeginInvoke(new Action<string>(TMsgBox.showError), ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetGridData(DataTable dt)
        {
            // Runs on the UI thread through Invoke. Rebinding raises DataBindingComplete, which
            // resizes the columns.
            this.dataGridViewList.DataSource = dt;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // Task.Run returns at once, so this catch only sees failures to start the task;
                // query errors are reported by LoadFilterData.
                Task.Run(new Action(LoadFilterData));
            } catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        /// <summary>
        /// 自动调整列宽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dataGridViewList_DataBindingComplete(object sender,
            DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after every DataSource change, including the empty layouts, so column widths
            // follow the current content.
            TFormUtil.AutoSizeColumn(dataGridViewList);
        }

        /// <summary>
        /// 动态增加行头信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dataGridViewList_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Writes a 1-based label into the row header; the row at Index 0 gets "第1行". The
                // event fires on many row state changes, so the label is simply rewritten each
                // time.
                e.Row.HeaderCell.Value = string.Format("第{0}行", e.Row.Index + 1);
            } catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        // 流水查询
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnLsQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike btnQuery, this whole query runs on the UI thread while the loading screen
                // is shown, so the grid can be bound directly without Invoke.
                TLoadingHelper.ShowLoadingScreen();
                string d0 = this.dateTimePickerListStart.Value.ToString("yyyy-MM-dd");
                string d1 = this.dateTimePickerListEnd.Value.ToString("yyyy-MM-dd");
                TDailyManage dm = new TDailyManage();

                // 首先填充往来单位
                ArrayList al = dm.GetWangLaiFangs(CurrentProject.ProjectCode);

                // 判断是否存在
                if (al.Count > 0)
                {
                    // Builds the same per-counterparty buckets, with the same matching, sign split
                    // and total row, as FilterData.
                    TStruct.TDailyData[] s_In = new TStruct.TDailyData[al.Count];

                    for (int k = 0; k < al.Count; k++)
                    {
                        s_In[k].name = al[k].ToString();
                        s_In[k].shou = 0;
                        s_In[k].zhi = 0;
                    }

                    DataTable dt = dm.GetDailyData(d0, d1, CurrentProject.ProjectCode, true);
                    int iNum = dt.Rows.Count;
                    for (int i = 0; i < iNum; i++)
                    {
                        for (int k = 0; k < s_In.Length; k++)
                        {
                            if (s_In[k].name != dt.Rows[i][2].ToString())
                            {
                                continue;
                            }

                            decimal amt = decimal.Parse(dt.Rows[i][0].ToString());

                            if (amt > 0)
                            {
                                s_In[k].shou += amt;
                            }
                            else
                            {
                                s_In[k].zhi += amt;
                            }
                            break;
                        }
                    }

                    // 然后将值填入数据集
                    DataTable dt0 = new DataTable();
                    dt0.Columns.Add("往来单位", typeof(string));
                    dt0.Columns.Add("本日流入", typeof(string));
                    dt0.Columns.Add("本日流出", typeof(string));
                    dt0.Columns.Add("累计收入", typeof(string));

                    decimal dtIn = 0;
                    decimal dtZr = 0;
                    decimal dtAll = 0;

                    for (int k = 0; k < s_In.Length; k++)
                    {
                        decimal ss = s_In[k].shou + s_In[k].zhi;
                        dtIn += s_In[k].shou;
                        dtZr += s_In[k].zhi;
                        dtAll += ss;
                        dt0.Rows.Add(new object[] { s_In[k].name, s_In[k].shou.ToString("#,##0"), s_In[k].zhi.ToString("#,##0"), ss.ToString("#,##0") });
                    }

                    dt0.Rows.Add(new object[] { "合计：", dtIn.ToString("#,##0"), dtZr.ToString("#,##0"), dtAll.ToString("#,##0") });
                    // Bound directly because this runs on the UI thread; the binding then triggers
                    // the column resize.
                    this.dataGridViewList.DataSource = dt0;
                    CurrentChart = ChartType.None;
                }
                else
                {
                    // With no counterparties the grid goes back to InitData's empty date layout,
                    // and CurrentChart is left unchanged.
                    InitData();
                }

            } catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                // The error box is shown only after the loading screen is closed.
                TMsgBox.showError(ex.Message);
            }
            finally
            {
                // Closes the loading screen whether the query succeeded, fell into the empty
                // branch or failed.
                TLoadingHelper.CloseForm();
            }
        }
    }
}
