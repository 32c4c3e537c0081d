/*
 * Builds year-by-month grids of daily amounts for the year chosen in numericUpDownListYear, in two
 * variants: one row per tag or one row per jing-ban-ren name, each followed by a totals row. Both
 * grid builders load the names and the year's daily rows from TDailyManage, add every matching
 * row's amount into a per-name, per-month cell, then bind a string-formatted DataTable to
 * dataGridViewList. They also set CurrentChart, which is state shared with the double-click
 * handler. On double-click, that handler re-queries the clicked row's name for the same year,
 * splits each month's amounts into positive and non-positive sums, and shows them in a modal
 * frmChartShow. Each handler shows a loading screen and closes it on every path.
 */
using System;
using System.Data;
using System.Windows.Forms;

using com.YW.Models;
using com.PelraVo.Common;
using System.Collections;

namespace com.YW.Forms
{
    public partial class frmHome : Form
    {
        /// <summary>
        /// Fills dataGridViewList with one row per tag from GetTags, twelve month columns and a row
        /// total, plus a final row of column totals. It sets CurrentChart to ChartType.tag so a
        /// later double-click drills down by tag.
        /// </summary>
        private void BtnTagYear_Click(object sender, EventArgs e)
        {
            try
            {
                // The loading screen is opened first so it covers both database calls; the catch
                // and finally blocks close it.
                TLoadingHelper.ShowLoadingScreen();

                // The year range is built as text from the spinner value. For a year of 2023 this
                // gives "2023-01-01" and "2023-12-31", and both strings go unchanged to
                // GetDailyData.
                string d1 = numericUpDownListYear.Value.ToString() + "-01-01";
                string d2 = numericUpDownListYear.Value.ToString() + "-12-31";

                TDailyManage dailyManage = new TDailyManage();


                // Each tag's ToString becomes both the grid row label and the key compared against
                // column 4 of the daily data, so rows come out in the order this list returns
                // them.
                ArrayList list = dailyManage.GetTags(CurrentProject.ProjectCode);


                // With no tags there is nothing to group by, so the grid is left as it was and
                // only the no-data message is shown.
                if (list.Count > 0)
                {
                    // There is one accumulator per tag, at the same index as in the list. The
                    // month fields are reset to zero explicitly before any amounts are added.
                    TStruct.TDailyDataMonth[] data = new TStruct.TDailyDataMonth[list.Count];

                    for (int i = 0; i < list.Count; i++)
                    {
                        data[i].name = list[i].ToString();
                        data[i].Jan = 0;
                        data[i].Feb = 0;
                        data[i].Mar = 0;
                        data[i].Apr = 0;
                        data[i].May = 0;
                        data[i].June = 0;
                        data[i].July = 0;
                        data[i].Aug = 0;
                        data[i].Sep = 0;
                        data[i].Oct = 0;
                        data[i].Nov = 0;
                        data[i].Dec = 0;
                    }

                    // month[k] holds the column total for month k+1 across all tags and feeds the
                    // final totals row.
                    decimal[] month = new decimal[12];

                    // From each returned row this code reads column 0 as the amount, column 1 as
                    // the date and column 4 as the tag name.
                    DataTable table = dailyManage.GetDailyData(d1, d2, CurrentProject.ProjectCode, true);

                    // Every daily row is compared with every tag, so the work grows with rows
                    // times tags. A row whose tag matches no list entry is skipped and adds to no
                    // total.
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        for (int j = 0; j < data.Length; j++)
                        {
                            // The match uses exact, case-sensitive string equality, so a tag that
                            // differs only in case or spacing from the list entry is not counted.
                            if (data[j].name == table.Rows[i][4].ToString())
                            {
                                // Both values are parsed from their text form with the current
                                // culture. An amount or date that fails to parse throws, and the
                                // catch block turns that into an error box with no grid update.
                                decimal money = decimal.Parse(table.Rows[i][0].ToString());
                                DateTime dt = DateTime.Parse(table.Rows[i][1].ToString());

                                // DateTime.Month is always 1 to 12 and every value has a case, so
                                // each matched row lands in exactly one month field and the same
                                // index of month.
                                switch (dt.Month)
                                {
                                    case 1:
                                        {
                                            data[j].Jan += money;
                                            month[0] += money;
                                        }
                                        break;
                                    case 2:
                                        {
                                            data[j].Feb += money;
                                            month[1] += money;
                                        }
                                        break;
                                    case 3:
                                        {
                                            data[j].Mar += money;
                                            month[2] += money;
                                        }
                                        break;
                                    case 4:
                                        {
                                            data[j].Apr += money;
                                            month[3] += money;
                                        }
                                        break;
                                    case 5:
                                        {
                                            data[j].May += money;
                                            month[4] += money;
                                        }
                                        break;
                                    case 6:
                                        {
                                            data[j].June += money;
                                            month[5] += money;
                                        }
                                        break;
                                    case 7:
                                        {
                                            data[j].July += money;
                                            month[6] += money;
                                        }
                                        break;
                                    case 8:
                                        {
                                            data[j].Aug += money;
                                            month[7] += money;
                                        }
                                        break;
                                    case 9:
                                        {
                                            data[j].Sep += money;
                                            month[8] += money;
                                        }
                                        break;
                                    case 10:
                                        {
                                            data[j].Oct += money;
                                            month[9] += money;
                                        }
                                        break;
                                    case 11:
                                        {
                                            data[j].Nov += money;
                                            month[10] += money;
                                        }
                                        break;
                                    case 12:
                                        {
                                            data[j].Dec += money;
                                            month[11] += money;
                                        }
                                        break;
                                }
                                // This break leaves the tag loop after the first match. If the
                                // list holds the same tag twice, only the first row receives
                                // amounts and the duplicate shows all zeros.
                                break;
                            }
                        }
                    }

                    // last[j] is the year total for tag j and becomes that row's final column.
                    decimal[] last = new decimal[list.Count];

                    // The grand total is the sum of all row totals. It equals the sum of month[],
                    // because both add up the same matched amounts.
                    decimal years = 0;

                    for (int j = 0; j < list.Count; j++)
                    {
                        // For example, a tag with 100 in January and -30 in March gets Jan 100,
                        // Mar -30 and a row total of 70. Negative amounts reduce totals rather
                        // than being counted apart.
                        last[j] = data[j].Jan + data[j].Feb + data[j].Mar + data[j].Apr + data[j].May + data[j].June
                               + data[j].July + data[j].Aug + data[j].Sep + data[j].Oct + data[j].Nov + data[j].Dec;

                        years += last[j];
                    }
            
                    // Every column is typed as String and filled with preformatted text. The grid
                    // therefore shows exactly the N2 strings, and sorting by a column compares
                    // text, not numbers.
                    DataTable dtMonths = new DataTable();
                    dtMonths.Columns.Add("科目", typeof(String));
                    dtMonths.Columns.Add("1月份", typeof(String));
                    dtMonths.Columns.Add("2月份", typeof(String));
                    dtMonths.Columns.Add("3月份", typeof(String));
                    dtMonths.Columns.Add("4月份", typeof(String));
                    dtMonths.Columns.Add("5月份", typeof(String));
                    dtMonths.Columns.Add("6月份", typeof(String));
                    dtMonths.Columns.Add("7月份", typeof(String));
                    dtMonths.Columns.Add("8月份", typeof(String));
                    dtMonths.Columns.Add("9月份", typeof(String));
                    dtMonths.Columns.Add("10月份", typeof(String));
                    dtMonths.Columns.Add("11月份", typeof(String));
                    dtMonths.Columns.Add("12月份", typeof(String));
                    // This header text is the same literal used as the label of the totals row
                    // below. The double-click handler tests for that literal to ignore the totals
                    // row.
                    dtMonths.Columns.Add("合计(元)", typeof(String));
                    // One grid row is added per tag, in list order, before the totals row.
                    for (int j = 0; j < data.Length; j++)
                    {
                        // "N2" formats with two decimals and the current culture's group
                        // separator, so 1234.5 appears as 1,234.50 under a culture that uses
                        // commas.
                        dtMonths.Rows.Add(new object[] {data[j].name,data[j].Jan.ToString("N2"),data[j].Feb.ToString("N2"),data[j].Mar.ToString("N2"),data[j].Apr.ToString("N2")
                            , data[j].May.ToString("N2"),data[j].June.ToString("N2"),data[j].July.ToString("N2"),data[j].Aug.ToString("N2"),data[j].Sep.ToString("N2")
                            ,data[j].Oct.ToString("N2"),data[j].Nov.ToString("N2"),data[j].Dec.ToString("N2"),last[j].ToString("N2")});
                    }

                    // The totals row takes its month cells from month[] and its last cell from
                    // years, so it always sits last in the table.
                    dtMonths.Rows.Add(new object[] { "合计(元)", month[0].ToString("N2"), month[1].ToString("N2"), month[2].ToString("N2"), month[3].ToString("N2")
                            , month[4].ToString("N2"),month[5].ToString("N2"),month[6].ToString("N2"),month[7].ToString("N2"),month[8].ToString("N2"),month[9].ToString("N2")
                            ,month[10].ToString("N2"),month[11].ToString("N2"),years.ToString("N2")});

                    // Assigning a new DataTable replaces whatever grid was bound before, including
                    // one built by the other handler.
                    dataGridViewList.DataSource = dtMonths;
                    // CurrentChart is set only after a grid has been bound. An empty list or an
                    // exception leaves the previous value in place, which the double-click handler
                    // will then use.
                    CurrentChart = ChartType.tag;
                }
                else
                {
                    // The grid and CurrentChart are left untouched on this path.
                    ShowNoDataMessage();
                }
            }
            catch (Exception ex)
            {
                // The loading screen is closed before the error box so the two do not show
                // together. The finally block closes it again on this path as well.
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
            }
            finally
            {
                // This runs on success, on the no-data path and after the catch, so every exit of
                // the handler tries to close the loading screen.
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Builds the same month grid as BtnTagYear_Click, but keyed by the names from
        /// GetJingBanRens, matched against column 5 of the daily data. It sets CurrentChart to
        /// ChartType.jingbanren for the drill-down.
        /// </summary>
        private void JingBanRenYearGrid(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();

                string d1 = numericUpDownListYear.Value.ToString() + "-01-01";
                string d2 = numericUpDownListYear.Value.ToString() + "-12-31";

                TDailyManage dailyManage = new TDailyManage();

                // Each name's ToString is both the row label and the value compared with column 5,
                // in the order returned here.
                ArrayList list = dailyManage.GetJingBanRens(CurrentProject.ProjectCode);

                if (list.Count > 0)
                {
                    TStruct.TDailyDataMonth[] data = new TStruct.TDailyDataMonth[list.Count];

                    for (int i = 0; i < list.Count; i++)
                    {
                        data[i].name = list[i].ToString();
                        data[i].Jan = 0;
                        data[i].Feb = 0;
                        data[i].Mar = 0;
                        data[i].Apr = 0;
                        data[i].May = 0;
                        data[i].June = 0;
                        data[i].July = 0;
                        data[i].Aug = 0;
                        data[i].Sep = 0;
                        data[i].Oct = 0;
                        data[i].Nov = 0;
                        data[i].Dec = 0;
                    }

                    decimal[] month = new decimal[12];

                    // This is the same query, with the same arguments, as the tag grid. Only the
                    // column used for matching differs.
                    DataTable table = dailyManage.GetDailyData(d1, d2, CurrentProject.ProjectCode,true);

                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        for (int j = 0; j < data.Length; j++)
                        {
                            // Column 5 replaces column 4 here. As in the tag grid, the match is
                            // exact and rows with no matching name are dropped from every total.
                            if (data[j].name == table.Rows[i][5].ToString())
                            {
                                decimal money = decimal.Parse(table.Rows[i][0].ToString());
                                DateTime dt = DateTime.Parse(table.Rows[i][1].ToString());

                                switch (dt.Month)
                                {
                                    case 1:
                                        {
                                            data[j].Jan += money;
                                            month[0] += money;
                                        }
                                        break;
                                    case 2:
                                        {
                                            data[j].Feb += money;
                                            month[1] += money;
                                        }
                                        break;
                                    case 3:
                                        {
                                            data[j].Mar += money;
                                            month[2] += money;
                                        }
                                        break;
                                    case 4:
                                        {
                                            data[j].Apr += money;
                                            month[3] += money;
                                        }
                                        break;
                                    case 5:
                                        {
                                            data[j].May += money;
                                            month[4] += money;
                                        }
                                        break;
                                    case 6:
                                        {
                                            data[j].June += money;
                                            month[5] += money;
                                        }
                                        break;
                                    case 7:
                                        {
                                            data[j].July += money;
                                            month[6] += money;
                                        }
                                        break;
                                    case 8:
                                        {
                                            data[j].Aug += money;
                                            month[7] += money;
                                        }
                                        break;
                                    case 9:
                                        {
                                            data[j].Sep += money;
                                            month[8] += money;
                                        }
                                        break;
                                    case 10:
                                        {
                                            data[j].Oct += money;
                                            month[9] += money;
                                        }
                                        break;
                                    case 11:
                                        {
                                            data[j].Nov += money;
                                            month[10] += money;
                                        }
                                        break;
                                    case 12:
                                        {
                                            data[j].Dec += money;
                                            month[11] += money;
                                        }
                                        break;
                                }
                                // This break stops at the first matching name, so a duplicated
                                // name gets its amounts only once, in its first row.
                                break;
                            }
                        }
                    }

                    decimal[] last = new decimal[list.Count];

                    decimal years = 0;

                    for (int j = 0; j < list.Count; j++)
                    {
                        last[j] = data[j].Jan + data[j].Feb + data[j].Mar + data[j].Apr + data[j].May + data[j].June
                               + data[j].July + data[j].Aug + data[j].Sep + data[j].Oct + data[j].Nov + data[j].Dec;

                        years += last[j];
                    }

                    DataTable dtMonths = new DataTable();
                    // Only the first column header differs from the tag grid. The month and total
                    // columns are identical, so the double-click handler reads Cells[0] the same
                    // way for both.
                    dtMonths.Columns.Add("经手人", typeof(String));
                    dtMonths.Columns.Add("1月份", typeof(String));
                    dtMonths.Columns.Add("2月份", typeof(String));
                    dtMonths.Columns.Add("3月份", typeof(String));
                    dtMonths.Columns.Add("4月份", typeof(String));
                    dtMonths.Columns.Add("5月份", typeof(String));
                    dtMonths.Columns.Add("6月份", typeof(String));
                    dtMonths.Columns.Add("7月份", typeof(String));
                    dtMonths.Columns.Add("8月份", typeof(String));
                    dtMonths.Columns.Add("9月份", typeof(String));
                    dtMonths.Columns.Add("10月份", typeof(String));
                    dtMonths.Columns.Add("11月份", typeof(String));
                    dtMonths.Columns.Add("12月份", typeof(String));
                    dtMonths.Columns.Add("合计(元)", typeof(String));
                    for (int j = 0; j < data.Length; j++)
                    {
                        dtMonths.Rows.Add(new object[] {data[j].name,data[j].Jan.ToString("N2"),data[j].Feb.ToString("N2"),data[j].Mar.ToString("N2"),data[j].Apr.ToString("N2")
                            , data[j].May.ToString("N2"),data[j].June.ToString("N2"),data[j].July.ToString("N2"),data[j].Aug.ToString("N2"),data[j].Sep.ToString("N2")
                            ,data[j].Oct.ToString("N2"),data[j].Nov.ToString("N2"),data[j].Dec.ToString("N2"),last[j].ToString("N2")});
                    }

                    // The totals row carries the same label literal that the double-click handler
                    // skips.
                    dtMonths.Rows.Add(new object[] { "合计(元)", month[0].ToString("N2"), month[1].ToString("N2"), month[2].ToString("N2"), month[3].ToString("N2")
                            , month[4].ToString("N2"),month[5].ToString("N2"),month[6].ToString("N2"),month[7].ToString("N2"),month[8].ToString("N2"),month[9].ToString("N2")
                            ,month[10].ToString("N2"),month[11].ToString("N2"),years.ToString("N2")});

                    dataGridViewList.DataSource = dtMonths;
                    // This value steers the double-click handler to GetDailyDataByJingBanRen.
                    CurrentChart = ChartType.jingbanren;
                }
                else
                {
                    ShowNoDataMessage();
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
        /// Drills down from the double-clicked grid row. It takes the row's first-cell text as a
        /// name, queries that name's rows for the spinner year with the query chosen by
        /// CurrentChart, and shows twelve monthly positive and non-positive sums in a modal chart
        /// form.
        /// </summary>
        private void dataGridViewList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // An empty grid has no row to read, so the handler returns before opening the
                // loading screen.
                if (dataGridViewList.Rows.Count == 0)
                {
                    return;
                }

                string title = "";

                DataTable dt = null;

                // The year is read from the spinner at click time, not from when the grid was
                // built. If the spinner has been changed since, the drill-down covers the new year
                // while the grid shows the old one.
                string d1 = numericUpDownListYear.Value.ToString() + "-01-01";
                string d2 = numericUpDownListYear.Value.ToString() + "-12-31";

                TDailyManage dailyManage = new TDailyManage();

                // The loading screen opens before the row is read. The early return for the totals
                // row and any thrown exception still pass through finally, which closes it.
                TLoadingHelper.ShowLoadingScreen();

                // Reading CurrentRow.Index throws when no row is current, and Value.ToString
                // throws on an empty cell. Both are caught and reported as an error box.
                string name = dataGridViewList.Rows[dataGridViewList.CurrentRow.Index].Cells[0].Value.ToString();

                // The totals row is not a real name, so double-clicking it does nothing.
                if (name == "合计(元)")
                {
                    return;
                }

                // CurrentChart selects both the query and the title. Any value other than these
                // four leaves dt null, so nothing is shown.
                if (CurrentChart == ChartType.fenlei)
                {
                    dt = dailyManage.GetDailyDataByFenLei(d1, d2, CurrentProject.ProjectCode, name);
                    // For a name X in 2023 the title reads "进出账类型分析【X】2023". The other branches
                    // differ only in the prefix and the query used.
                    title = "进出账类型分析【" + name + "】" + numericUpDownListYear.Value.ToString();
                }
                else if (CurrentChart == ChartType.wanglai)
                {                    
                    dt = dailyManage.GetDailyDataByWangLai(d1, d2, CurrentProject.ProjectCode, name);
                    title = "进出账往来分析【" + name + "】" + numericUpDownListYear.Value.ToString();
                }
                else if (CurrentChart == ChartType.tag)
                {                    
                    dt = dailyManage.GetDailyDataByTag(d1, d2, CurrentProject.ProjectCode, name);
                    title = "进出账标签分析【" + name + "】" + numericUpDownListYear.Value.ToString();
                }
                else if (CurrentChart == ChartType.jingbanren)
                {
                    dt = dailyManage.GetDailyDataByJingBanRen(d1, d2, CurrentProject.ProjectCode, name);
                    title = "进出账经手人分析【" + name + "】" + numericUpDownListYear.Value.ToString();
                }

                // A null or empty result ends the handler quietly: no chart opens and no message
                // is shown.
                if (dt != null && dt.Rows.Count > 0)
                {
                    // There is one entry per month, where index 0 is January and index 11 is
                    // December, each labelled with the clicked name.
                    TStruct.TDailyData[] data = new TStruct.TDailyData[12];

                    for (int i = 0; i < 12; i++)
                    {
                        data[i].name = name;
                        data[i].shou = 0;
                        data[i].zhi = 0;
                    }

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // As in the grid builders, column 0 is parsed as the amount and column 1
                        // as the date, and a parse failure goes to the catch block.
                        decimal money = decimal.Parse(dt.Rows[i][0].ToString());
                        DateTime dt1 = DateTime.Parse(dt.Rows[i][1].ToString());

                        switch (dt1.Month)
                        {
                            case 1:
                                {
                                    // Amounts above zero go to shou, while zero and negative
                                    // amounts go to zhi, so zhi holds a sum that is zero or below.
                                    // For example, February rows of 200, -50 and 0 give shou 200
                                    // and zhi -50.
                                    if (money > 0)
                                    {
                                        data[0].shou += money;
                                    }
                                    else
                                    {
                                        data[0].zhi += money;
                                    }
                                }
                                break;
                            case 2:
                                {
                                    if (money > 0)
                                    {
                                        data[1].shou += money;
                                    }
                                    else
                                    {
                                        data[1].zhi += money;
                                    }
                                }
                                break;
                            case 3:
                                {
                                    if (money > 0)
                                    {
                                        data[2].shou += money;
                                    }
                                    else
                                    {
                                        data[2].zhi += money;
                                    }
                                }
                                break;
                            case 4:
                                {
                                    if (money > 0)
                                    {
                                        data[3].shou += money;
                                    }
                                    else
                                    {
                                        data[3].zhi += money;
                                    }
                                }
                                break;
                            case 5:
                                {
                                    if (money > 0)
                                    {
                                        data[4].shou += money;
                                    }
                                    else
                                    {
                                        data[4].zhi += money;
                                    }
                                }
                                break;
                            case 6:
                                {
                                    if (money > 0)
                                    {
                                        data[5].shou += money;
                                    }
                                    else
                                    {
                                        data[5].zhi += money;
                                    }
                                }
                                break;
                            case 7:
                                {
                                    if (money > 0)
                                    {
                                        data[6].shou += money;
                                    }
                                    else
                                    {
                                        data[6].zhi += money;
                                    }
                                }
                                break;
                            case 8:
                                {
                                    if (money > 0)
                                    {
                                        data[7].shou += money;
                                    }
                                    else
                                    {
                                        data[7].zhi += money;
                                    }
                                }
                                break;
                            case 9:
                                {
                                    if (money > 0)
                                    {
                                        data[8].shou += money;
                                    }
                                    else
                                    {
                                        data[8].zhi += money;
                                    }
                                }
                                break;
                            case 10:
                                {
                                    if (money > 0)
                                    {
                                        data[9].shou += money;
                                    }
                                    else
                                    {
                                        data[9].zhi += money;
                                    }
                                }
                                break;
                            case 11:
                                {
                                    if (money > 0)
                                    {
                                        data[10].shou += money;
                                    }
                                    else
                                    {
                                        data[10].zhi += money;
                                    }
                                }
                                break;
                            case 12:
                                {
                                    if (money > 0)
                                    {
                                        data[11].shou += money;
                                    }
                                    else
                                    {
                                        data[11].zhi += money;
                                    }
                                }
                                break;
                        }
                    }

                    
                    // The loading screen must close before ShowDialog, because the modal dialog
                    // blocks this method and the finally block would not run until the chart form
                    // closed.
                    TLoadingHelper.CloseForm();

                    // The chart form receives the current user and project before its data. It
                    // then opens modally, so this handler returns only after the form is closed.
                    frmChartShow frm = new frmChartShow();
                    frm.SetUserInfo(user);
                    frm.SetProjectInfo(CurrentProject);
                    frm.ShowInTaskbar = false;
                    // The twelve-entry array and the title built above are the only data passed to
                    // the chart.
                    frm.SetData(data, title);
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Failures in reading the row, querying or parsing end up here. The loading screen
                // is closed before the error box appears.
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
            }
            finally
            {
                // Closing runs again on every exit, including the totals-row return and the path
                // where no chart was shown.
                TLoadingHelper.CloseForm();
            }
        }
    }
}
