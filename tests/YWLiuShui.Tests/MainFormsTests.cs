/*
 * Drives the forms the main window opens by writing to their private controls through reflection
 * and clicking their buttons, then checks both their grids and the database. The forms covered are
 * users, accounts, project settings, counterparties, month closing, backup and password change.
 * Each form is opened through Open, which hands it project P and user U before showing it. A modal
 * dialog raised by a click is answered by a handler queued on a Dialogs instance with Then before
 * that click, and the recorded dialog texts are read back from Texts. xUnit builds a new instance
 * per test, so the constructor's TestDb.Fresh runs before each one.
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
    /// <summary>The forms frmMain opens from its nav buttons and settings menu, driven through their controls.</summary>
    public class MainFormsTests
    {
        /// <summary>
        /// Project code every opened form is bound to; the SQL checks filter on it as well.
        /// </summary>
        const string P = "XM0001";
        /// <summary>
        /// Signed-in user handed to every form; its code US0001 is the seeded account the user form
        /// must refuse to delete.
        /// </summary>
        static readonly TUser U = new TUser { usercode = "US0001", username = "admin" };

        public MainFormsTests() { TestDb.Fresh(); }

        /// <summary>
        /// Reads a non-public instance field by name, so names must match the forms' fields
        /// exactly; an unknown name makes GetField return null and the call throw
        /// NullReferenceException.
        /// </summary>
        static T F<T>(object o, string name) { return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }
        static void Set(Form f, string box, string text) { F<Control>(f, box).Text = text; }
        /// <summary>
        /// PerformClick does nothing unless the button can be selected, which is why Open shows
        /// every form before it is driven.
        /// </summary>
        static void Click(Form f, string button) { F<Button>(f, button).PerformClick(); }
        /// <summary>
        /// Setting DialogResult on a modal form closes it with that answer, so these serve as
        /// queued handlers for confirmations and messages.
        /// </summary>
        static void Yes(Form f) { f.DialogResult = DialogResult.Yes; }
        static void Ok(Form f) { f.DialogResult = DialogResult.OK; }
        /// <summary>
        /// First cell of the first row as text, or null when nothing matches, so a deleted row can
        /// be asserted with Assert.Null.
        /// </summary>
        static string One(string sql) { DataTable t = TDBManager.GetDataTable(sql); return t.Rows.Count == 0 ? null : t.Rows[0][0].ToString(); }
        /// <summary>
        /// frmKuanWangLai keeps its grid in dgvData and the other forms in dgvInfo; a null cell
        /// value would throw here.
        /// </summary>
        static string[] Col(Form f, int c) { return F<DataGridView>(f, f is frmKuanWangLai ? "dgvData" : "dgvInfo").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[c].Value.ToString()).ToArray(); }
        /// <summary>
        /// Moving the current cell selects the row that buttons acting on one record work on.
        /// </summary>
        static void Pick(Form f, int row) { DataGridView g = F<DataGridView>(f, "dgvInfo"); g.CurrentCell = g.Rows[row].Cells[0]; }

        /// <summary>Opens a form as frmMain does: Set*, then embedded in a tab page (TopLevel false), or shown on its own.</summary>
        static T Open<T>(T f, bool embedded = false) where T : Form
        {
            // Both setters run through reflection so Open works for any form that declares them,
            // and before Show so anything the form's Load event reads is already set; a form
            // lacking either method throws here.
            f.GetType().GetMethod("SetProjectInfo").Invoke(f, new object[] { new TProjectManage().GetProject(P) });
            f.GetType().GetMethod("SetUserInfo").Invoke(f, new object[] { U });
            if (embedded)
            {
                // A plain host form with one tab page gives the embedded form a parent, as the
                // main window's tabs do.
                var host = new Form();
                var tab = new TabControl { Dock = DockStyle.Fill };
                tab.TabPages.Add(new TabPage("tab"));
                host.Controls.Add(tab);
                host.Show();
                // Disposing the form also disposes its host, so the test's using block cleans up
                // both.
                f.Disposed += (s, e) => host.Dispose();
                f.FormBorderStyle = FormBorderStyle.None;
                // TopLevel must be false before Parent is set; giving a top-level form a parent
                // control throws.
                f.TopLevel = false;
                f.Show();
                f.Dock = DockStyle.Fill;
                f.Parent = tab.SelectedTab;
            }
            else
                f.Show();
            // Processes queued window messages so work posted while showing finishes before the
            // test reads controls.
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// Handler for the user edit dialog: a null name leaves the name box as the dialog filled
        /// it, and the password goes into both password boxes before Save.
        /// </summary>
        static Action<Form> UserAdd(string name, string psw)
        {
            return d => { if (name != null) Set(d, "txtUserName", name); Set(d, "txtPassword", psw); Set(d, "txtPasswordConfirm", psw); Click(d, "btnSave"); };
        }

        /// <summary>
        /// Only the out flag UserLogin sets is reported; its return value is ignored.
        /// </summary>
        static bool Login(string name, string psw) { new TUserManage().UserLogin(name, psw, out bool ok); return ok; }

        [Fact]
        public void UsersAreAddedListedSearchedEditedDeletedAndTheLimitRefusesOneMore()
        {
            using (var d = new Dialogs())
            using (var f = Open(new frmUser(), embedded: true))
            {
                Assert.Equal(new[] { "admin" }, Col(f, 1));
                // No row has been picked, so Edit acts on the grid's current row, admin, changing
                // only the password.
                d.Then(UserAdd(null, "new123"));
                Click(f, "btnEdit");
                Assert.True(Login("admin", "new123"));
                Assert.Equal(new[] { "管理员" }, Col(f, 2));
                d.Then(UserAdd("zhang", "abc123"));
                Click(f, "btnAdd");
                Assert.Equal(new[] { "admin", "zhang" }, Col(f, 1));
                Assert.True(Login("zhang", "abc123"));

                // The search leaves zhang as the only row, so the following Edit and Delete act on
                // it.
                Set(f, "txtSearch", "zh");
                Click(f, "btnSearch");
                Assert.Equal(new[] { "zhang" }, Col(f, 1));

                d.Then(UserAdd(null, "xyz789"));
                Click(f, "btnEdit");
                Assert.True(Login("zhang", "xyz789"));

                d.Then(Yes);
                Click(f, "btnDel");
                // The grid still shows the search result, so deleting zhang leaves it empty.
                Assert.Empty(Col(f, 1));
                Assert.Null(One("select usercode from users where username='zhang'"));

                // Refresh brings admin back as the current row, and deleting the signed-in user
                // must be refused.
                Click(f, "btnRef");
                d.Then(Ok);
                Click(f, "btnDel");
                Assert.Contains("不能删除当前登录的用户", d.Texts.Last());

                // Adds TConst.UserNum users coded from US102 up; for example, a limit of 5 gives
                // the range 2..6, codes US102 to US106, so with admin the table holds one more
                // than the limit.
                TDBManager.ExeSQL("insert into users(usercode, username) values " + string.Join(",", Enumerable.Range(2, TConst.UserNum).Select(i => "('US" + (100 + i) + "', 'u" + i + "')")));
                d.Then(Ok);
                Click(f, "btnAdd");
                // The refusal text must come from frmShowMsg and name the limit, and the count
                // proves no user was added.
                Assert.StartsWith("frmShowMsg", d.Texts.Last());
                Assert.Contains("最多" + TConst.UserNum + "个用户", d.Texts.Last());
                Assert.Equal((TConst.UserNum + 1).ToString(), One("select count(*) from users"));
            }
        }

        [Fact]
        public void AnAccountIsAddedAndItsDetailShowsAndSumsItsLedgerRows()
        {
            using (var d = new Dialogs())
            using (var f = Open(new frmAccount()))
            {
                Set(f, "txtName", "现金");
                Set(f, "txtAccount", "100");
                Set(f, "txtMemo", "备");
                Click(f, "btnAdd");
                // The first account code generated is ZH1001.
                Assert.Equal(new[] { "ZH1001" }, Col(f, 0));
                Assert.Equal("100", One("select dAccount from TAccount where dName='现金' and ProjectCode='" + P + "'"));
                Set(f, "txtName", "现金");
                d.Then(Ok);
                Click(f, "btnAdd");
                Assert.Contains("已存在", d.Texts.Last());

                // Each string closes the ycode quote itself and supplies the date and amount,
                // giving three ledger rows on ZH1001: two in May and one in June.
                foreach (var r in new[] { "a', '2024-05-02', 50", "b', '2024-05-20', -20", "c', '2024-06-01', 7" })
                    TDBManager.ExeSQL("insert into daily_data(ycode, yDate, yZong, ProjectCode, AccountNo, yName, CreateDate) values ('" + r + ", '" + P + "', 'ZH1001', '甲', '2024-05-01 08:00:00')");
                // The range covers May only, so the June row drops out and the expected total is
                // 50 + (-20) = 30.
                F<DateTimePicker>(f, "dtpFrom").Value = new DateTime(2024, 5, 1);
                F<DateTimePicker>(f, "dtpTo").Value = new DateTime(2024, 5, 31);
                Pick(f, 0);
                string[][] detail = null;
                // The handler copies every cell of the detail grid and then closes the view so the
                // click can return.
                d.Then(v =>
                {
                    Assert.IsType<frmAccountDetailView>(v);
                    detail = F<DataGridView>(v, "dgv").Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value.ToString()).ToArray()).ToArray();
                    v.Close();
                });
                Click(f, "btnDetail");
                // The two May rows come in date order, followed by a total row whose fourth cell
                // holds 30.
                Assert.Equal(new[] { "2024-05-02", "2024-05-20", "合计" }, detail.Select(r => r[0]));
                Assert.Equal(30m, decimal.Parse(detail[2][3]));

                // Ledger rows use the account, so delete is refused and the account stays.
                d.Then(Ok);
                Click(f, "btnDel");
                Assert.Contains("已被使用", d.Texts.Last());
                Assert.Equal("1", One("select count(*) from TAccount"));
            }
        }

        [Fact]
        public void TheProjectAsksForItsStartDateThenSavesNameAndOpeningBalance()
        {
            using (var d = new Dialogs())
            {
                // Queued before Open because the start date prompt appears while the form opens;
                // clicking OK keeps the default, which the form then shows as today.
                d.Then(x => { Assert.IsType<frmSetProjectStartDate>(x); Click(x, "btnOk"); });
                using (var f = Open(new frmProject(), embedded: true))
                {
                    Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), F<Control>(f, "txtStartDate").Text);
                    Set(f, "txtName", "一号工程");
                    Set(f, "txtJieYu", "1234.5");
                    // Ok answers the message shown after saving.
                    d.Then(Ok);
                    Click(f, "btnSave");
                    TProject p = new TProjectManage().GetProject(P);
                    Assert.Equal("一号工程", p.ProjectName);
                    Assert.Equal(1234.5m, p.shangqijieyu);
                }
            }
        }

        [Fact]
        public void ACounterpartyIsAddedRefusedTwiceAndDeleted()
        {
            using (var d = new Dialogs())
            using (var f = Open(new frmKuanWangLai()))
            {
                // This form names its controls TName, UAdd and UDelete.
                Set(f, "TName", "甲公司");
                Click(f, "UAdd");
                Assert.Equal(new[] { "甲公司" }, Col(f, 1));
                Set(f, "TName", "甲公司");
                d.Then(Ok);
                Click(f, "UAdd");
                Assert.Contains("已存在", d.Texts.Last());
                // With no row picked, delete acts on the grid's only row once Yes confirms.
                d.Then(Yes);
                Click(f, "UDelete");
                Assert.Empty(Col(f, 1));
            }
        }

        [Fact]
        public void TheLatestMonthClosedByFrmJieCunIsUndone()
        {
            // Moving the start date back two months leaves two whole months to close.
            TProject.UpdateProjectStartDate(DateTime.Today.AddMonths(-2).ToString("yyyy-MM-dd"), P);
            // Month keys in yyyyMM form, older first.
            string m2 = DateTime.Today.AddMonths(-2).ToString("yyyyMM"), m1 = DateTime.Today.AddMonths(-1).ToString("yyyyMM");
            using (var d = new Dialogs())
            {
                d.Then(Ok);
                // Closing through frmJieCun leaves no closing pending.
                Click(Open(new frmJieCun()), "btnOk");
                Assert.False(TDBDateTimeUtil.isNeedJieYu(P));
                using (var f = Open(new frmMonthJieCunView()))
                {
                    Assert.Equal(new[] { m2, m1 }, Col(f, 0));
                    d.Then(Yes);
                    // Undo removes only the latest month, whose key the last dialog text must
                    // contain, and closing becomes pending again.
                    Click(f, "btnUndo");
                    Assert.Contains(m1, d.Texts.Last());
                    Assert.Equal(new[] { m2 }, Col(f, 0));
                    Assert.True(TDBDateTimeUtil.isNeedJieYu(P));
                }
            }
        }

        [Fact]
        public void TheDatabaseIsBackedUpIntoTheChosenFolder()
        {
            // A fresh temporary folder, so Single finds just the new backup.
            string dir = Path.Combine(Path.GetTempPath(), "ywbackup" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            using (var d = new Dialogs())
            {
                // The first handler receives frmBackup itself, fills its path and clicks OK; the
                // second answers the message that follows.
                d.Then(x => { Set(x, "txtPath", dir); Click(x, "btnOk"); }).Then(Ok);
                Assert.Equal(DialogResult.OK, new frmBackup().ShowDialog());
            }
            string file = Directory.GetFiles(dir).Single();
            // The name must be the program name followed by 14 digits and the .fdb extension.
            Assert.Matches(TConst.ProgramName + @"\d{14}\.fdb$", file);
            // The backup must have the same size as the database file.
            Assert.Equal(new FileInfo(TConst.DBPath).Length, new FileInfo(file).Length);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void APasswordIsChangedOnlyWithTheRightOldOneAndTheNewOneLogsIn()
        {
            // The stored admin record, not U, is passed to SetInfo.
            TUser admin = new TUserManage().GetUserInfo("US0001");
            using (var d = new Dialogs())
            {
                var f = new frmUserPswChange();
                f.SetUserInfo(admin);
                f.SetProjectInfo(new TProjectManage().GetProject(P));
                f.SetInfo(admin);
                // A wrong old password is tried first, then the right one; the two Ok handlers
                // answer the error and the success message in turn.
                d.Then(x =>
                {
                    Set(x, "txtOldPassword", "wrong1"); Set(x, "txtPassword", "new123"); Set(x, "txtPasswordConfirm", "new123");
                    Click(x, "btnOk");
                    Set(x, "txtOldPassword", "admin123");
                    Click(x, "btnOk");
                }).Then(Ok).Then(Ok);
                Assert.Equal(DialogResult.OK, f.ShowDialog());
                // Texts[0] is the password form itself, so index 1 is the first message, the
                // wrong-password error.
                Assert.Contains("原密码错误", d.Texts[1]);
            }
            // After the change only the new password logs in.
            Assert.False(Login("admin", "admin123"));
            Assert.True(Login("admin", "new123"));
        }
    }
}
