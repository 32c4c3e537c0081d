/*
 * Builds yearly and date-range summaries of the current project's daily records: a month-by-month
 * table per name from GetJingBanRens, a yearly income/expense/net table, and a column chart of
 * income and expense per counterparty. Each handler fetches rows with TDailyManage.GetDailyData
 * and reads them by column position. It folds the amounts into arrays of TStruct records keyed by
 * name or month, then binds a string-typed DataTable to dataGridViewList or fills chartMain. A
 * positive amount counts as income and any other amount as expense. The loading screen is shown
 * first and closed in finally.
 */
using System;
using System.Collections;
using System.Data;

using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using com.PelraVo.Common;
using com.YW.Models;

namespace com.YW.Forms
{

	public partial class frmHome : Form
	{




		/// <summary>
		/// 绘制经办人表格。
		/// </summary>
		void cmdFlowByRen_Click(object sender, System.EventArgs e)
		{
			// On an exception, CloseForm runs in the catch before the error box appears and then
			// runs again in finally.
			try
			{
				// Shown before any query; the finally block closes it on every path, including the
				// ShowNoData branch.
				TLoadingHelper.ShowLoadingScreen();
				//日期范围
				string tmDtmBegin = this.numericUpDownListYear.Value.ToString() + "-01-01";
				// The range spans the whole year in numericUpDownListYear: a value Y gives
				// "Y-01-01" to "Y-12-31" as text.
				string tmDtmEnd = this.numericUpDownListYear.Value.ToString() + "-12-31";
				TDailyManage tmDailyModule = new TDailyManage();
				// These names fix the table's rows. A record whose column 5 matches none of them
				// is left out of every total, including the bottom total row.
				ArrayList tmRens = tmDailyModule.GetJingBanRens(CurrentProject.ProjectCode);
				if (tmRens.Count > 0)
				{
					// Elements are written in place through the array indexer, which relies on
					// TDailyDataMonth being a value type; a reference type would leave each slot
					// null.
					TStruct.TDailyDataMonth[] t_DailyArray = new TStruct.TDailyDataMonth[tmRens.Count];
					//12个月的合计。
					decimal[] dcmTotalMonths = new decimal[12];
					//生成结构
					for (int Index = 0; Index < tmRens.Count; Index++)
					{
						// Slot Index mirrors tmRens[Index], so the grid rows and HeJi follow the
						// order GetJingBanRens returns.
						t_DailyArray[Index].name = tmRens[Index].ToString();
						t_DailyArray[Index].Jan = 0;
						t_DailyArray[Index].Feb = 0;
						t_DailyArray[Index].Mar = 0;
						t_DailyArray[Index].Apr = 0;
						t_DailyArray[Index].May = 0;
						t_DailyArray[Index].June = 0;
						t_DailyArray[Index].July = 0;
						t_DailyArray[Index].Aug = 0;
						t_DailyArray[Index].Sep = 0;
						t_DailyArray[Index].Oct = 0;
						t_DailyArray[Index].Nov = 0;
						t_DailyArray[Index].Dec = 0;
					}
					//取数据
					DataTable dtbl = tmDailyModule.GetDailyData(tmDtmBegin, tmDtmEnd, CurrentProject.ProjectCode,true);
					// Columns are read by position below (0 amount, 1 date, 5 name), so the column
					// order of GetDailyData's result must not change.
					System.Int32 rowCount = dtbl.Rows.Count;

					for (System.Int32 Index = 0; Index < rowCount; Index++)
					{
						// Linear search over names for every record. The first equal name wins, so
						// with duplicate names in tmRens the later duplicates stay at zero.
						for (int t1 = 0; t1 < t_DailyArray.Length; t1++)
						{
							if (t_DailyArray[t1].name == dtbl.Rows[Index][5].ToString())
							{
								// The amount stays as text and is parsed at each use. Text that
								// decimal.Parse or DateTime.Parse rejects throws, which ends the
								// whole report in the catch below.
								string jine = dtbl.Rows[Index][0].ToString();
								DateTime riqi = DateTime.Parse(dtbl.Rows[Index][1].ToString());
								// Month is 1 to 12, so one case always runs and default is never
								// reached. Month m adds to the field for that month and to
								// dcmTotalMonths[m - 1].
								switch (riqi.Month)
								{
									case 1:
										t_DailyArray[t1].Jan += decimal.Parse(jine);
										// Only matched records reach here, so each monthly total
										// equals the sum of that month's column over the name
										// rows.
										dcmTotalMonths[0] += decimal.Parse(jine);
										break;
									case 2:
										t_DailyArray[t1].Feb += decimal.Parse(jine);
										dcmTotalMonths[1] += decimal.Parse(jine);
										break;
									case 3:
										t_DailyArray[t1].Mar += decimal.Parse(jine);
										dcmTotalMonths[2] += decimal.Parse(jine);
										break;
									case 4:
										t_DailyArray[t1].Apr += decimal.Parse(jine);
										dcmTotalMonths[3] += decimal.Parse(jine);
										break;
									case 5:
										t_DailyArray[t1].May += decimal.Parse(jine);
										dcmTotalMonths[4] += decimal.Parse(jine);
										break;
									case 6:
										t_DailyArray[t1].June += decimal.Parse(jine);
										dcmTotalMonths[5] += decimal.Parse(jine);
										break;
									case 7:
										t_DailyArray[t1].July += decimal.Parse(jine);
										dcmTotalMonths[6] += decimal.Parse(jine);
										break;
									case 8:
										t_DailyArray[t1].Aug += decimal.Parse(jine);
										dcmTotalMonths[7] += decimal.Parse(jine);
										break;
									case 9:
										t_DailyArray[t1].Sep += decimal.Parse(jine);
										dcmTotalMonths[8] += decimal.Parse(jine);
										break;
									case 10:
										t_DailyArray[t1].Oct += decimal.Parse(jine);
										dcmTotalMonths[9] += decimal.Parse(jine);
										break;
									case 11:
										t_DailyArray[t1].Nov += decimal.Parse(jine);
										dcmTotalMonths[10] += decimal.Parse(jine);
										break;
									case 12:
										t_DailyArray[t1].Dec += decimal.Parse(jine);
										dcmTotalMonths[11] += decimal.Parse(jine);
										break;
									default:
										break;
								}
								// Exits the name search, not just the switch, once the record has
								// been counted for its person.
								break;
							}
						}
					}
					decimal[] HeJi = new decimal[tmRens.Count];
					decimal totalHeJi = 0;
					for (int Index = 0; Index < tmRens.Count; Index++)
					{
						// The row total is the sum of the twelve months. totalHeJi adds these up,
						// so it equals the sum of dcmTotalMonths.
						HeJi[Index] = t_DailyArray[Index].Jan + t_DailyArray[Index].Feb + t_DailyArray[Index].Mar + t_DailyArray[Index].Apr + t_DailyArray[Index].May + t_DailyArray[Index].June + t_DailyArray[Index].July + t_DailyArray[Index].Aug + t_DailyArray[Index].Sep + t_DailyArray[Index].Oct + t_DailyArray[Index].Nov + t_DailyArray[Index].Dec;
						totalHeJi += HeJi[Index];
					}
					//显示表格。
					DataTable gvTable = new DataTable();
					// Every column is a string, so values arrive preformatted with "0.00", e.g.
					// 1234.5 becomes "1234.50".
					gvTable.Columns.Add("姓名", typeof(System.String));

					gvTable.Columns.Add("一月", typeof(System.String));
					gvTable.Columns.Add("二月", typeof(System.String));
					gvTable.Columns.Add("三月", typeof(System.String));
					gvTable.Columns.Add("四月", typeof(System.String));
					gvTable.Columns.Add("五月", typeof(System.String));
					gvTable.Columns.Add("六月", typeof(System.String));
					gvTable.Columns.Add("七月", typeof(System.String));
					gvTable.Columns.Add("八月", typeof(System.String));
					gvTable.Columns.Add("九月", typeof(System.String));
					gvTable.Columns.Add("十月", typeof(System.String));
					gvTable.Columns.Add("十一月", typeof(System.String));
					gvTable.Columns.Add("十二月", typeof(System.String));
					gvTable.Columns.Add("合计", typeof(System.String));
					for (int Index = 0; Index < t_DailyArray.Length; Index++)
					{
						// One row per name in tmRens order; the total row is appended after the
						// loop so it stays last.
						gvTable.Rows.Add(new object[] {
						t_DailyArray[Index].name,
						t_DailyArray[Index].Jan.ToString("0.00"),
						t_DailyArray[Index].Feb.ToString("0.00"),
						t_DailyArray[Index].Mar.ToString("0.00"),
						t_DailyArray[Index].Apr.ToString("0.00"),
						t_DailyArray[Index].May.ToString("0.00"),
						t_DailyArray[Index].June.ToString("0.00"),
						t_DailyArray[Index].July.ToString("0.00"),
						t_DailyArray[Index].Aug.ToString("0.00"),
						t_DailyArray[Index].Sep.ToString("0.00"),
						t_DailyArray[Index].Oct.ToString("0.00"),
						t_DailyArray[Index].Nov.ToString("0.00"),
						t_DailyArray[Index].Dec.ToString("0.00"),
						HeJi[Index].ToString("0.00")
												});

					}
					//添加合计行
					gvTable.Rows.Add(new object[] {
						"合计",
						dcmTotalMonths[0].ToString("0.00"),
						dcmTotalMonths[1].ToString("0.00"),
						dcmTotalMonths[2].ToString("0.00"),
						dcmTotalMonths[3].ToString("0.00"),
						dcmTotalMonths[4].ToString("0.00"),
						dcmTotalMonths[5].ToString("0.00"),
						dcmTotalMonths[6].ToString("0.00"),
						dcmTotalMonths[7].ToString("0.00"),
						dcmTotalMonths[8].ToString("0.00"),
						dcmTotalMonths[9].ToString("0.00"),
						dcmTotalMonths[10].ToString("0.00"),
						dcmTotalMonths[11].ToString("0.00"),
						totalHeJi.ToString("0.00")
												});
					// Binding replaces whatever table the grid showed before; CurrentChart records
					// which report is now on screen.
					dataGridViewList.DataSource = gvTable;
					this.CurrentChart = ChartType.jingbanren;
				}
				else
				{
					// No names means GetDailyData is never called for this report.
					ShowNoData();
				}
			}
			catch (Exception error)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(error.Message);

			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}
		#region 年度总收支情况表

		/// <summary>
		/// Builds three rows for the chosen year (income, expense and net per month) from every
		/// record, with no matching against names.
		/// </summary>
		void cmdFlowByMonth_Click(object sender, System.EventArgs e)
		{
			try
			{
				TLoadingHelper.ShowLoadingScreen();
				//日期范围
				string tmDtmBegin = this.numericUpDownListYear.Value.ToString() + "-01-01";
				string tmDtmEnd = this.numericUpDownListYear.Value.ToString() + "-12-31";
				TDailyManage tmDailyModule = new TDailyManage();

				// Slot k holds month k + 1. The name field gets the index as text but is not used
				// in the output.
				TStruct.TDailyData[] t_DailyArray = new TStruct.TDailyData[12];
				for (int Index = 0; Index < 12; Index++)
				{

					t_DailyArray[Index].name = Index.ToString();
					t_DailyArray[Index].shou = 0;
					t_DailyArray[Index].zhi = 0;
				}
				DataTable dtbl = tmDailyModule.GetDailyData(tmDtmBegin, tmDtmEnd, CurrentProject.ProjectCode,true);
				System.Int32 rowCount = dtbl.Rows.Count;
				decimal totalShou = 0;
				decimal totalZhi = 0;
				for (System.Int32 Index = 0; Index < rowCount; Index++)
				{
					// Column 0 is the amount and column 1 the date, the same positions the
					// per-name report uses.
					decimal dcmJine = decimal.Parse(dtbl.Rows[Index][0].ToString());
					DateTime tmDtm = DateTime.Parse(dtbl.Rows[Index][1].ToString());
					// A zero amount goes to zhi but changes nothing. zhi sums non-positive
					// amounts, so the expense row shows negative numbers.
					if (dcmJine > 0)
					{
						// Month - 1 maps months 1 to 12 onto slots 0 to 11.
						t_DailyArray[tmDtm.Month - 1].shou += dcmJine;
						totalShou += dcmJine;
					}
					else
					{
						t_DailyArray[tmDtm.Month - 1].zhi += dcmJine;
						totalZhi += dcmJine;
					}
				}
				//显示表格。
				DataTable gvTable = new DataTable();
				gvTable.Columns.Add("项目", typeof(System.String));

				gvTable.Columns.Add("一月", typeof(System.String));
				gvTable.Columns.Add("二月", typeof(System.String));
				gvTable.Columns.Add("三月", typeof(System.String));
				gvTable.Columns.Add("四月", typeof(System.String));
				gvTable.Columns.Add("五月", typeof(System.String));
				gvTable.Columns.Add("六月", typeof(System.String));
				gvTable.Columns.Add("七月", typeof(System.String));
				gvTable.Columns.Add("八月", typeof(System.String));
				gvTable.Columns.Add("九月", typeof(System.String));
				gvTable.Columns.Add("十月", typeof(System.String));
				gvTable.Columns.Add("十一月", typeof(System.String));
				gvTable.Columns.Add("十二月", typeof(System.String));
				gvTable.Columns.Add("合计", typeof(System.String));
				gvTable.Rows.Add(new object[] {
						this.numericUpDownListYear.Value.ToString() + "收入",
						t_DailyArray[0].shou.ToString("0.00"),
						t_DailyArray[1].shou.ToString("0.00"),
						t_DailyArray[2].shou.ToString("0.00"),
						t_DailyArray[3].shou.ToString("0.00"),
						t_DailyArray[4].shou.ToString("0.00"),
						t_DailyArray[5].shou.ToString("0.00"),
						t_DailyArray[6].shou.ToString("0.00"),
						t_DailyArray[7].shou.ToString("0.00"),
						t_DailyArray[8].shou.ToString("0.00"),
						t_DailyArray[9].shou.ToString("0.00"),
						t_DailyArray[10].shou.ToString("0.00"),
						t_DailyArray[11].shou.ToString("0.00"),
						totalShou.ToString("0.00")
												});

				gvTable.Rows.Add(new object[] {
						this.numericUpDownListYear.Value.ToString() + "支出",
						t_DailyArray[0].zhi.ToString("0.00"),
						t_DailyArray[1].zhi.ToString("0.00"),
						t_DailyArray[2].zhi.ToString("0.00"),
						t_DailyArray[3].zhi.ToString("0.00"),
						t_DailyArray[4].zhi.ToString("0.00"),
						t_DailyArray[5].zhi.ToString("0.00"),
						t_DailyArray[6].zhi.ToString("0.00"),
						t_DailyArray[7].zhi.ToString("0.00"),
						t_DailyArray[8].zhi.ToString("0.00"),
						t_DailyArray[9].zhi.ToString("0.00"),
						t_DailyArray[10].zhi.ToString("0.00"),
						t_DailyArray[11].zhi.ToString("0.00"),
						totalZhi.ToString("0.00")
												});
				// Net is shou + zhi because zhi is already negative: income 500.00 and expense
				// -200.00 give 300.00.
				gvTable.Rows.Add(new object[] {
						this.numericUpDownListYear.Value.ToString() + "月合计",
						(t_DailyArray[0].shou+t_DailyArray[0].zhi).ToString("0.00"),
						(t_DailyArray[1].shou+t_DailyArray[1].zhi).ToString("0.00"),
						(t_DailyArray[2].shou+t_DailyArray[2].zhi).ToString("0.00"),
						(t_DailyArray[3].shou+t_DailyArray[3].zhi).ToString("0.00"),
						(t_DailyArray[4].shou+t_DailyArray[4].zhi).ToString("0.00"),
						(t_DailyArray[5].shou+t_DailyArray[5].zhi).ToString("0.00"),
						(t_DailyArray[6].shou+t_DailyArray[6].zhi).ToString("0.00"),
						(t_DailyArray[7].shou+t_DailyArray[7].zhi).ToString("0.00"),
						(t_DailyArray[8].shou+t_DailyArray[8].zhi).ToString("0.00"),
						(t_DailyArray[9].shou+t_DailyArray[9].zhi).ToString("0.00"),
						(t_DailyArray[10].shou+t_DailyArray[10].zhi).ToString("0.00"),
						(t_DailyArray[11].shou+t_DailyArray[11].zhi).ToString("0.00"),
						(totalShou+totalZhi).ToString("0.00")
												});
				dataGridViewList.DataSource = gvTable;
				// Records that this table has no chart view attached.
				this.CurrentChart = ChartType.None;
			}
			catch (Exception error)
			{
				TLoadingHelper.CloseForm();

				TMsgBox.showError(error.Message);

			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		#endregion
		#region 往来方收支图表
		/// <summary>
		/// 绘制往来方收支图表
		/// </summary>
		private void ShowWangLaiChart(object sender, System.EventArgs e)
		{
			try
			{
				TLoadingHelper.ShowLoadingScreen();
				//入账时间范围。
				string tmDtmBegin = this.dateTimePickerChartStart.Value.ToString("yyyy-MM-dd");
				string tmDtmEnd = this.dateTimePickerChartEnd.Value.ToString("yyyy-MM-dd");
				//存放往来项名称
				TDailyManage tmModule = new TDailyManage();
				// The counterparties in range become the chart's X categories, one column pair
				// each, in the returned order.
				ArrayList t_WangLaiFangsArray = tmModule.GetWangLaiFangs(CurrentProject.ProjectCode, tmDtmBegin, tmDtmEnd);
				if (t_WangLaiFangsArray.Count > 0)
				{
					//创建出往来方的 日记数据
					TStruct.TDailyData[] t_Array = new TStruct.TDailyData[t_WangLaiFangsArray.Count];
					for (int Index = 0; Index < t_WangLaiFangsArray.Count; Index++)
					{

						t_Array[Index].name = t_WangLaiFangsArray[Index].ToString();
						t_Array[Index].shou = 0;
						t_Array[Index].zhi = 0;
					}
					//所有日记记录
					DataTable dtb = tmModule.GetDailyData(tmDtmBegin, tmDtmEnd, CurrentProject.ProjectCode, true);
					System.Int32 rowCount = dtb.Rows.Count;
					for (System.Int32 Index = 0; Index < rowCount; Index++)
					{
						for (int t1 = 0; t1 < t_Array.Length; t1++)
						{
							// Matches column 2 of the record against the counterparty names.
							// Records whose counterparty is not in the list are skipped.
							if (t_Array[t1].name == dtb.Rows[Index][2].ToString())
							{
								decimal dcmJine = decimal.Parse(dtb.Rows[Index][0].ToString());
								// Same sign rule as the yearly table: positive goes to income,
								// anything else to expense.
								if (dcmJine > 0)
								{
									t_Array[t1].shou += dcmJine;
								}
								else
								{
									t_Array[t1].zhi += dcmJine;
								}
								break;
							}
						}
					}
					//开始统计数据
					string series_shou = "往来方收入";
					string series_zhi = "往来方支出";
					// Clearing first removes the previous series and points, so repeated clicks do
					// not stack charts.
					this.chartMain.Series.Clear();
					this.chartMain.Series.Add(series_shou);
					this.chartMain.Series.Add(series_zhi);
					this.chartMain.Series[series_shou].ChartType = SeriesChartType.Column;
					this.chartMain.Series[series_shou].IsValueShownAsLabel = true;
					this.chartMain.Series[series_zhi].ChartType = SeriesChartType.Column;
					this.chartMain.Series[series_zhi].IsValueShownAsLabel = true;
					for (int Index = 0; Index < t_WangLaiFangsArray.Count; Index++)
					{
						this.chartMain.Series[series_shou].Points.AddXY(t_Array[Index].name, t_Array[Index].shou);
						// Expense sums are negative, so Math.Abs makes their columns rise like
						// income: -200 is plotted as 200.
						this.chartMain.Series[series_zhi].Points.AddXY(t_Array[Index].name, Math.Abs(t_Array[Index].zhi));
					}
					this.chartMain.ChartAreas[0].AxisX.Title = "往来方";
					this.chartMain.ChartAreas[0].AxisY.Title = "金额";
					// The renames come after all lookups by the original names, because once
					// renamed Series[series_shou] and Series[series_zhi] would no longer find
					// these series.
					this.chartMain.Series[series_shou].Name = "收入";
					this.chartMain.Series[series_zhi].Name = "支出";
				}
				else
				{
					// Clearing the chart keeps an earlier result from staying on screen next to
					// the no-data message. The loading form is closed before the message and again
					// in finally.
					this.chartMain.Series.Clear();
					TLoadingHelper.CloseForm();
					TMsgBox.showMsg("没有可统计的数据！");
				}
			}
			catch (Exception error)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(error.Message);

			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}
		#endregion



	}
}
