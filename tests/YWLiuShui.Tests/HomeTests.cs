/*
 * Exercises frmHome, the home tab, on ledger rows written straight into daily_data for one
 * project. Each test starts from a fresh database and opens the form either inside a tab page on a
 * host form or as a plain form, then waits until the cards are filled. A WinForms timer polls
 * every 50 ms while the message loop runs, including inside modal loops. It notes each modal
 * dialog a button opens and closes it, so handlers that show message boxes or frmChartShow don't
 * block. Tests then compare the labels, the list grid, the chart and that list of noted dialogs
 * with totals worked out from the ledger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using com.PelraVo.Common;
using com.YW.Forms;
using com.YW.Models;
using Xunit;

namespace YWLiuShui.Tests
{
    /// <summary>frmHome, the home tab, through its own buttons on a ledger of receipts and payments.</summary>
    public class HomeTests : IDisposable
    {
        /// <summary>
        /// The only project code written to the rows and passed to the form.
        /// </summary>
        const string P = "XM0001";
        readonly Form host = new Form();
        readonly frmHome home = new frmHome();
        readonly List<string> dialogs = new List<string>();
        /// <summary>
        /// A System.Windows.Forms.Timer ticks on the UI thread, also while a modal dialog runs its
        /// own loop, which is what lets it close dialogs a click left open.
        /// </summary>
        readonly Timer answer = new Timer { Interval = 50 };
        /// <summary>
        /// Counter that gives each inserted row a distinct ycode, T1, T2, and so on.
        /// </summary>
        int n;

        public HomeTests()
        {
            TestDb.Fresh();
            // Each modal dialog a job opens is noted (type, then its chart or its texts) and closed.
            answer.Tick += (s, e) =>
            {
                // ToList takes a copy, because closing a form changes Application.OpenForms while
                // it is being walked.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !f.InvokeRequired).ToList())
                {
                    Chart c = All(f).OfType<Chart>().FirstOrDefault();
                    // An entry is the form type, then either the form title plus ChartText when
                    // the form holds a chart, or the non-empty texts of all its controls.
                    dialogs.Add(f.GetType().Name + " " + (c != null ? f.Text + " " + ChartText(c) : string.Join(" ", All(f).Select(x => x.Text).Where(t => t != ""))));
                    f.Close();
                }
            };
            answer.Start();
        }

        public void Dispose()
        {
            answer.Dispose();
            home.Dispose();
            host.Dispose();
        }

        /// <summary>
        /// A positive amount is an inflow and a negative one an outflow, as the card totals below
        /// count them.
        /// </summary>
        void Row(string date, decimal amount, string wanglai, string fenlei, string tag, string ren)
        {
            TDBManager.ExeSQL("insert into daily_data(ycode, yDate, yZong, yType, yleibie, yName, yJingBanUser, ProjectCode) values ('T"
                + (++n) + "', '" + date + "', " + amount + ", '" + wanglai + "', '" + fenlei + "', '" + tag + "', '" + ren + "', '" + P + "')");
        }

        /// <summary>
        /// Inside March–April 2023: inflows 1000 and 500 (1500), outflows -300 and -200 (-500), net
        /// 1000.
        /// </summary>
        void Ledger()
        {
            Row("2023-03-05", 1000, "甲公司", "销售", "现金", "张三");
            Row("2023-03-20", -300, "乙公司", "采购", "转账", "李四");
            Row("2023-04-10", 500, "乙公司", "销售", "转账", "张三");
            Row("2023-04-25", -200, "甲公司", "工资", "现金", "李四");
            // Dated 2022-12-31, so it falls outside both the date range and the year 2023. Every
            // expected total below leaves its 999 out.
            Row("2022-12-31", 999, "甲公司", "销售", "现金", "张三");
        }

        /// <summary>Opens the form as frmMain does (embedded in a tab page) or as a plain form.</summary>
        void Open(bool embedded)
        {
            home.SetUserInfo(new TUser());
            home.SetProjectInfo(new TProject { ProjectCode = P });
            if (embedded)
            {
                TabControl tabs = new TabControl { Dock = DockStyle.Fill };
                tabs.TabPages.Add(new TabPage("开始"));
                host.Controls.Add(tabs);
                host.Size = new System.Drawing.Size(1280, 760);
                home.FormBorderStyle = FormBorderStyle.None;
                // The form must stop being top-level before it can be parented to the tab page.
                home.TopLevel = false;
                home.Show();
                home.Dock = DockStyle.Fill;
                home.Parent = tabs.SelectedTab;
                host.Show();
            }
            else
                home.Show();
            // Waits until the last card's third label has text, taken as the sign that the form
            // has finished filling its cards.
            Pump(() => F<Label>("labelCard6Value3").Text != "");
        }

        static void Pump(Func<bool> done)
        {
            // Runs the message loop for up to 10 seconds, then asserts once more, so a condition
            // never met fails with "timed out".
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Assert.True(done(), "timed out");
        }

        T F<T>(string name)
        {
            return (T)typeof(frmHome).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(home);
        }

        static IEnumerable<Control> All(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in All(x))
                    yield return y;
            }
        }

        void Click(string button)
        {
            F<Button>(button).PerformClick();
            // DoEvents lets the messages the click queued run before the test reads the result.
            Application.DoEvents();
        }

        /// <summary>The grid as sorted lines "name: header=value ...", leaving out the zero cells.</summary>
        string GridText()
        {
            // Rows become "name:" plus " header=value" for each non-zero cell after column 0.
            // Lines are sorted ordinally, so the grid's own row order doesn't matter.
            DataGridView g = F<DataGridView>("dataGridViewList");
            // decimal.Parse uses NumberStyles.Number, so cells shown with group separators, such
            // as "1,500", still parse.
            return string.Join("\n", g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + ":" + string.Concat(
                    Enumerable.Range(1, g.Columns.Count - 1).Where(i => decimal.Parse(r.Cells[i].Value.ToString()) != 0)
                        .Select(i => " " + g.Columns[i].HeaderText + "=" + r.Cells[i].Value)))
                .OrderBy(s => s, StringComparer.Ordinal));
        }

        /// <summary>The chart as "series(points): label=value ..." for each series, leaving out the zero points.</summary>
        static string ChartText(Chart c)
        {
            // Lists each series as name(point count) followed by its non-zero points; "收入(12):"
            // with nothing after means all twelve points are zero.
            return string.Join("; ", c.Series.Select(s => s.Name + "(" + s.Points.Count + "):" + string.Concat(
                s.Points.Where(p => p.YValues[0] != 0).Select(p => " " + p.AxisLabel + "=" + p.YValues[0]))));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void CardsShowTheSixPeriodsInflowOutflowAndTotal(bool embedded)
        {
            // Dates are taken from TDBDateTimeUtil so that "today" matches what the form uses.
            DateTime today = DateTime.Parse(TDBDateTimeUtil.GetNowDate());
            // The last pair is dated on the first of last month: AddMonths(-1) then AddDays(1 -
            // Day), for example 2024-05-17 → 2024-04-17 → 2024-04-01.
            var rows = new[] {
                Tuple.Create(today, 500m), Tuple.Create(today, -200m), Tuple.Create(today.AddDays(-1), 40m),
                Tuple.Create(today.AddDays(-1), -10m), Tuple.Create(today.AddMonths(-1).AddDays(1 - today.Day), 3000m),
                Tuple.Create(today.AddMonths(-1).AddDays(1 - today.Day), -6000m) };
            foreach (var r in rows)
                Row(r.Item1.ToString("yyyy-MM-dd"), r.Item2, "甲公司", "销售", "现金", "张三");
            Open(embedded);

            string[] from = { TDBDateTimeUtil.GetNowDate(), today.AddDays(-1).ToString("yyyy-MM-dd"), TDBDateTimeUtil.GetCurrentWeekBeginDay(),
                TDBDateTimeUtil.GetCurrentMonthBeginDay(), TDBDateTimeUtil.GetLastMonthBeginDay(), TDBDateTimeUtil.GetCurrentYearBeginDay() };
            // The six cards are today, yesterday, this week, this month, last month and this year;
            // each period ends today except yesterday and last month.
            string[] to = { from[0], from[1], from[0], from[0], TDBDateTimeUtil.GetLastMonthEndDay(), from[0] };
            for (int card = 1; card <= 6; card++)
            {
                // yyyy-MM-dd strings sort in date order, so the ordinal comparison picks the rows
                // inside each period. Because the expected values are worked out here, they hold
                // on any run date, for instance when yesterday falls in last month.
                var inPeriod = rows.Where(r => string.CompareOrdinal(r.Item1.ToString("yyyy-MM-dd"), from[card - 1]) >= 0
                    && string.CompareOrdinal(r.Item1.ToString("yyyy-MM-dd"), to[card - 1]) <= 0).Select(r => r.Item2).ToList();
                decimal shou = inPeriod.Where(a => a > 0).Sum(), zhi = inPeriod.Where(a => a < 0).Sum();
                // Labels 1–3 show inflow, outflow and net. For last month: 3000 and -6000 give
                // "3,000", "-6,000" and "-3,000".
                Assert.Equal(new[] { shou.ToString("#,##0"), zhi.ToString("#,##0"), (shou + zhi).ToString("#,##0") },
                    new[] { 1, 2, 3 }.Select(v => F<Label>("labelCard" + card + "Value" + v).Text).ToArray());
            }
            Assert.Empty(dialogs);
        }

        [Fact]
        public void ListTabButtonsGiveTheirSummariesOverTheRangeAndTheYear()
        {
            Ledger();
            Open(true);
            F<DateTimePicker>("dateTimePickerListStart").Value = new DateTime(2023, 3, 1);
            F<DateTimePicker>("dateTimePickerListEnd").Value = new DateTime(2023, 4, 30);
            F<NumericUpDown>("numericUpDownListYear").Value = 2023;
            // the chart tab's range must not be read by the list tab
            F<DateTimePicker>("dateTimePickerChartStart").Value = new DateTime(2023, 4, 1);

            Click("buttonListWangLai");
            // 乙公司: inflow 500, outflow -300, net 200. The sum row, 1500, -500 and 1000, leaves out
            // the 2022 row.
            Assert.Equal("乙公司: 本日流入=500 本日流出=-300 累计收入=200\n合计：: 本日流入=1,500 本日流出=-500 累计收入=1,000\n"
                + "甲公司: 本日流入=1,000 本日流出=-200 累计收入=800", GridText());
            Click("buttonListFenLei");
            Assert.Equal("合计: 收款=1500.00 付款=-500.00 合计=1000.00\n工资: 付款=-200.00 合计=-200.00\n采购: 付款=-300.00 合计=-300.00\n"
                + "销售: 收款=1500.00 合计=1500.00", GridText());
            Click("buttonListTag");
            Assert.Equal("合计: 收款=1500.00 付款=-500.00 合计=1000.00\n现金: 收款=1000.00 付款=-200.00 合计=800.00\n"
                + "转账: 收款=500.00 付款=-300.00 合计=200.00", GridText());
            Click("buttonListJingBanRen");
            Assert.Equal("合计: 收款=1500.00 付款=-500.00 合计=1000.00\n张三: 收款=1500.00 合计=1500.00\n李四: 付款=-500.00 合计=-500.00", GridText());
            Click("buttonListByYear");
            // The by-year grid has one row each for expense, income and monthly net, for example
            // March 1000 - 300 = 700.
            Assert.Equal("2023支出: 三月=-300.00 四月=-200.00 合计=-500.00\n2023收入: 三月=1000.00 四月=500.00 合计=1500.00\n"
                + "2023月合计: 三月=700.00 四月=300.00 合计=1000.00", GridText());
            Click("buttonListWangLaiYear");
            Assert.Equal("乙公司: 3月=-300.00 4月=500.00 合计=200.00\n合计: 3月=700.00 4月=300.00 合计=1000.00\n"
                + "甲公司: 3月=1000.00 4月=-200.00 合计=800.00", GridText());
            Click("buttonListFenLeiYear");
            Assert.Equal("合计: Mar=700.00 Apr=300.00 Sum=1000.00\n工资: Apr=-200.00 Sum=-200.00\n采购: Mar=-300.00 Sum=-300.00\n"
                + "销售: Mar=1000.00 Apr=500.00 Sum=1500.00", GridText());
            Click("buttonListTagYear");
            Assert.Equal("合计(元): 3月份=700.00 4月份=300.00 合计(元)=1,000.00\n现金: 3月份=1,000.00 4月份=-200.00 合计(元)=800.00\n"
                + "转账: 3月份=-300.00 4月份=500.00 合计(元)=200.00", GridText());
            Click("buttonListJingBanRenYear");
            Assert.Equal("合计: 三月=700.00 四月=300.00 合计=1000.00\n张三: 三月=1000.00 四月=500.00 合计=1500.00\n"
                + "李四: 三月=-300.00 四月=-200.00 合计=-500.00", GridText());
            Assert.Empty(dialogs);
        }

        [Fact]
        public void ChartTabButtonsDrawIncomeAndExpenseColumns()
        {
            Ledger();
            Open(true);
            // Index 1 shows the chart tab before its buttons are clicked.
            F<TabControl>("tabControlMain").SelectedIndex = 1;
            F<DateTimePicker>("dateTimePickerChartStart").Value = new DateTime(2023, 3, 1);
            F<DateTimePicker>("dateTimePickerChartEnd").Value = new DateTime(2023, 4, 30);
            F<NumericUpDown>("numericUpDownChartYear").Value = 2023;
            Chart chart = F<Chart>("chartMain");

            var expected = new Dictionary<string, string> {
                { "buttonChartWangLai", "往来方 收入(2): 甲公司=1000 乙公司=500; 支出(2): 甲公司=200 乙公司=300" },
                { "buttonChartFenLei", "分类 收入(3): 销售=1500; 支出(3): 采购=300 工资=200" },
                { "buttonChartTag", "标签 收入(2): 现金=1000 转账=500; 支出(2): 现金=200 转账=300" },
                { "buttonChartJingBanRen", "经办人 收入(2): 张三=1500; 支出(2): 李四=500" },
                { "buttonChartByYear", "月份 收入(12): 三月=1000 四月=500; 支出(12): 三月=300 四月=200" } };
            foreach (var e in expected)
            {
                // Series are cleared before each click so points left by the previous chart can't
                // be counted.
                chart.Series.Clear();
                Click(e.Key);
                // Expense points are drawn as positive heights: 乙公司 paid -300 and shows 300.
                // Categories with no points in a series still add zero points, so 分类 has three
                // points per series.
                Assert.Equal(e.Value, chart.ChartAreas[0].AxisX.Title + " " + ChartText(chart));
            }
            Assert.Empty(dialogs);

            // A range with no entries clears the last chart and says so.
            F<DateTimePicker>("dateTimePickerChartStart").Value = new DateTime(2020, 1, 1);
            F<DateTimePicker>("dateTimePickerChartEnd").Value = new DateTime(2020, 12, 31);
            foreach (string b in new[] { "buttonChartWangLai", "buttonChartFenLei", "buttonChartTag", "buttonChartJingBanRen" })
            {
                // By-year reads the year, still 2023, so it draws a chart first; each following
                // button must then clear it for the empty 2020 range.
                Click("buttonChartByYear");
                Click(b);
                Assert.Empty(chart.Series);
            }
            // Each of the four range buttons reports the empty range once in a message box.
            Assert.Equal(4, dialogs.Count(d => d.Contains("没有可统计的数据！")));
        }

        [Fact]
        public void DoubleClickOnAByMonthRowShowsItsTwelveMonthsInFrmChartShow()
        {
            Ledger();
            Open(true);
            F<NumericUpDown>("numericUpDownListYear").Value = 2023;
            DataGridView grid = F<DataGridView>("dataGridViewList");
            // Each chart covers one row over 2023. For example, 甲公司 received 1000 in March and
            // paid 200 in April.
            var expected = new Dictionary<string, string> {
                { "buttonListWangLaiYear", "frmChartShow 进出账往来分析【甲公司】2023 收入(12): 三月=1000; 支出(12): 四月=200" },
                { "buttonListFenLeiYear", "frmChartShow 进出账类型分析【销售】2023 收入(12): 三月=1000 四月=500; 支出(12):" },
                { "buttonListTagYear", "frmChartShow 进出账标签分析【现金】2023 收入(12): 三月=1000; 支出(12): 四月=200" },
                { "buttonListJingBanRenYear", "frmChartShow 进出账经手人分析【李四】2023 收入(12):; 支出(12): 三月=300 四月=200" } };
            string[] names = { "甲公司", "销售", "现金", "李四" };
            int k = 0;
            foreach (var e in expected)
            {
                Click(e.Key);
                string name = names[k++];
                // The double-click handler is given the row by making its first cell current.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == name).Cells[0];
                Assert.Empty(dialogs);
                // OnMouseDoubleClick is protected, so it is raised through reflection, with a
                // left-button double click at a point on the grid.
                typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 10, 40, 0) });
                // Exactly one dialog, the frmChartShow for that row, must have opened and been
                // noted by the timer.
                Assert.Equal(new[] { e.Value }, dialogs);
                // The list is cleared so the next button's double click is checked on its own.
                dialogs.Clear();
            }
        }
    }
}
