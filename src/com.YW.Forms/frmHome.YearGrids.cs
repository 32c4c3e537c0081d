/*
 * Builds two yearly summary grids for the current project, each with one row per name, twelve
 * monthly amounts, a row sum, and a final totals row. Both handlers follow the same path: show the
 * loading screen, fetch the list of names, and fetch every daily record for the year chosen in
 * numericUpDownListYear. Each record's amount is then added to the matching name's month and to a
 * per-month total, and the sums are turned into a string DataTable bound to dataGridViewList.
 * WangLaiYearGrid matches records on column 2 of the daily data and BtnFenLeiYear_Click on column
 * 3; only the latter also sets CurrentChart. An empty name list shows a warning instead of
 * touching the grid.
 */
using com.PelraVo.Common;
using com.YW.Models;
using static com.YW.Models.TStruct;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace com.YW.Forms
{
    public partial class frmHome : Form
    {
        /// <summary>
        /// Fills the grid with one row per name returned by GetWangLaiFangs. The whole result is
        /// built in local arrays and assigned to the grid only at the end, so an exception partway
        /// through leaves the previous grid contents in place.
        /// </summary>
        private void WangLaiYearGrid(object sender, EventArgs e)
        {
            try
            {
                // Shown before any data access; the finally block closes it whichever way the
                // method exits.
                TLoadingHelper.ShowLoadingScreen();
                // Year bounds as text: a control value Y gives "Y-01-01" through "Y-12-31",
                // covering the whole calendar year passed to GetDailyData below.
                string d1 = numericUpDownListYear.Value.ToString() + "-01-01";
                string d2 = numericUpDownListYear.Value.ToString() + "-12-31";
                TDailyManage TDailyManage = new TDailyManage();
                // Names that define the grid rows, in display order. Records whose name is not in
                // this list are skipped below and add nothing to any total, not even the totals
                // row.
                ArrayList fs = TDailyManage.GetWangLaiFangs(CurrentProject.ProjectCode);
                if (fs.Count > 0)
                {
                    // One accumulator per name, index-aligned with fs, so tDailyDataMonths[j],
                    // LeftSums[j] and grid row j all refer to the same name. Every month is zeroed
                    // before summing starts.
                    TDailyDataMonth[] tDailyDataMonths = new TDailyDataMonth[fs.Count];
                    for (int j = 0; j < fs.Count; j++)
                    {
                        tDailyDataMonths[j].name = fs[j].ToString();
                        tDailyDataMonths[j].Jan = 0;
                        tDailyDataMonths[j].Feb = 0;
                        tDailyDataMonths[j].Mar = 0;
                        tDailyDataMonths[j].Apr = 0;
                        tDailyDataMonths[j].May = 0;
                        tDailyDataMonths[j].June = 0;
                        tDailyDataMonths[j].July = 0;
                        tDailyDataMonths[j].Aug = 0;
                        tDailyDataMonths[j].Sep = 0;
                        tDailyDataMonths[j].Oct = 0;
                        tDailyDataMonths[j].Nov = 0;
                        tDailyDataMonths[j].Dec = 0;
                    }
                    // Per-month totals across all matched names, with index 0 for January through
                    // 11 for December; these feed the final totals row.
                    decimal[] tdecimals = new decimal[12];
                    // Each returned row is read by position: column 0 holds the amount, column 1
                    // the date and column 2 the name matched in this method.
                    DataTable d = TDailyManage.GetDailyData(d1, d2, CurrentProject.ProjectCode, true);
                    // For each record, the inner loop scans the name array, so the work grows with
                    // the number of records times the number of names.
                    for (int i = 0; i < d.Rows.Count; i++)
                    {
                        for (int j = 0; j < tDailyDataMonths.Length; j++)
                        {
                            // Exact, case-sensitive string comparison with the name taken from fs;
                            // a name that differs in case or spacing in the data matches no row.
                            if (tDailyDataMonths[j].name == d.Rows[i][2].ToString())
                            {
                                // Both parses use the current culture and throw on text they
                                // cannot read; the catch below then shows the message, and the
                                // grid keeps its old data.
                                decimal temp = Decimal.Parse(d.Rows[i][0].ToString());
                                DateTime tempTime = DateTime.Parse(d.Rows[i][1].ToString());
                                // DateTime.Month is always 1 to 12, so exactly one case applies,
                                // and each amount lands in one name-month cell and the matching
                                // month total.
                                switch (tempTime.Month)
                                {
                                    case 1:
                                        tDailyDataMonths[j].Jan += temp;
                                        tdecimals[0] += temp;
                                        break;
                                    case 2:
                                        tDailyDataMonths[j].Feb += temp;
                                        tdecimals[1] += temp;
                                        break;
                                    case 3:
                                        tDailyDataMonths[j].Mar += temp;
                                        tdecimals[2] += temp;
                                        break;
                                    case 4:
                                        tDailyDataMonths[j].Apr += temp;
                                        tdecimals[3] += temp;
                                        break;
                                    case 5:
                                        tDailyDataMonths[j].May += temp;
                                        tdecimals[4] += temp;
                                        break;
                                    case 6:
                                        tDailyDataMonths[j].June += temp;
                                        tdecimals[5] += temp;
                                        break;
                                    case 7:
                                        tDailyDataMonths[j].July += temp;
                                        tdecimals[6] += temp;
                                        break;
                                    case 8:
                                        tDailyDataMonths[j].Aug += temp;
                                        tdecimals[7] += temp;
                                        break;
                                    case 9:
                                        tDailyDataMonths[j].Sep += temp;
                                        tdecimals[8] += temp;
                                        break;
                                    case 10:
                                        tDailyDataMonths[j].Oct += temp;
                                        tdecimals[9] += temp;
                                        break;
                                    case 11:
                                        tDailyDataMonths[j].Nov += temp;
                                        tdecimals[10] += temp;
                                        break;
                                    case 12:
                                        tDailyDataMonths[j].Dec += temp;
                                        tdecimals[11] += temp;
                                        break;
                                    default:
                                        break;
                                }
                                // Stops at the first matching name. If fs held the same name
                                // twice, only the first entry would collect amounts and the second
                                // row would stay at zero.
                                break;
                            }
                        }
                    }
                    // Row sums for the Sum column. Every amount added to a name's month was also
                    // added to tdecimals, so LeftSumI equals the sum of the twelve month totals.
                    // Example: a name with 100 in Jan and 50.5 in Mar gets a LeftSums value of
                    // 150.5.
                    decimal[] LeftSums = new decimal[fs.Count];
                    decimal LeftSumI = 0;
                    for (int i = 0; i < fs.Count; i++)
                    {
                        LeftSums[i] = tDailyDataMonths[i].Jan + tDailyDataMonths[i].Feb + tDailyDataMonths[i].Mar + tDailyDataMonths[i].Apr + tDailyDataMonths[i].May + tDailyDataMonths[i].June + tDailyDataMonths[i].July + tDailyDataMonths[i].Aug + tDailyDataMonths[i].Sep + tDailyDataMonths[i].Oct + tDailyDataMonths[i].Nov + tDailyDataMonths[i].Dec;
                        LeftSumI += LeftSums[i];
                    }

                    // All columns are strings holding preformatted numbers, so the grid shows
                    // exactly the text built here, and any sort on a column compares text.
                    DataTable tdt = new DataTable();
                    tdt.Columns.Add("年份", Type.GetType("System.String"));
                    tdt.Columns.Add("Jan", Type.GetType("System.String"));
                    tdt.Columns.Add("Feb", Type.GetType("System.String"));
                    tdt.Columns.Add("Mar", Type.GetType("System.String"));
                    tdt.Columns.Add("Apr", Type.GetType("System.String"));
                    tdt.Columns.Add("May", Type.GetType("System.String"));
                    tdt.Columns.Add("June", Type.GetType("System.String"));
                    tdt.Columns.Add("July", Type.GetType("System.String"));
                    tdt.Columns.Add("Aug", Type.GetType("System.String"));
                    tdt.Columns.Add("Sep", Type.GetType("System.String"));
                    tdt.Columns.Add("Oct", Type.GetType("System.String"));
                    tdt.Columns.Add("Nov", Type.GetType("System.String"));
                    tdt.Columns.Add("Dec", Type.GetType("System.String"));
                    tdt.Columns.Add("Sum", Type.GetType("System.String"));
                    // Rows follow fs order. "0.00" always gives two decimals, so 50.5 becomes
                    // "50.50" and an untouched month becomes "0.00".
                    for (int j = 0; j < tDailyDataMonths.Length; j++)
                    {
                        tdt.Rows.Add(new Object[] { tDailyDataMonths[j].name, tDailyDataMonths[j].Jan.ToString("0.00"), tDailyDataMonths[j].Feb.ToString("0.00"), tDailyDataMonths[j].Mar.ToString("0.00"), tDailyDataMonths[j].Apr.ToString("0.00"), tDailyDataMonths[j].May.ToString("0.00"), tDailyDataMonths[j].June.ToString("0.00"), tDailyDataMonths[j].July.ToString("0.00"), tDailyDataMonths[j].Aug.ToString("0.00"), tDailyDataMonths[j].Sep.ToString("0.00"), tDailyDataMonths[j].Oct.ToString("0.00"), tDailyDataMonths[j].Nov.ToString("0.00"), tDailyDataMonths[j].Dec.ToString("0.00"), LeftSums[j].ToString("0.00") });
                    }

                    // Appended after all the name rows, it holds the twelve month totals and the
                    // grand total LeftSumI in the Sum column.
                    tdt.Rows.Add(new Object[] { "合计", tdecimals[0].ToString("0.00"), tdecimals[1].ToString("0.00"), tdecimals[2].ToString("0.00"), tdecimals[3].ToString("0.00"), tdecimals[4].ToString("0.00"), tdecimals[5].ToString("0.00"), tdecimals[6].ToString("0.00"), tdecimals[7].ToString("0.00"), tdecimals[8].ToString("0.00"), tdecimals[9].ToString("0.00"), tdecimals[10].ToString("0.00"), tdecimals[11].ToString("0.00"), LeftSumI.ToString("0.00") });


                    // Replaces whatever the grid showed before with the newly built table.
                    this.dataGridViewList.DataSource = tdt;
                }
                else
                {
                    // No names for this project: the daily data is never queried and the grid is
                    // left unchanged.
                    ShowNoRelationWarning();
                }
            }
            catch (Exception ex)
            {
                // Closes the loading screen first, so it is gone while the error box is open.
                TLoadingHelper.CloseForm();
            TMsgBox.showError(ex.Message);
                // The finally block still runs after this return.
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Same build as WangLaiYearGrid, with three differences: rows come from GetFenLeis,
        /// records match on column 3 of the daily data, and the first column has its own header. On
        /// success it also sets CurrentChart.
        /// </summary>
        private void BtnFenLeiYear_Click(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                string d1 = numericUpDownListYear.Value.ToString() + "-01-01";
                string d2 = numericUpDownListYear.Value.ToString() + "-12-31";
                TDailyManage TDailyManage = new TDailyManage();
                // Names for the rows, in display order; as in the other grid, records naming
                // anything outside this list are ignored.
                ArrayList fs = TDailyManage.GetFenLeis(CurrentProject.ProjectCode);
                if (fs.Count > 0)
                {
                    TDailyDataMonth[] tDailyDataMonths = new TDailyDataMonth[fs.Count];
                    for (int j = 0; j < fs.Count; j++)
                    {
                        tDailyDataMonths[j].name = fs[j].ToString();
                        tDailyDataMonths[j].Jan = 0;
                        tDailyDataMonths[j].Feb = 0;
                        tDailyDataMonths[j].Mar = 0;
                        tDailyDataMonths[j].Apr = 0;
                        tDailyDataMonths[j].May = 0;
                        tDailyDataMonths[j].June = 0;
                        tDailyDataMonths[j].July = 0;
                        tDailyDataMonths[j].Aug = 0;
                        tDailyDataMonths[j].Sep = 0;
                        tDailyDataMonths[j].Oct = 0;
                        tDailyDataMonths[j].Nov = 0;
                        tDailyDataMonths[j].Dec = 0;
                    }

                    decimal[] tdecimals = new decimal[12];

                    // Same query and arguments as the other grid; only the column used for
                    // matching below differs.
                    DataTable d = TDailyManage.GetDailyData(d1, d2, CurrentProject.ProjectCode, true);
                    for (int i = 0; i < d.Rows.Count; i++)
                    {
                        for (int j = 0; j < tDailyDataMonths.Length; j++)
                        {
                            // Matches on column 3 here; the amount and date still come from
                            // columns 0 and 1, parsed the same way.
                            if (tDailyDataMonths[j].name == d.Rows[i][3].ToString())
                            {
                                decimal temp = Decimal.Parse(d.Rows[i][0].ToString());
                                DateTime tempTime = DateTime.Parse(d.Rows[i][1].ToString());
                                switch (tempTime.Month)
                                {
                                    case 1:
                                        tDailyDataMonths[j].Jan += temp;
                                        tdecimals[0] += temp;
                                        break;
                                    case 2:
                                        tDailyDataMonths[j].Feb += temp;
                                        tdecimals[1] += temp;
                                        break;
                                    case 3:
                                        tDailyDataMonths[j].Mar += temp;
                                        tdecimals[2] += temp;
                                        break;
                                    case 4:
                                        tDailyDataMonths[j].Apr += temp;
                                        tdecimals[3] += temp;
                                        break;
                                    case 5:
                                        tDailyDataMonths[j].May += temp;
                                        tdecimals[4] += temp;
                                        break;
                                    case 6:
                                        tDailyDataMonths[j].June += temp;
                                        tdecimals[5] += temp;
                                        break;
                                    case 7:
                                        tDailyDataMonths[j].July += temp;
                                        tdecimals[6] += temp;
                                        break;
                                    case 8:
                                        tDailyDataMonths[j].Aug += temp;
                                        tdecimals[7] += temp;
                                        break;
                                    case 9:
                                        tDailyDataMonths[j].Sep += temp;
                                        tdecimals[8] += temp;
                                        break;
                                    case 10:
                                        tDailyDataMonths[j].Oct += temp;
                                        tdecimals[9] += temp;
                                        break;
                                    case 11:
                                        tDailyDataMonths[j].Nov += temp;
                                        tdecimals[10] += temp;
                                        break;
                                    case 12:
                                        tDailyDataMonths[j].Dec += temp;
                                        tdecimals[11] += temp;
                                        break;
                                    default:
                                        break;
                                }
                                // Leaves the name scan after the first match, so a duplicate name
                                // in fs would keep its later row at zero.
                                break;
                            }
                        }
                    }


                    // Row sums and grand total are computed as in WangLaiYearGrid; LeftSumI again
                    // equals the sum of the twelve month totals.
                    decimal[] LeftSums = new decimal[fs.Count];
                    decimal LeftSumI = 0;
                    for (int i = 0; i < fs.Count; i++)
                    {
                        LeftSums[i] = tDailyDataMonths[i].Jan + tDailyDataMonths[i].Feb + tDailyDataMonths[i].Mar + tDailyDataMonths[i].Apr + tDailyDataMonths[i].May + tDailyDataMonths[i].June + tDailyDataMonths[i].July + tDailyDataMonths[i].Aug + tDailyDataMonths[i].Sep + tDailyDataMonths[i].Oct + tDailyDataMonths[i].Nov + tDailyDataMonths[i].Dec;
                        LeftSumI += LeftSums[i];
                    }

                    DataTable tdt = new DataTable();
                    tdt.Columns.Add("分类", Type.GetType("System.String"));
                    tdt.Columns.Add("Jan", Type.GetType("System.String"));
                    tdt.Columns.Add("Feb", Type.GetType("System.String"));
                    tdt.Columns.Add("Mar", Type.GetType("System.String"));
                    tdt.Columns.Add("Apr", Type.GetType("System.String"));
                    tdt.Columns.Add("May", Type.GetType("System.String"));
                    tdt.Columns.Add("June", Type.GetType("System.String"));
                    tdt.Columns.Add("July", Type.GetType("System.String"));
                    tdt.Columns.Add("Aug", Type.GetType("System.String"));
                    tdt.Columns.Add("Sep", Type.GetType("System.String"));
                    tdt.Columns.Add("Oct", Type.GetType("System.String"));
                    tdt.Columns.Add("Nov", Type.GetType("System.String"));
                    tdt.Columns.Add("Dec", Type.GetType("System.String"));
                    tdt.Columns.Add("Sum", Type.GetType("System.String"));
                    for (int j = 0; j < tDailyDataMonths.Length; j++)
                    {
                        tdt.Rows.Add(new Object[] { tDailyDataMonths[j].name, tDailyDataMonths[j].Jan.ToString("0.00"), tDailyDataMonths[j].Feb.ToString("0.00"), tDailyDataMonths[j].Mar.ToString("0.00"), tDailyDataMonths[j].Apr.ToString("0.00"), tDailyDataMonths[j].May.ToString("0.00"), tDailyDataMonths[j].June.ToString("0.00"), tDailyDataMonths[j].July.ToString("0.00"), tDailyDataMonths[j].Aug.ToString("0.00"), tDailyDataMonths[j].Sep.ToString("0.00"), tDailyDataMonths[j].Oct.ToString("0.00"), tDailyDataMonths[j].Nov.ToString("0.00"), tDailyDataMonths[j].Dec.ToString("0.00"), LeftSums[j].ToString("0.00") });
                    }

                    // Totals row holding the per-month sums and the grand total, appended after
                    // every name row.
                    tdt.Rows.Add(new Object[] { "合计", tdecimals[0].ToString("0.00"), tdecimals[1].ToString("0.00"), tdecimals[2].ToString("0.00"), tdecimals[3].ToString("0.00"), tdecimals[4].ToString("0.00"), tdecimals[5].ToString("0.00"), tdecimals[6].ToString("0.00"), tdecimals[7].ToString("0.00"), tdecimals[8].ToString("0.00"), tdecimals[9].ToString("0.00"), tdecimals[10].ToString("0.00"), tdecimals[11].ToString("0.00"), LeftSumI.ToString("0.00") });
                    this.dataGridViewList.DataSource = tdt;
                    // Set only after the grid is bound, so an exception earlier leaves
                    // CurrentChart at its previous value.
                    CurrentChart = ChartType.fenlei;
                }
                else
                {
                    // Empty name list: the warning is shown, and both the grid and CurrentChart
                    // stay as they were.
                    ShowNoRelationWarning();
                }
            }
            catch (Exception ex)
            {
                // Closes the loading screen before the error box, as in WangLaiYearGrid.
                TLoadingHelper.CloseForm();
            TMsgBox.showError(ex.Message);
                return;
            }
            finally
            {
                // Runs after success, after the warning branch and after the return in the catch
                // block.
                TLoadingHelper.CloseForm();
            }
        }
    }
}
