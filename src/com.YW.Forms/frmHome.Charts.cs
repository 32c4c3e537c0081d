/*
 * Fills chartMain with a pair of column series built from the rows of TDailyManage.GetDailyData
 * for the current project. The rows are grouped one of four ways: by the fenLei, tag or jingBanRen
 * lists fetched for the picked date range, or by calendar month of the year set in
 * numericUpDownChartYear. Each handler builds an array of TDailyData buckets and walks the report
 * rows. It adds each row's column-0 amount to shou when it is above zero, or to zhi otherwise,
 * then clears and rebuilds both series, plotting zhi as an absolute value. Every handler opens the
 * loading screen on entry, closes it in finally, and turns any exception into an error box.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using com.PelraVo.Common;
using com.YW.Models;
namespace com.YW.Forms
{
    public partial class frmHome : Form
    {
        /// <summary>
        /// Builds one shou/zhi column pair per fenLei name returned by GetFenLeis. The names come
        /// from a separate query, so the axis lists every returned name even when its totals stay
        /// at zero.
        /// </summary>
        private void ShowFenLeiChart(object sender, EventArgs e)
        {
            try
            {
                // Opened before either query so it covers both database calls; every path out of
                // the try, including the catch, reaches the finally block that closes it.
                TLoadingHelper.ShowLoadingScreen();
                // Both picker values use the same text-table format string, so GetFenLeis and
                // GetDailyData receive start and end dates of the same shape.
                string startDate = dateTimePickerChartStart.Value.ToString(EncodedText.TextTable.Get(898));
                string endDate = dateTimePickerChartEnd.Value.ToString(EncodedText.TextTable.Get(898));
                TDailyManage manage = new TDailyManage();
                // An empty list leaves nothing to bucket, so control goes to the else branch,
                // which clears the chart and shows a message instead of drawing empty axes.
                ArrayList fenLeis = manage.GetFenLeis(CurrentProject.ProjectCode, startDate, endDate);
                if (fenLeis.Count > 0)
                {
                    // One bucket per name, in list order; that order becomes the left-to-right
                    // order of columns on the X axis.
                    TStruct.TDailyData[] datas = new TStruct.TDailyData[fenLeis.Count];
                    for (int i = 0; i < fenLeis.Count; i++)
                    {
                        datas[i].name = fenLeis[i].ToString();
                        datas[i].shou = decimal.Zero;
                        datas[i].zhi = decimal.Zero;
                    }
                    // Each returned row carries its amount in column 0 and its fenLei name in
                    // column 3.
                    DataTable dtReport = manage.GetDailyData(startDate, endDate, CurrentProject.ProjectCode, true);
                    for (int i = 0, iCount = dtReport.Rows.Count; i < iCount; i++)
                    {
                        // Each row is matched by a linear scan of the buckets, so the work grows
                        // as rows times names; a row whose name matches no bucket is skipped
                        // without error.
                        for (int j = 0; j < datas.Length; j++)
                        {
                            // The match is exact string equality on the cell's ToString, so a
                            // DBNull cell becomes an empty string and matches only an empty name.
                            if (datas[j].name == dtReport.Rows[i][3].ToString())
                            {
                                // The amount is parsed from its text form, so a null or
                                // non-numeric cell throws and the whole chart ends in the catch
                                // block.
                                decimal recy = decimal.Parse(dtReport.Rows[i][0].ToString());
                                // The sign picks the bucket: 120 is added to shou, -45 to zhi, and
                                // exactly zero also goes to zhi, where it changes nothing.
                                if (recy > decimal.Zero)
                                    datas[j].shou += recy;
                                else
                                    datas[j].zhi += recy;
                                // Stops at the first matching bucket, so if the name list held a
                                // duplicate, only its first entry would collect amounts.
                                break;
                            }
                        }
                    }

                    // These two strings serve as the keys for adding the series and for every
                    // Series[...] lookup below, up to the rename at the end.
                    string shou = EncodedText.TextTable.Get(43094);
                    string zhi = EncodedText.TextTable.Get(43110);
                    // Clearing first removes whatever series the previous handler drew, since all
                    // four handlers draw into the same chart control.
                    chartMain.Series.Clear();
                    chartMain.Series.Add(shou);
                    chartMain.Series.Add(zhi);
                    chartMain.Series[shou].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
                    chartMain.Series[shou].IsValueShownAsLabel = true;
                    chartMain.Series[zhi].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
                    chartMain.Series[zhi].IsValueShownAsLabel = true;
                    // Both series get a point in the same pass, so each name has a shou and a zhi
                    // column side by side. zhi holds a sum of negatives, so a total of -45 is
                    // drawn as a column of height 45.
                    for (int i = 0; i < fenLeis.Count; i++)
                    {
                        chartMain.Series[shou].Points.AddXY(datas[i].name, datas[i].shou);
                        chartMain.Series[zhi].Points.AddXY(datas[i].name, Math.Abs(datas[i].zhi));

                    }

                    // Only the X axis title differs between handlers; the Y title and the two
                    // series names use the same text-table entries in all four.
                    chartMain.ChartAreas[0].AxisX.Title = EncodedText.TextTable.Get(53506);
                    chartMain.ChartAreas[0].AxisY.Title = EncodedText.TextTable.Get(43226);
                    // The renames come last because once a series' Name changes, the shou and zhi
                    // keys no longer find it.
                    chartMain.Series[shou].Name = EncodedText.TextTable.Get(43234);
                    chartMain.Series[zhi].Name = EncodedText.TextTable.Get(43242);
                }
                else
                {
                    // Clearing here keeps the previous chart from staying on screen next to the
                    // message for the new range.
                    chartMain.Series.Clear();
                    TLoadingHelper.CloseForm();
                    TMsgBox.showMsg("没有可统计的数据！");
                }
            }
            catch (Exception ex)
            {
                // Closes the overlay before the error box is shown; finally still runs after this.
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
            }
            finally { TLoadingHelper.CloseForm(); }
        }

        /// <summary>
        /// Same pipeline as ShowFenLeiChart, but the buckets come from GetTags and rows are matched
        /// on column 4 of the report.
        /// </summary>
        private void ShowTagChart(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                string startDate = dateTimePickerChartStart.Value.ToString(EncodedText.TextTable.Get(898));
                string endDate = dateTimePickerChartEnd.Value.ToString(EncodedText.TextTable.Get(898));
                TDailyManage manage = new TDailyManage();
                // An empty tag list takes the else branch, with the same clear-and-message
                // behaviour.
                ArrayList tags = manage.GetTags(CurrentProject.ProjectCode, startDate, endDate);
                if (tags.Count > 0)
                {
                    TStruct.TDailyData[] datas = new TStruct.TDailyData[tags.Count];
                    for (int i = 0; i < tags.Count; i++)
                    {
                        datas[i].name = tags[i].ToString();
                        datas[i].shou = decimal.Zero;
                        datas[i].zhi = decimal.Zero;
                    }
                    DataTable dtReport = manage.GetDailyData(startDate, endDate, CurrentProject.ProjectCode, true);
                    for (int i = 0, iCount = dtReport.Rows.Count; i < iCount; i++)
                    {
                        for (int j = 0; j < datas.Length; j++)
                        {
                            // Column 4 holds the tag text; as with fenLei, a row matching no tag
                            // bucket adds to neither total.
                            if (datas[j].name == dtReport.Rows[i][4].ToString())
                            {
                                // A non-numeric amount throws here and aborts the chart through
                                // the catch block.
                                decimal recy = decimal.Parse(dtReport.Rows[i][0].ToString());
                                if (recy > decimal.Zero)
                                    datas[j].shou += recy;
                                else
                                    datas[j].zhi += recy;
                                // The first matching bucket takes the amount; any later bucket
                                // with the same name keeps its zero totals.
                                break;
                            }
                        }
                    }

                    string shou = EncodedText.TextTable.Get(43094);
                    string zhi = EncodedText.TextTable.Get(43110);
                    chartMain.Series.Clear();
                    chartMain.Series.Add(shou);
                    chartMain.Series.Add(zhi);
                    chartMain.Series[shou].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
                    chartMain.Series[shou].IsValueShownAsLabel = true;
                    chartMain.Series[zhi].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
                    chartMain.Series[zhi].IsValueShownAsLabel = true;
                    // Columns follow the order of the tags list, one shou and one absolute zhi
                    // value per tag.
                    for (int i = 0; i < tags.Count; i++)
                    {
                        chartMain.Series[shou].Points.AddXY(datas[i].name, datas[i].shou);
                        chartMain.Series[zhi].Points.AddXY(datas[i].name, Math.Abs(datas[i].zhi));

                    }

                    // The X axis title is the only display difference from the fenLei chart.
                    chartMain.ChartAreas[0].AxisX.Title = EncodedText.TextTable.Get(53518);
                    chartMain.ChartAreas[0].AxisY.Title = EncodedText.TextTable.Get(43226);
                    chartMain.Series[shou].Name = EncodedText.TextTable.Get(43234);
                    chartMain.Series[zhi].Name = EncodedText.TextTable.Get(43242);
                }
                else
                {
                    chartMain.Series.Clear();
                    TLoadingHelper.CloseForm();
                    TMsgBox.showMsg("没有可统计的数据！");
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
            }
            finally { TLoadingHelper.CloseForm(); }
        }

        /// <summary>
        /// Same pipeline again, with buckets from GetJingBanRens and rows matched on column 5 of
        /// the report.
        /// </summary>
        private void ShowJingBanRenChart(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                string startDate = dateTimePickerChartStart.Value.ToString(EncodedText.TextTable.Get(898));
                string endDate = dateTimePickerChartEnd.Value.ToString(EncodedText.TextTable.Get(898));
                TDailyManage manage = new TDailyManage();
                // When the range yields no jingBanRen names, the else branch clears the chart and
                // shows the message.
                ArrayList jingBanRens = manage.GetJingBanRens(CurrentProject.ProjectCode, startDate, endDate);
                if (jingBanRens.Count > 0)
                {
                    TStruct.TDailyData[] datas = new TStruct.TDailyData[jingBanRens.Count];
                    for (int i = 0; i < jingBanRens.Count; i++)
                    {
                        datas[i].name = jingBanRens[i].ToString();
                        datas[i].shou = decimal.Zero;
                        datas[i].zhi = decimal.Zero;
                    }
                    DataTable dtReport = manage.GetDailyData(startDate, endDate, CurrentProject.ProjectCode, true);
                    for (int i = 0, iCount = dtReport.Rows.Count; i < iCount; i++)
                    {
                        for (int j = 0; j < datas.Length; j++)
                        {
                            // Column 5 holds the jingBanRen text; the comparison is case-sensitive
                            // ordinal string equality.
                            if (datas[j].name == dtReport.Rows[i][5].ToString())
                            {
                                decimal recy = decimal.Parse(dtReport.Rows[i][0].ToString());
                                if (recy > decimal.Zero)
                                    datas[j].shou += recy;
                                else
                                    datas[j].zhi += recy;
                                // Break after the first match, so each row is counted at most
                                // once.
                                break;
                            }
                        }
                    }

                    string shou = EncodedText.TextTable.Get(43094);
                    string zhi = EncodedText.TextTable.Get(43110);
                    chartMain.Series.Clear();
                    chartMain.Series.Add(shou);
                    chartMain.Series.Add(zhi);
                    chartMain.Series[shou].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
                    chartMain.Series[shou].IsValueShownAsLabel = true;
                    chartMain.Series[zhi].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
                    chartMain.Series[zhi].IsValueShownAsLabel = true;
                    // A jingBanRen with only positive rows still gets a zhi column of height zero,
                    // since every bucket starts at zero.
                    for (int i = 0; i < jingBanRens.Count; i++)
                    {
                        chartMain.Series[shou].Points.AddXY(datas[i].name, datas[i].shou);
                        chartMain.Series[zhi].Points.AddXY(datas[i].name, Math.Abs(datas[i].zhi));

                    }

                    // Only the X title changes; the Y title and series names match the other
                    // handlers.
                    chartMain.ChartAreas[0].AxisX.Title = EncodedText.TextTable.Get(53530);
                    chartMain.ChartAreas[0].AxisY.Title = EncodedText.TextTable.Get(43226);
                    chartMain.Series[shou].Name = EncodedText.TextTable.Get(43234);
                    chartMain.Series[zhi].Name = EncodedText.TextTable.Get(43242);
                }
                else
                {
                    chartMain.Series.Clear();
                    TLoadingHelper.CloseForm();
                    TMsgBox.showMsg("没有可统计的数据！");
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
            }
            finally { TLoadingHelper.CloseForm(); }
        }

        /// <summary>
        /// Buckets amounts into twelve months of the year in numericUpDownChartYear. There is no
        /// empty-data branch, so a year without rows draws twelve zero-height pairs rather than a
        /// message.
        /// </summary>
        private void ShowYearChart(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                // Start and end are the year value's text followed by fixed text-table suffixes,
                // so the queried range depends on those suffixes.
                string startDate = numericUpDownChartYear.Value.ToString() + EncodedText.TextTable.Get(53442);
                string endDate = numericUpDownChartYear.Value.ToString() + EncodedText.TextTable.Get(53458);
                TDailyManage manage = new TDailyManage();
                // The array size is fixed at twelve whatever the rows hold, and each index is a
                // month number minus one.
                TStruct.TDailyData[] datas = new TStruct.TDailyData[12];
                for (int i = 0; i < 12; i++)
                {
                    datas[i].name = i.ToString();
                    datas[i].shou = decimal.Zero;
                    datas[i].zhi = decimal.Zero;
                }
                DataTable dtReport = manage.GetDailyData(startDate, endDate, CurrentProject.ProjectCode, true);
                int iCount = dtReport.Rows.Count;
                decimal totalShou = decimal.Zero;
                decimal totalZhi = decimal.Zero;
                for (int i = 0; i < iCount; i++)
                {
                    decimal recy = decimal.Parse(dtReport.Rows[i][0].ToString());
                    // Column 1 is parsed as a date; an unparseable value throws and ends in the
                    // catch block.
                    DateTime dtRqiq = DateTime.Parse(dtReport.Rows[i][1].ToString());
                    if (recy > decimal.Zero)
                    {
                        // Month 1–12 maps to index 0–11. A row dated in March with amount -50 adds
                        // -50 to datas[2].zhi, which is later drawn as 50.
                        datas[dtRqiq.Month - 1].shou += recy;
                        totalShou += recy;
                    }
                    else
                    {
                        datas[dtRqiq.Month - 1].zhi += recy;
                        totalZhi += recy;
                    }
                }

                string shou = EncodedText.TextTable.Get(43094);
                string zhi = EncodedText.TextTable.Get(43110);
                chartMain.Series.Clear();
                chartMain.Series.Add(shou);
                chartMain.Series.Add(zhi);
                chartMain.Series[shou].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
                chartMain.Series[shou].IsValueShownAsLabel = true;
                chartMain.Series[zhi].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
                chartMain.Series[zhi].IsValueShownAsLabel = true;

                // Points are added by index from datas[0] to datas[11], each with its own
                // text-table label, so each label must stay paired with its bucket index.
                chartMain.Series[shou].Points.AddXY(EncodedText.TextTable.Get(43126), datas[0].shou);
                chartMain.Series[zhi].Points.AddXY(EncodedText.TextTable.Get(43126), Math.Abs(datas[0].zhi));
                chartMain.Series[shou].Points.AddXY(EncodedText.TextTable.Get(43134), datas[1].shou);
                chartMain.Series[zhi].Points.AddXY(EncodedText.TextTable.Get(43134), Math.Abs(datas[1].zhi));
                chartMain.Series[shou].Points.AddXY(EncodedText.TextTable.Get(43142), datas[2].shou);
                chartMain.Series[zhi].Points.AddXY(EncodedText.TextTable.Get(43142), Math.Abs(datas[2].zhi));
                chartMain.Series[shou].Points.AddXY(EncodedText.TextTable.Get(43150), datas[3].shou);
                chartMain.Series[zhi].Points.AddXY(EncodedText.TextTable.Get(43150), Math.Abs(datas[3].zhi));
                chartMain.Series[shou].Points.AddXY(EncodedText.TextTable.Get(43158), datas[4].shou);
                chartMain.Series[zhi].Points.AddXY(EncodedText.TextTable.Get(43158), Math.Abs(datas[4].zhi));
                chartMain.Series[shou].Points.AddXY(EncodedText.TextTable.Get(43166), datas[5].shou);
                chartMain.Series[zhi].Points.AddXY(EncodedText.TextTable.Get(43166), Math.Abs(datas[5].zhi));
                chartMain.Series[shou].Points.AddXY(EncodedText.TextTable.Get(43174), datas[6].shou);
                chartMain.Series[zhi].Points.AddXY(EncodedText.TextTable.Get(43174), Math.Abs(datas[6].zhi));
                chartMain.Series[shou].Points.AddXY(EncodedText.TextTable.Get(43182), datas[7].shou);
                chartMain.Series[zhi].Points.AddXY(EncodedText.TextTable.Get(43182), Math.Abs(datas[7].zhi));
                chartMain.Series[shou].Points.AddXY(EncodedText.TextTable.Get(43190), datas[8].shou);
                chartMain.Series[zhi].Points.AddXY(EncodedText.TextTable.Get(43190), Math.Abs(datas[8].zhi));
                chartMain.Series[shou].Points.AddXY(EncodedText.TextTable.Get(43198), datas[9].shou);
                chartMain.Series[zhi].Points.AddXY(EncodedText.TextTable.Get(43198), Math.Abs(datas[9].zhi));
                chartMain.Series[shou].Points.AddXY(EncodedText.TextTable.Get(43206), datas[10].shou);
                chartMain.Series[zhi].Points.AddXY(EncodedText.TextTable.Get(43206), Math.Abs(datas[10].zhi));
                chartMain.Series[shou].Points.AddXY(EncodedText.TextTable.Get(43216), datas[11].shou);
                chartMain.Series[zhi].Points.AddXY(EncodedText.TextTable.Get(43216), Math.Abs(datas[11].zhi));

                // Axis titles and series names are set after all points, and the rename again
                // comes last so the earlier key lookups still resolve.
                chartMain.ChartAreas[0].AxisX.Title = EncodedText.TextTable.Get(53576);
                chartMain.ChartAreas[0].AxisY.Title = EncodedText.TextTable.Get(43226);
                chartMain.Series[shou].Name = EncodedText.TextTable.Get(43234);
                chartMain.Series[zhi].Name = EncodedText.TextTable.Get(43242);
            }
            catch (Exception ex)
            {
                // Any parse or query failure in the year chart also closes the overlay and shows
                // the exception message.
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
            }
            finally { TLoadingHelper.CloseForm(); }
        }
    }
}
