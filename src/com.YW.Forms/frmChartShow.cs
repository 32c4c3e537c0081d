/*
 * Shows a column chart of income and expenditure for each month of a year. SetData rebuilds both
 * series from scratch, so calling it again replaces the chart instead of adding to it. The title
 * is applied to both the window and the label. The user and project setters only store the values
 * they are given.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using com.YW.Models;

namespace com.YW.Forms
{
    /// <summary>
    /// 单项全年收支图表：十二个月的收入和支出
    /// </summary>
    public partial class frmChartShow : Form
    {
        TUser User = new TUser();
        TProject _P = new TProject();

        public frmChartShow()
        {
            InitializeComponent();
        }

        public void SetUserInfo(TUser user)
        {
            User = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            this._P = _tp;
        }

        /// <summary>
        /// 填充图表：data 为一月至十二月的收支
        /// </summary>
        public void SetData(TStruct.TDailyData[] data, string title)
        {
            // Index i of data is taken as month i + 1, so data[0] is January.
            string[] months = new string[] { "一月", "二月", "三月", "四月", "五月", "六月", "七月", "八月", "九月", "十月", "十一月", "十二月" };
            string shou = "收入";
            string zhi = "支出";

            this.Text = title;
            lblTitle.Text = title;
            chartData.Series.Clear();
            chartData.Series.Add(shou);
            chartData.Series.Add(zhi);
            chartData.Series[shou].ChartType = SeriesChartType.Column;
            chartData.Series[shou].IsValueShownAsLabel = true;
            chartData.Series[zhi].ChartType = SeriesChartType.Column;
            chartData.Series[zhi].IsValueShownAsLabel = true;
            // Each series gets at most twelve points: a shorter array leaves the later months out,
            // and a longer one is cut off at December.
            for (int i = 0; i < data.Length && i < 12; i++)
            {
                chartData.Series[shou].Points.AddXY(months[i], data[i].shou);
                // Expenditure is drawn as its absolute value, so -300 appears as a column of
                // height 300 beside the income.
                chartData.Series[zhi].Points.AddXY(months[i], Math.Abs(data[i].zhi));
            }
            chartData.ChartAreas[0].AxisX.Title = "月份";
            chartData.ChartAreas[0].AxisY.Title = "金额";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
