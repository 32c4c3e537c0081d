/*
 * Drives the ledger windows end to end: the real forms are opened on a host window, and their
 * buttons are pressed through private fields found by reflection. A WinForms timer runs inside
 * whatever message loop is active, including a modal one, and answers each dialog. Answers are
 * queued in the order the dialogs should appear, and `Run` fails if any are left over. Every
 * message box is logged in `seen`, so each test can assert exactly which messages were shown, and
 * an unexpected box is closed rather than left blocking. Results are then checked in the database,
 * the grids, exported CSV files and the text of the report viewer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using com.PelraVo.Common;
using com.YW.Forms;
using com.YW.Models;
using Xunit;

namespace YWLiuShui.Tests
{
    /// <summary>The ledger jobs through the real forms, opened as frmMain opens them; the test answers the dialogs.</summary>
    public class LedgerTests : IDisposable
    {
        const string P = "XM0001";
        /// <summary>
        /// The date is taken once when the type loads, so seeded rows and the form's default date
        /// agree as long as midnight is not crossed during a run.
        /// </summary>
        static readonly string Today = DateTime.Now.ToString("yyyy-MM-dd");
        readonly TUser user;
        readonly TProject project;
        /// <summary>
        /// An invisible parent that the ledger form is docked into. The dialog watcher skips it.
        /// </summary>
        readonly Form host = new Form();
        /// <summary>
        /// Text of each message box the tests saw; unexpected boxes are prefixed with "!".
        /// </summary>
        readonly List<string> seen = new List<string>();
        /// <summary>
        /// Every timer `Arm` creates is kept here so that `Dispose` can stop all of them.
        /// </summary>
        readonly List<Timer> timers = new List<Timer>();
        /// <summary>
        /// Pending dialog answers, each keyed by the type name of the form it expects on top.
        /// </summary>
        readonly Queue<(string form, Action<Form> answer)> answers = new Queue<(string, Action<Form>)>();

        public LedgerTests()
        {
            TestDb.Fresh();
            // A start date of today means no month-end is due and the current month is editable,
            // so add and edit are not refused. `A01` (现金账) is the account the receipts print.
            TProject.UpdateProjectStartDate(Today, P);
            TDBManager.ExeSQL("insert into TAccount(dNO, dName, ProjectCode) values ('A01', '现金账', '" + P + "')");
            user = new TUserManage().UserLogin("admin", "admin123", out bool ok);
            project = new TProjectManage().GetProject(P);
            Arm();
        }

        public void Dispose()
        {
            timers.ForEach(t => t.Dispose());
            // Only forms owned by this thread are disposed; a form that needs `Invoke` belongs to
            // another thread.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList())
                f.Dispose();
            host.Dispose();
        }

        /// <summary>
        /// Looks for the field on each base type in turn, because `GetField` with `NonPublic` does
        /// not return private fields declared on a base class. If no level has the field, it throws
        /// `MissingFieldException`.
        /// </summary>
        static object F(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>
        /// Toolbar items and buttons are pressed through their own `PerformClick`. Any other
        /// control type fails the cast.
        /// </summary>
        static void Click(object form, string name)
        {
            object c = F(form, name);
            if (c is ToolStripItem)
                ((ToolStripItem)c).PerformClick();
            else
                ((Button)c).PerformClick();
        }

        /// <summary>
        /// Joins a control's text with that of all its children, recursively, so message text held
        /// in an inner label is found.
        /// </summary>
        static string Texts(Control c) => c.Text + " " + string.Join(" ", c.Controls.Cast<Control>().Select(Texts));

        static DataGridView Grid(Form f, string name = "dgvDaily") => (DataGridView)F(f, name);

        /// <summary>
        /// Reads one cell per row as text; a null cell would throw.
        /// </summary>
        static string[] Column(DataGridView g, int col) => g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[col].Value.ToString()).ToArray();

        static DataTable Db(string sql) => TDBManager.GetDataTable(sql);

        frmDaily OpenDaily()
        {
            frmDaily d = new frmDaily { ShowInTaskbar = false };
            d.SetProjectInfo(project);
            d.SetUserInfo(user);
            host.Show();
            // `TopLevel` must be false before the form can be given a parent. Because the ledger
            // form is not top-level, the watcher never mistakes it for a dialog.
            d.FormBorderStyle = FormBorderStyle.None;
            d.TopLevel = false;
            d.Show();
            d.Dock = DockStyle.Fill;
            d.Parent = host;
            return d;
        }

        /// <summary>Runs the job; each answer takes the dialog on top when it is of its form type, in order.</summary>
        void Run(Action job, params (string form, Action<Form> answer)[] expected)
        {
            foreach (var a in expected)
                answers.Enqueue(a);
            // The job blocks inside each `ShowDialog` until the timer answers. Once it returns, an
            // empty queue proves every expected dialog appeared, in order.
            job();
            Assert.Empty(answers);
        }

        /// <summary>Answers the dialogs all test long; a message box nobody expects is noted with "!" and closed with No,
        /// so a slip fails instead of hanging.</summary>
        void Arm()
        {
            Timer timer = new Timer { Interval = 100 };
            timers.Add(timer);
            timer.Tick += (s, e) =>
            {
                // The newest visible top-level form other than the host, skipping the splash and
                // report windows so that reports can stay open.
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.TopLevel && f.Visible && f != host && f.GetType().Name != "frmSplash" && f.GetType().Name != "frmReport");
                if (top == null)
                    return;
                Action<Form> answer;
                // Only the head of the queue is tried, so answers must match the order in which
                // dialogs appear. A form of another type that is not a message box is left alone,
                // such as `frmDailySearch` itself.
                if (answers.Count > 0 && top.GetType().Name == answers.Peek().form)
                    answer = answers.Dequeue().answer;
                else if (top.GetType().Name.StartsWith("frmShow"))
                    answer = f => { seen.Add("!" + Texts(f)); f.DialogResult = DialogResult.No; };
                else
                    return;
                // The answer often opens another modal dialog and blocks inside this tick, for
                // example when saving shows a message or selecting a customer opens a list.
                // Stopping this timer and arming a fresh one first lets the nested dialog be
                // answered.
                timer.Stop();
                Arm();
                answer(top);
            };
            timer.Start();
        }

        (string, Action<Form>) Box(string form = "frmShowMsg", DialogResult result = DialogResult.OK) =>
            (form, f => { seen.Add(Texts(f)); f.DialogResult = result; });

        /// <summary>
        /// The amount is always entered as a positive number, and the radio button picks receipt or
        /// payment. A null name keeps whatever customer is already in the box, such as one picked
        /// from the customer list. The `btnaddandcancel` button is used where the tests expect
        /// another add form to be on top for the next answer.
        /// </summary>
        static (string, Action<Form>) Fill(string name, decimal amount, bool receipt, string button = "btnOk") =>
            ("frmDailyAdd", f =>
            {
                if (name != null)
                    ((ComboBox)F(f, "cmbCustomer")).Text = name;
                ((NumericUpDown)F(f, "nZong")).Value = amount;
                ((RadioButton)F(f, receipt ? "rbtShouRu" : "rbtXiaoFei")).Checked = true;
                ((ComboBox)F(f, "cmbType")).Text = "现金";
                ((ComboBox)F(f, "cmbJingBanUser")).Text = "张三";
                ((ComboBox)F(f, "cmbShuoMing")).Text = "货款";
                ((ComboBox)F(f, "cmbleibie")).Text = "经营";
                Click(f, button);
            });

        /// <summary>
        /// Answers a form whose type name is `DialogForm` by reading its `owner` field, then typing
        /// the path into that object's file-name box and pressing its save button.
        /// </summary>
        static (string, Action<Form>) SaveAs(string path) =>
            ("DialogForm", f =>
            {
                object dialog = F(f, "owner");
                ((ComboBox)F(dialog, "fileNameComboBox")).Text = path;
                ((Button)F(dialog, "openSaveButton")).PerformClick();
            });

        /// <summary>
        /// Seeds a row directly through the model. Without `created`, the entry date is the
        /// business date at 08:00.
        /// </summary>
        static void AddRow(string code, string date, string name, decimal zong, string created = null)
        {
            Assert.Equal(1, new TDaily { yCode = code, yDate = date, yName = name, yZong = zong, yShuoMing = "货款", AccountNo = "A01",
                yJingBanUser = "张三", yType = "现金", yleibie = "经营", yMemo = "备注" + code, yShenHeUser = "", yUpdateUser = "admin",
                yUpdateDate = created ?? date + " 08:00:00", ProjectCode = P }.Add());
        }

        /// <summary>
        /// Text of the first child of the report viewer in the most recently opened report window.
        /// </summary>
        static string ReportText() =>
            ((Control)F(Application.OpenForms.Cast<Form>().Last(f => f is frmReport), "reportViewer")).Controls[0].Text;

        [Fact]
        public void AddReceiptAndPaymentWithTheirSignsAfterRefusingAnEmptyCounterparty()
        {
            new TCustomer { sNO = "K01", sSupplyName = "乙公司", ProjectCode = P }.Add();
            frmDaily d = OpenDaily();
            // The sequence is: an empty counterparty is refused with a message; 甲公司 is saved as a
            // receipt; the unit picker selects the existing 乙公司 through the grid's double-click
            // handler; a 30 payment is saved; and cancel closes the form.
            Run(() => Click(d, "btnAdd"),
                Fill("", 5, true), Box(),
                Fill("甲公司", 100, true, "btnaddandcancel"),
                ("frmDailyAdd", f => Click(f, "btnSelectDanWei")),
                ("frmCustomerSelect", f =>
                {
                    DataGridView g = Grid(f, "dgvCustomerList");
                    g.CurrentCell = g.Rows[Array.IndexOf(Column(g, 1), "乙公司")].Cells[1];
                    f.GetType().GetMethod("dgvCustomerList_MouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { g, null });
                }),
                Fill(null, 30, false, "btnaddandcancel"),
                ("frmDailyAdd", f => Click(f, "btnCancel")));
            // Only the empty-counterparty message appears, so both saves went through without
            // prompts.
            Assert.Single(seen);
            Assert.Contains("对象不能为空!", seen[0]);
            DataTable t = Db("select yName, yZong, yDate, AccountNo from daily_data order by id");
            // The payment of 30 is stored as -30. The receipt keeps +100, today's date and account
            // `A01`.
            Assert.Equal(new object[] { "甲公司", 100m, "乙公司", -30m }, new[] { t.Rows[0][0], Convert.ToDecimal(t.Rows[0][1]), t.Rows[1][0], Convert.ToDecimal(t.Rows[1][1]) });
            Assert.Equal(Today, t.Rows[0][2]);
            Assert.Equal("A01", t.Rows[0][3]);
            Assert.Equal(2, Grid(d).Rows.Count);
            Assert.Contains("2", ((ToolStripLabel)F(d, "tslRecordCount")).Text);
            // Saving registers the new counterparty and each typed value in its lookup list.
            Assert.True(TCustomerManage.Exists("甲公司", P) && TCustomerManage.Exists("乙公司", P));
            Assert.True(TDictionaryDataManage.ExistsKuanFangShiValue("现金") && TDictionaryDataManage.ExistsKuanJingBanRenValue("张三")
                && TDictionaryDataManage.ExistsKuanTagValue("货款") && TDictionaryDataManage.ExistsKuanFenLeiValue("经营"));
        }

        [Fact]
        public void EditKeepsTheSignAndDeleteAsksFirst()
        {
            AddRow("C1", Today, "甲公司", 100m);
            AddRow("C2", Today, "乙公司", -30m);
            frmDaily d = OpenDaily();
            DataGridView g = Grid(d);
            g.CurrentCell = g.Rows[Array.IndexOf(Column(g, 0), "C2")].Cells[0];
            bool paymentShown = false;
            Run(() => Click(d, "btnEdit"), ("frmDailyAdd", f =>
            {
                // Editing a payment opens with the payment option checked and the add-and-continue
                // button hidden.
                paymentShown = ((RadioButton)F(f, "rbtXiaoFei")).Checked && !((Button)F(f, "btnaddandcancel")).Visible;
                ((NumericUpDown)F(f, "nZong")).Value = 45;
                ((ComboBox)F(f, "cmbCustomer")).Text = "丙公司";
                Click(f, "btnOk");
            }));
            Assert.True(paymentShown);
            DataRow c2 = Db("select yName, yZong from daily_data where ycode='C2'").Rows[0];
            Assert.Equal("丙公司", c2[0]);
            // The new amount of 45 is stored as -45, because the row's payment sign is kept.
            Assert.Equal(-45m, Convert.ToDecimal(c2[1]));

            g.CurrentCell = g.Rows[Array.IndexOf(Column(g, 0), "C1")].Cells[0];
            // Answering No leaves both rows in place; Yes deletes the selected C1.
            Run(() => Click(d, "btnDelete"), Box("frmShowYesNo", DialogResult.No));
            Assert.Equal(2, g.Rows.Count);
            Run(() => Click(d, "btnDelete"), Box("frmShowYesNo", DialogResult.Yes));
            Assert.Equal(new[] { "C2" }, Column(g, 0));
            Assert.Equal("1", Db("select count(*) from daily_data").Rows[0][0].ToString());
        }

        [Fact]
        public void MonthEndGuardsStopAddAndEditOfClosedMonths()
        {
            DateTime start = DateTime.Now.AddMonths(-2);
            // The project starts two months back and its first month is never closed, so adding
            // today is refused with the previous-month message.
            TProject.UpdateProjectStartDate(start.ToString("yyyy-MM-dd"), P);
            AddRow("C1", start.ToString("yyyy-MM-dd"), "甲公司", 10m, start.ToString("yyyy-MM-dd") + " 08:00:00");
            frmDaily d = OpenDaily();
            Run(() => Click(d, "btnAdd"), Box());
            Assert.Contains("上月尚未结存", seen[0]);

            // A zero-amount close of last month, with the earlier month still unclosed. After it,
            // edit and delete of the seeded row are each refused with the month-closed message.
            Jieyu.Add(new Jieyu { month = int.Parse(DateTime.Now.AddMonths(-1).ToString("yyyyMM")), updatedate = Today, updateuser = "admin", projectcode = P });
            Run(() => Click(d, "btnEdit"), Box());
            Run(() => Click(d, "btnDelete"), Box());
            Assert.All(seen.Skip(1), m => Assert.Contains("该月份已经结存", m));
            Assert.Equal(3, seen.Count);
            // None of the three refused actions changed the table.
            Assert.Equal("1", Db("select count(*) from daily_data").Rows[0][0].ToString());
        }

        [Fact]
        public void PagesOfThirty()
        {
            // A recursive query inserts 65 rows, C001 to C065, all dated today.
            TDBManager.ExeSQL("insert into daily_data(ycode, yDate, yName, yZong, ProjectCode, CreateDate) with recursive n(i) as (select 1 union all select i + 1 from n where i < 65) "
                + "select printf('C%03d', i), '" + Today + "', '对象' || i, i, '" + P + "', '" + Today + " 08:00:00' from n");
            frmDaily d = OpenDaily();
            List<string> codes = new List<string>();
            Func<string> page = () =>
            {
                codes.AddRange(Column(Grid(d), 0));
                return ((ToolStripTextBox)F(d, "tstCurrentPage")).Text + "/" + ((ToolStripTextBox)F(d, "tstPageCount")).Text + ":" + Grid(d).Rows.Count;
            };
            // 65 rows at 30 per page give 30 + 30 + 5 rows, which is 3 pages. Each step is read as
            // current/pages:rows.
            Assert.Equal("1/3:30", page());
            Assert.Contains("65", ((ToolStripLabel)F(d, "tslRecordCount")).Text);
            Click(d, "tsbNextPage");
            Assert.Equal("2/3:30", page());
            Click(d, "tsbLastPage");
            Assert.Equal("3/3:5", page());
            // The three pages together show all 65 codes, each once.
            Assert.Equal(65, codes.Distinct().Count());
            Click(d, "tsbNextPage");
            // Next on the last page stays on page 3.
            Assert.Equal("3/3:5", page());
            Click(d, "tsbPrevPage");
            Assert.Equal("2/3:30", page());
            Click(d, "tsbFirstPage");
            Assert.Equal("1/3:30", page());
            ((ToolStripTextBox)F(d, "tstGoToPage")).Text = "3";
            Click(d, "tsbGoTo");
            Assert.Equal("3/3:5", page());
            Click(d, "btnColumnMode");
            // Each press moves the grid's column sizing to the next mode. Two presses give `Fill`,
            // and a third gives `DisplayedCells`.
            Click(d, "btnColumnMode");
            Assert.Equal(DataGridViewAutoSizeColumnsMode.Fill, Grid(d).AutoSizeColumnsMode);
            Click(d, "btnColumnMode");
            Assert.Equal(DataGridViewAutoSizeColumnsMode.DisplayedCells, Grid(d).AutoSizeColumnsMode);
        }

        [Fact]
        public void SearchByBusinessDateEntryDateAndName()
        {
            AddRow("C1", "2024-03-05", "张三", 10m, "2024-04-01 10:00:00");
            AddRow("C2", "2024-03-20", "李四", -20m, "2024-03-20 09:00:00");
            AddRow("C3", "2024-05-01", "张三丰", 30m, "2024-05-01 08:00:00");
            frmDaily d = OpenDaily();
            ((DateTimePicker)F(d, "dtpStart")).Value = new DateTime(2024, 3, 1);
            ((DateTimePicker)F(d, "dtpEnd")).Value = new DateTime(2024, 3, 31);
            Click(d, "btnSearchDate");
            // The date search filters on the business date, as in the model test with the same
            // rows.
            Assert.Equal(new[] { "C1", "C2" }, Column(Grid(d), 0).OrderBy(c => c));
            ((CheckBox)F(d, "chkOption")).Checked = true;
            Click(d, "btnSearchDate");
            // Ticking the option switches to the entry date, so C1, entered in April, drops out.
            Assert.Equal(new[] { "C2" }, Column(Grid(d), 0));

            ((CheckBox)F(d, "chkOption")).Checked = false;
            ((DateTimePicker)F(d, "dtpEnd")).Value = new DateTime(2024, 12, 31);
            ((TextBox)F(d, "txtName")).Text = "张三";
            Click(d, "btnSearchName");
            // The name search is a substring match within 2024-03-01 to 2024-12-31, so it finds 张三
            // and 张三丰.
            Assert.Equal(new[] { "C1", "C3" }, Column(Grid(d), 0).OrderBy(c => c));
            ((TextBox)F(d, "txtName")).Text = "";
            // An empty keyword only shows a prompt; no search is run.
            Run(() => Click(d, "btnSearchName"), Box());
            Assert.Contains("请输入关键词", seen[0]);
            Click(d, "btnRefresh");
            Assert.Equal(3, Grid(d).Rows.Count);
        }

        [Fact]
        public void ExportTheRangeAndTheNameToCsv()
        {
            AddRow("C1", "2024-03-05", "张三", 10m);
            AddRow("C2", "2024-03-20", "张三丰", -20.5m);
            AddRow("C3", "2024-06-01", "李四", 30m);
            frmDaily d = OpenDaily();
            ((DateTimePicker)F(d, "dtpStart")).Value = new DateTime(2024, 3, 1);
            ((DateTimePicker)F(d, "dtpEnd")).Value = new DateTime(2024, 3, 31);
            // A unique temporary folder, removed with its files in `finally` even if an assertion
            // fails.
            string dir = Path.Combine(Path.GetTempPath(), "ledger" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string range = Path.Combine(dir, "range.csv"), name = Path.Combine(dir, "name.csv");
                Run(() => Click(d, "btnExportDate"), SaveAs(range));
                string[] lines = File.ReadAllLines(range);
                // Two lines come before the data rows. The two March rows follow, C2 before C1,
                // each as quoted date, name and amount; C3 in June is left out.
                Assert.Equal(4, lines.Length);
                Assert.Equal("\"2024-03-20\",\"张三丰\",\"-20.5\"", lines[2]);
                Assert.Equal("\"2024-03-05\",\"张三\",\"10\"", lines[3]);

                ((TextBox)F(d, "txtName")).Text = "张三";
                ((CheckBox)F(d, "chkNameOption")).Checked = true;
                Run(() => Click(d, "btnExportName"), SaveAs(name));
                // With the name option ticked, 张三丰 is not exported with 张三.
                Assert.Equal(new[] { "\"2024-03-05\",\"张三\",\"10\"" }, File.ReadAllLines(name).Skip(2));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void PrintAReceiptAndAList()
        {
            AddRow("C1", Today, "甲公司", -1234.5m);
            AddRow("C2", Today, "乙公司", 20m);
            frmDaily d = OpenDaily();
            DataGridView g = Grid(d);
            g.CurrentCell = g.Rows[Array.IndexOf(Column(g, 0), "C1")].Cells[0];
            Click(d, "btnPrint");
            string receipt = ReportText();
            // A payment prints as 付款单, with its absolute amount to two decimals and in Chinese
            // capital numerals. It also carries the account name, handler, method, memo, tag,
            // category and project name.
            foreach (string v in new[] { "付款单", "C1", Today, "甲公司", "1234.50", "壹仟贰佰叁拾肆元伍角", "现金账", "张三", "现金", "备注C1", "货款", "经营", "默认项目" })
                Assert.Contains(v, receipt);

            ((DateTimePicker)F(d, "dtpStart")).Value = DateTime.Now.AddDays(-1);
            Click(d, "btnPrintDate");
            string list = ReportText();
            Assert.Contains("账目明细清单", list);
            Assert.Contains("DataSet1", list);
            // The list report's text holds tab-separated date, name and signed amount per row.
            Assert.Contains(Today + "\t甲公司\t-1234.5", list);
            Assert.Contains(Today + "\t乙公司\t20", list);

            ((TextBox)F(d, "txtName")).Text = "乙";
            Click(d, "btnPrintName");
            Assert.DoesNotContain("甲公司", ReportText());
            // No message box appeared during any of the prints.
            Assert.Empty(seen);
        }

        [Fact]
        public void DailySearchListsFindsAddsAndViewsLikeTheLedger()
        {
            AddRow("C1", Today, "张三", 10m);
            AddRow("C2", Today, "李四", -20m);
            frmDailySearch s = new frmDailySearch { ShowInTaskbar = false };
            s.SetProjectInfo(project);
            s.SetUserInfo(user);
            s.Show();
            DataGridView g = Grid(s, "dailyDataGridView");
            // The search window is shown as its own top-level form; the watcher leaves it alone
            // because its type name is not queued.
            Assert.Equal(new[] { "C1", "C2" }, Column(g, 0).OrderBy(c => c));
            ((ToolStripTextBox)F(s, "searchTextBox")).Text = "李";
            Click(s, "searchButton");
            Assert.Equal(new[] { "C2" }, Column(g, 0));
            Click(s, "dateSearchButton");
            Assert.Equal(2, g.Rows.Count);

            Run(() => Click(s, "addButton"), Fill("王五", 7, true));
            DataRow added = Db("select ProjectCode, yZong from daily_data where yName='王五'").Rows[0];
            // A row added from the search window is saved under the window's project with a
            // positive receipt amount.
            Assert.Equal(P, added[0]);
            Assert.Equal(7m, Convert.ToDecimal(added[1]));
            Assert.Equal(3, g.Rows.Count);

            g.CurrentCell = g.Rows[Array.IndexOf(Column(g, 0), "C2")].Cells[0];
            Click(s, "viewButton");
            string receipt = ReportText();
            // A payment viewed here prints as 账目支出 with the amount 20.00 and 贰拾元整.
            foreach (string v in new[] { "账目支出", "C2", "李四", "20.00", "贰拾元整" })
                Assert.Contains(v, receipt);
            Assert.Empty(seen);
        }
    }
}
