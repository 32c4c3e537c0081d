/*
 * Builds the summary grids on the home form. Each of the four click handlers reads a list of names
 * for the current project and one span of daily records from TDailyManage, then totals the record
 * amounts under each name. The first three handlers read the range from the two list date pickers
 * and split each total into positive and non-positive parts. BtnWangLai_Click instead covers the
 * whole year in numericUpDownListYear and splits each total by calendar month. Every handler puts
 * a new string-typed DataTable with a final 合计 totals row into dataGridViewList, sets
 * CurrentChart, and shows the loading screen until it finishes.
 */
using com.PelraVo.Common;
using com.YW.Models;
using static com.YW.Models.TStruct;
using System;
using System.Collections;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace com.YW.Forms
{
    public partial class frmHome : Form
    {
        /// <summary>
        /// Totals amounts per name from GetFenLeis, matching on column 3 of the daily data. Names
        /// with no matching record still get a row of zeros, and records whose column 3 matches no
        /// name are dropped from every total.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BtnFenLei_Click(object sender, EventArgs e)
        {
            try
            {
                // The finally block closes this screen on every path, including the early
                // NoDataPage branch.
                TLoadingHelper.ShowLoadingScreen();

                // The range is sent as "yyyy-MM-dd" strings, so only the dates in the pickers
                // matter and their time of day is dropped.
                string fStart = dateTimePickerListStart.Value.ToString("yyyy-MM-dd");
                string fStop = dateTimePickerListEnd.Value.ToString("yyyy-MM-dd");
                TDailyManage dailyManage = new TDailyManage();

                // The name list sets both the rows and their order in the grid. Amounts are never
                // grouped by anything outside it.
                ArrayList names = dailyManage.GetFenLeis(CurrentProject.ProjectCode);

                // With no names the daily data is never queried, even if records exist in the
                // range.
                if (names.Count > 0)
                {
                    // One accumulator per name, in the same order as names, so index i in infos
                    // and in names refer to the same entry.
                    TDailyData[] infos = new TDailyData[names.Count];
                    for (int i = 0; i < names.Count; i++)
                    {
                        infos[i].name = names[i].ToString();
                        infos[i].shou = 0;
                        infos[i].zhi = 0;
                    }

                    // One query returns every record in the range for the project. The name
                    // matching below is done in memory, which costs one scan of infos for each
                    // record.
                    DataTable ds = dailyManage.GetDailyData(fStart, fStop, CurrentProject.ProjectCode, true);
                    int cnt = ds.Rows.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        for (int j = 0; j < infos.Length; j++)
                        {
                            // The comparison is an exact, case-sensitive string match. If a name
                            // appears twice in the list, only its first entry ever receives
                            // amounts because of the break below.
                            if (infos[j].name == ds.Rows[i][3].ToString())
                            {
                                // Column 0 is read as the amount. A value that cannot be parsed
                                // under the current culture throws, which aborts the whole report
                                // and shows the error message.
                                decimal v = decimal.Parse(ds.Rows[i][0].ToString());
                                // Zero goes to the zhi branch but leaves both sums unchanged. With
                                // amounts 100, -30 and 0 for one name, shou is 100, zhi is -30 and
                                // the row total comes out as 70.
                                if (v > 0)
                                {
                                    infos[j].shou += v;
                                }
                                else
                                {
                                    infos[j].zhi += v;
                                }
                                // Stops after the first matching name, so each record is counted
                                // at most once.
                                break;
                            }
                        }
                    }

                    // Every column is typed as string, so the grid shows the already formatted
                    // two-decimal text, and sorting a column orders it as text, not by number.
                    DataTable ds2 = new DataTable();
                    ds2.Columns.Add("收支分类", typeof(String));
                    ds2.Columns.Add("收款", typeof(String));
                    ds2.Columns.Add("付款", typeof(String));
                    ds2.Columns.Add("合计", typeof(String));

                    // These running sums feed only the final totals row.
                    decimal shousum = 0;
                    decimal zhisum = 0;
                    decimal hejisum = 0;

                    for (int i = 0; i < infos.Length; i++)
                    {
                        // zhi holds negative values, so adding it to shou gives the net total. For
                        // the example above this is 100 + (-30) = 70.00.
                        decimal heji = infos[i].shou + infos[i].zhi;
                        shousum += infos[i].shou;
                        zhisum += infos[i].zhi;
                        hejisum += heji;

                        ds2.Rows.Add(new object[] { infos[i].name, infos[i].shou.ToString("F2"), infos[i].zhi.ToString("F2"), heji.ToString("F2") });

                    }

                    // hejisum equals shousum + zhisum, because each heji added to it is that same
                    // sum taken per row.
                    ds2.Rows.Add(new object[] { "合计", shousum.ToString("F2"), zhisum.ToString("F2"), hejisum.ToString("F2") });

                    //赋值
                    dataGridViewList.DataSource = ds2;
                    // This summary has no chart of its own. BtnWangLai_Click sets a different
                    // value here.
                    CurrentChart = ChartType.None;
                }
                else
                {
                    // Leaves the grid untouched here. What NoDataPage shows is decided elsewhere.
                    NoDataPage();
                }

            }
            catch (Exception ex)
            {
                // The loading screen must close before the message box opens. CloseForm runs again
                // in finally afterwards on this path.
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }


        /// <summary>
        /// Works the same way as BtnFenLei_Click, but takes its names from GetTags and matches them
        /// against column 4 of the same daily data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BtnTag_Click(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();

                string fStart = dateTimePickerListStart.Value.ToString("yyyy-MM-dd");
                string fStop = dateTimePickerListEnd.Value.ToString("yyyy-MM-dd");
                TDailyManage dailyManage = new TDailyManage();

                ArrayList names = dailyManage.GetTags(CurrentProject.ProjectCode);

                if (names.Count > 0)
                {
                    TDailyData[] infos = new TDailyData[names.Count];
                    for (int i = 0; i < names.Count; i++)
                    {
                        infos[i].name = names[i].ToString();
                        infos[i].shou = 0;
                        infos[i].zhi = 0;
                    }

                    DataTable ds = dailyManage.GetDailyData(fStart, fStop, CurrentProject.ProjectCode, true);
                    int cnt = ds.Rows.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        for (int j = 0; j < infos.Length; j++)
                        {
                            // Column 4 replaces column 3. The amount still comes from column 0,
                            // and the same first-match rule applies.
                            if (infos[j].name == ds.Rows[i][4].ToString())
                            {
                                decimal v = decimal.Parse(ds.Rows[i][0].ToString());
                                if (v > 0)
                                {
                                    infos[j].shou += v;
                                }
                                else
                                {
                                    infos[j].zhi += v;
                                }
                                break;
                            }
                        }
                    }

                    DataTable ds2 = new DataTable();
                    // Only the first header differs from the category summary. The three amount
                    // columns and the totals row have the same layout.
                    ds2.Columns.Add("高级代码", typeof(String));
                    ds2.Columns.Add("收款", typeof(String));
                    ds2.Columns.Add("付款", typeof(String));
                    ds2.Columns.Add("合计", typeof(String));

                    decimal shousum = 0;
                    decimal zhisum = 0;
                    decimal hejisum = 0;

                    for (int i = 0; i < infos.Length; i++)
                    {
                        decimal heji = infos[i].shou + infos[i].zhi;
                        shousum += infos[i].shou;
                        zhisum += infos[i].zhi;
                        hejisum += heji;

                        ds2.Rows.Add(new object[] { infos[i].name, infos[i].shou.ToString("F2"), infos[i].zhi.ToString("F2"), heji.ToString("F2") });

                    }

                    ds2.Rows.Add(new object[] { "合计", shousum.ToString("F2"), zhisum.ToString("F2"), hejisum.ToString("F2") });

                    //赋值
                    dataGridViewList.DataSource = ds2;
                    // Like the category summary, this one sets no chart type.
                    CurrentChart = ChartType.None;
                }
                else
                {
                    NoDataPage();
                }

            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }


        /// <summary>
        /// Works the same way as BtnFenLei_Click, but takes its names from GetJingBanRens and
        /// matches them against column 5.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BtnJingBanRen_Click(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();

                string fStart = dateTimePickerListStart.Value.ToString("yyyy-MM-dd");
                string fStop = dateTimePickerListEnd.Value.ToString("yyyy-MM-dd");
                TDailyManage dailyManage = new TDailyManage();

                ArrayList names = dailyManage.GetJingBanRens(CurrentProject.ProjectCode);

                if (names.Count > 0)
                {
                    TDailyData[] infos = new TDailyData[names.Count];
                    for (int i = 0; i < names.Count; i++)
                    {
                        infos[i].name = names[i].ToString();
                        infos[i].shou = 0;
                        infos[i].zhi = 0;
                    }

                    DataTable ds = dailyManage.GetDailyData(fStart, fStop, CurrentProject.ProjectCode, true);
                    int cnt = ds.Rows.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        for (int j = 0; j < infos.Length; j++)
                        {
                            // Column 5 holds the name compared here. A record counts toward at
                            // most one name in this summary.
                            if (infos[j].name == ds.Rows[i][5].ToString())
                            {
                                decimal v = decimal.Parse(ds.Rows[i][0].ToString());
                                if (v > 0)
                                {
                                    infos[j].shou += v;
                                }
                                else
                                {
                                    infos[j].zhi += v;
                                }
                                break;
                            }
                        }
                    }

                    DataTable ds2 = new DataTable();
                    ds2.Columns.Add("经办人", typeof(String));
                    ds2.Columns.Add("收款", typeof(String));
                    ds2.Columns.Add("付款", typeof(String));
                    ds2.Columns.Add("合计", typeof(String));

                    decimal shousum = 0;
                    decimal zhisum = 0;
                    decimal hejisum = 0;

                    for (int i = 0; i < infos.Length; i++)
                    {
                        decimal heji = infos[i].shou + infos[i].zhi;
                        shousum += infos[i].shou;
                        zhisum += infos[i].zhi;
                        hejisum += heji;

                        ds2.Rows.Add(new object[] { infos[i].name, infos[i].shou.ToString("F2"), infos[i].zhi.ToString("F2"), heji.ToString("F2") });

                    }

                    ds2.Rows.Add(new object[] { "合计", shousum.ToString("F2"), zhisum.ToString("F2"), hejisum.ToString("F2") });

                    //赋值
                    dataGridViewList.DataSource = ds2;
                    CurrentChart = ChartType.None;
                }
                else
                {
                    NoDataPage();
                }

            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }


        /// <summary>
        /// Builds a names-by-months table for one whole year, using GetWangLaiFangs names matched
        /// against column 2. Amounts are summed as they are, with no split into positive and
        /// non-positive parts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BtnWangLai_Click(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();

                // For a year of 2023 this gives the range "2023-01-01" to "2023-12-31". The date
                // pickers used by the other summaries are ignored here.
                string fStart = numericUpDownListYear.Value.ToString() + "-01-01";
                string fStop = numericUpDownListYear.Value.ToString() + "-12-31";
                TDailyManage dailyManage = new TDailyManage();

                ArrayList names = dailyManage.GetWangLaiFangs(CurrentProject.ProjectCode);

                if (names.Count > 0)
                {
                    // Each entry carries one decimal field per month. All twelve are zeroed below
                    // before any record is added.
                    TDailyDataMonth[] infos = new TDailyDataMonth[names.Count];
                    for (int i = 0; i < names.Count; i++)
                    {
                        infos[i].name = names[i].ToString();
                        infos[i].Jan = 0;
                        infos[i].Feb = 0;
                        infos[i].Mar = 0;
                        infos[i].Apr = 0;
                        infos[i].May = 0;
                        infos[i].June = 0;
                        infos[i].July = 0;
                        infos[i].Aug = 0;
                        infos[i].Sep = 0;
                        infos[i].Oct = 0;
                        infos[i].Nov = 0;
                        infos[i].Dec = 0;
                    }

                    // Column totals for the bottom row. Index 0 is January, and they collect only
                    // records that matched a name.
                    decimal[] monthsum = new decimal[12];
                    DataTable ds = dailyManage.GetDailyData(fStart, fStop, CurrentProject.ProjectCode, true);
                    int cnt = ds.Rows.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        for (int j = 0; j < infos.Length; j++)
                        {
                            // Column 2 holds the name matched here. Rows that match no name add to
                            // neither the row nor the column totals.
                            if (infos[j].name == ds.Rows[i][2].ToString())
                            {
                                decimal v = decimal.Parse(ds.Rows[i][0].ToString());
                                // Column 1 is parsed as a date under the current culture. Only its
                                // month is used, because the query already limits records to the
                                // chosen year.
                                DateTime t = DateTime.Parse(ds.Rows[i][1].ToString());
                                // DateTime.Month is always 1 to 12, so every matched record lands
                                // in exactly one case.
                                switch (t.Month)
                                {
                                    case 1:
                                        infos[j].Jan += v;
                                        // The same amount goes into the name's month field and
                                        // into the month column total, which keeps the bottom row
                                        // equal to the sum of the rows above it.
                                        monthsum[0] += v;
                                        break;

                                    case 2:
                                        infos[j].Feb += v;
                                        monthsum[1] += v;
                                        break;

                                    case 3:
                                        infos[j].Mar += v;
                                        monthsum[2] += v;
                                        break;

                                    case 4:
                                        infos[j].Apr += v;
                                        monthsum[3] += v;
                                        break;

                                    case 5:
                                        infos[j].May += v;
                                        monthsum[4] += v;
                                        break;

                                    case 6:
                                        infos[j].June += v;
                                        monthsum[5] += v;
                                        break;

                                    case 7:
                                        infos[j].July += v;
                                        monthsum[6] += v;
                                        break;

                                    case 8:
                                        infos[j].Aug += v;
                                        monthsum[7] += v;
                                        break;

                                    case 9:
                                        infos[j].Sep += v;
                                        monthsum[8] += v;
                                        break;

                                    case 10:
                                        infos[j].Oct += v;
                                        monthsum[9] += v;
                                        break;

                                    case 11:
                                        infos[j].Nov += v;
                                        monthsum[10] += v;
                                        break;

                                    case 12:
                                        infos[j].Dec += v;
                                        monthsum[11] += v;
                                        break;
                                }
                                // Leaves the name loop after the first match. The break inside the
                                // switch only ends the switch.
                                break;
                            }
                        }
                    }

                    // Row totals are worked out after accumulation finishes. For example, 50 in
                    // January and -20 in March give a row total of 30.
                    decimal[] rowsum = new decimal[names.Count];
                    decimal allsum = 0;
                    for (int i = 0; i < names.Count; i++)
                    {
                        rowsum[i] = infos[i].Jan + infos[i].Feb + infos[i].Mar + infos[i].Apr + infos[i].May + infos[i].June + infos[i].July + infos[i].Aug + infos[i].Sep + infos[i].Oct + infos[i].Nov + infos[i].Dec;
                        // allsum is the sum of all row totals, which also equals the sum of the
                        // twelve month totals, so the bottom-right cell agrees both ways.
                        allsum += rowsum[i];
                    }


                    // Fourteen columns: the name, the twelve months in order, and the row total.
                    // The Rows.Add calls below must supply values in this order.
                    DataTable ds2 = new DataTable();
                    ds2.Columns.Add("往来单位", typeof(String));
                    ds2.Columns.Add("1月", typeof(String));
                    ds2.Columns.Add("2月", typeof(String));
                    ds2.Columns.Add("3月", typeof(String));
                    ds2.Columns.Add("4月", typeof(String));
                    ds2.Columns.Add("5月", typeof(String));
                    ds2.Columns.Add("6月", typeof(String));
                    ds2.Columns.Add("7月", typeof(String));
                    ds2.Columns.Add("8月", typeof(String));
                    ds2.Columns.Add("9月", typeof(String));
                    ds2.Columns.Add("10月", typeof(String));
                    ds2.Columns.Add("11月", typeof(String));
                    ds2.Columns.Add("12月", typeof(String));
                    ds2.Columns.Add("合计", typeof(String));

                    for (int i = 0; i < names.Count; i++)
                    {
                        ds2.Rows.Add(new object[] { infos[i].name, infos[i].Jan.ToString("F2"), infos[i].Feb.ToString("F2"), infos[i].Mar.ToString("F2"), infos[i].Apr.ToString("F2"), infos[i].May.ToString("F2"), infos[i].June.ToString("F2"), infos[i].July.ToString("F2"), infos[i].Aug.ToString("F2"), infos[i].Sep.ToString("F2"), infos[i].Oct.ToString("F2"), infos[i].Nov.ToString("F2"), infos[i].Dec.ToString("F2"),rowsum[i].ToString("F2") });
                    }

                    // The bottom row is labelled 合计 and holds each month total and then allsum,
                    // all formatted to two decimals.
                    ds2.Rows.Add(new object[] { "合计",monthsum[0].ToString("F2"), monthsum[1].ToString("F2"), monthsum[2].ToString("F2"), monthsum[3].ToString("F2"), monthsum[4].ToString("F2"), monthsum[5].ToString("F2"), monthsum[6].ToString("F2"), monthsum[7].ToString("F2"), monthsum[8].ToString("F2"), monthsum[9].ToString("F2"), monthsum[10].ToString("F2"), monthsum[11].ToString("F2"),allsum.ToString("F2")});

                    //赋值
                    dataGridViewList.DataSource = ds2;

                    // Only this summary sets a chart type, so code that reads CurrentChart can
                    // tell a monthly table from the three flat summaries.
                    CurrentChart = ChartType.wanglai;
                }
                else
                {
                    // This is reached when the project has no names for this summary, whether or
                    // not records exist for the year.
                    NoDataPage();
                }

            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
            }
            finally
            {
                // Runs on success, on the no-data branch and after an error, so the loading screen
                // never stays open.
                TLoadingHelper.CloseForm();
            }
        }
    }
}
