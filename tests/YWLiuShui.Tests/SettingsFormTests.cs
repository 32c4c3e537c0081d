/*
 * Drives the settings, about, user-add, month-end closing and start-date forms through their
 * private controls, and checks what they write to the config file and the database. Each test
 * starts from a fresh database and a deleted config file. The cached TConfigFile instance is also
 * cleared by reflection, and Dispose repeats that reset. C reads a control from its private field.
 * Run executes a job while a 50 ms timer answers every modal dialog it opens, and returns the
 * dialog type names so tests can assert which message or error box appeared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using com.PelraVo.Security;
using com.YW.Forms;
using com.YW.Models;
using Xunit;

namespace YWLiuShui.Tests
{
    public class SettingsFormTests : IDisposable
    {
        /// <summary>
        /// Seeded project code; Project loads it and the closing tests' SQL filters on it.
        /// </summary>
        const string P = "XM0001";
        /// <summary>
        /// Config file path built from TSystemInfo.getCurrentDirWithout and TConst.configFileName;
        /// NewConfig deletes it so each test begins as a start with no saved settings.
        /// </summary>
        static readonly string ConfigPath = Path.Combine(TSystemInfo.getCurrentDirWithout(), TConst.configFileName);

        /// <summary>
        /// xUnit builds a new instance for every fact, so each test gets its own fresh database and
        /// no config file.
        /// </summary>
        public SettingsFormTests() { TestDb.Fresh(); NewConfig(); }

        /// <summary>
        /// Resets the config again so settings one test saves do not reach tests that run later.
        /// </summary>
        public void Dispose() { NewConfig(); }

        // A program start with no config file: the next TConfigFile.Instance reads the file again.
        static void NewConfig()
        {
            File.Delete(ConfigPath);
            // Without clearing the static cache, TConfigFile.Instance would keep returning the
            // object loaded by an earlier test even though its file is gone.
            typeof(TConfigFile).GetField("_config", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        /// <summary>
        /// GetField returns null for a wrong name, so a misspelt control name fails here with
        /// NullReferenceException rather than with a clear assertion.
        /// </summary>
        static T C<T>(Form f, string name) => (T)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);

        // Runs a job, answering every modal dialog it opens with `answer`; returns the dialogs' type names.
        static List<string> Run(Action job, DialogResult answer = DialogResult.OK)
        {
            List<string> seen = new List<string>();
            // The WinForms timer ticks on the UI thread only while a message loop runs, which the
            // modal loop of any dialog opened inside job provides; disposing it afterwards stops
            // it answering later dialogs.
            using (Timer t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    // Only dialogs whose DialogResult is still None are taken, so a dialog already
                    // answered but not yet closed is not counted twice.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.DialogResult == DialogResult.None).ToList())
                    {
                        seen.Add(f.GetType().Name);
                        // Setting DialogResult on a modal form ends its ShowDialog call, which
                        // lets job continue.
                        f.DialogResult = answer;
                    }
                };
                t.Start();
                job();
            }
            return seen;
        }

        static List<string> Click(Form f, string button, DialogResult answer = DialogResult.OK) => Run(() => C<Button>(f, button).PerformClick(), answer);

        /// <summary>
        /// Show is modeless, so Run returns at once; the assertion fails if showing the form raised
        /// any dialog.
        /// </summary>
        static Form Open(Form f) { Assert.Empty(Run(f.Show)); return f; }

        /// <summary>
        /// Seeded administrator used as the current user; the tests expect its name "admin" in the
        /// update-user columns it writes.
        /// </summary>
        static TUser Admin => new TUserManage().GetUserInfo("US0001");

        /// <summary>
        /// Read from the database on every access, so it reflects start dates and balances changed
        /// earlier in the same test.
        /// </summary>
        static TProject Project => new TProjectManage().GetProject(P);

        [Fact]
        public void SettingsSavedToANewConfigFileAndReadBack()
        {
            Form f = Open(new frmSysSet());
            // With no config file the grid colour box holds SystemColors.ControlDark as a decimal
            // ARGB string.
            Assert.Equal(SystemColors.ControlDark.ToArgb().ToString(), C<TextBox>(f, "tbGridColor").Text);
            C<NumericUpDown>(f, "nudManagePageSize").Value = 20;
            C<CheckBox>(f, "chkBorderNone").Checked = true;
            C<CheckBox>(f, "chkDarkMode").Checked = false;
            C<CheckBox>(f, "chkDisplayName").Checked = false;
            // Saving shows exactly one message box and then disposes the form.
            Assert.Equal(new[] { "frmShowMsg" }, Click(f, "btnSave"));
            Assert.True(f.IsDisposed);

            // Clears the cache again so Instance reloads from the file the save just wrote, not
            // the object in memory.
            typeof(TConfigFile).GetField("_config", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            TConfigFile c = TConfigFile.Instance;
            // The display-name flag is stored as the text "否" while the border flag is a bool, and
            // SmallReport is stored encrypted and read back through TDes.DecryptString.
            Assert.Equal(new object[] { 20, true, false, "否", SystemColors.ControlDark.ToArgb().ToString(), "是" },
                new object[] { c.ManagePageSize, c.isBorderNone, c.DarkMode, c.isDisplayName, c.GridColor, TDes.DecryptString(c.SmallReport, "") });
            f = Open(new frmSysSet());
            // NumericUpDown.Value is decimal, hence 20m; the reopened form shows the saved values,
            // and the nav colour box shows the config's NavBackColor.
            Assert.Equal(new object[] { 20m, true, false, c.NavBackColor },
                new object[] { C<NumericUpDown>(f, "nudManagePageSize").Value, C<CheckBox>(f, "chkBorderNone").Checked, C<CheckBox>(f, "chkDisplayName").Checked, C<TextBox>(f, "tbNavBackColor").Text });
            f.Close();
        }

        [Fact]
        public void ColourAndPageSizeReset()
        {
            Form f = Open(new frmSysSet());
            TextBox tb = C<TextBox>(f, "tbGridColor");
            tb.Text = "-1"; tb.BackColor = Color.Red;
            C<NumericUpDown>(f, "nudManagePageSize").Value = 50;
            // Neither reset button raises a dialog; together they restore the grid colour text and
            // back colour to ControlDark and the page size from 50 to 30.
            Assert.Empty(Click(f, "btnResetGridColor"));
            Assert.Empty(Click(f, "btnResetManagePageSize"));
            Assert.Equal(SystemColors.ControlDark.ToArgb().ToString(), tb.Text);
            Assert.Equal(SystemColors.ControlDark.ToArgb(), tb.BackColor.ToArgb());
            Assert.Equal(30m, C<NumericUpDown>(f, "nudManagePageSize").Value);
            f.Close();
        }

        [Fact]
        public void AboutShowsNameVersionYearAndItsResources()
        {
            Form f = Open(new frmAboutNew());
            // The version and year labels are built from TConst.ProgramName, TConst.ProgramVersion
            // and the current year, so the test follows them without edits.
            Assert.Equal(new[] { TConst.ProgramName + "计量设备管理软件", "版本号：" + TConst.ProgramVersion, "Contoso Labs " + DateTime.Now.Year + "保留所有权利" },
                new[] { "lblProductName", "lblVersion", "lblCopyright" }.Select(n => C<Label>(f, n).Text));
            Assert.StartsWith("外协部件", C<TextBox>(f, "txtDescription").Text);
            Assert.Empty(Click(f, "btnOK"));
            Assert.True(f.IsDisposed);
        }

        /// <summary>
        /// Sets the current user and project, then the user to edit (null for a new one). It shows
        /// the form and fills the name and both password boxes with the same value.
        /// </summary>
        static frmUserAdd UserForm(TUser edit, string name, string psw)
        {
            frmUserAdd f = new frmUserAdd();
            f.SetUserInfo(Admin);
            f.SetProjectInfo(Project);
            f.SetInfo(edit);
            Open(f);
            C<TextBox>(f, "txtUserName").Text = name;
            C<TextBox>(f, "txtPassword").Text = psw;
            C<TextBox>(f, "txtPasswordConfirm").Text = psw;
            return f;
        }

        [Fact]
        public void UserAddedDuplicateRefusedAndEdited()
        {
            frmUserAdd f = UserForm(null, "张三", "abc123");
            // Only the seeded US0001 exists, so a new user gets the next code, US0002.
            Assert.Equal("US0002", C<TextBox>(f, "txtUserCode").Text);
            Assert.Empty(Click(f, "btnSave"));
            Assert.Equal(DialogResult.OK, f.DialogResult);
            f.Close();
            TUser u = new TUserManage().UserLogin("张三", "abc123", out bool ok);
            Assert.True(ok);
            Assert.Equal(Project.ProjectCode, u.ProjectCode);
            // The saved row records the logged-in admin's name as its update user.
            Assert.Equal(new[] { "US0002", "admin" }, new[] { u.usercode, new TUserManage().GetUserDataByUserName("张三").Rows[0]["userUpdateUser"].ToString() });

            f = UserForm(null, "张三", "abc123");
            // A second user with the same name is refused with a message. The form stays open with
            // DialogResult None, and the table keeps one row.
            Assert.Equal(new[] { "frmShowMsg" }, Click(f, "btnSave"));
            Assert.Equal(DialogResult.None, f.DialogResult);
            Assert.True(f.Visible);
            f.Close();
            Assert.Single(new TUserManage().GetUserDataByUserName("张三").Rows);

            // Passing the existing user puts the form in edit mode, where the name box is
            // read-only and only the password changes; afterwards the old password no longer logs
            // in.
            f = UserForm(u, "张三", "xyz789");
            Assert.True(C<TextBox>(f, "txtUserName").ReadOnly);
            Assert.Empty(Click(f, "btnSave"));
            Assert.Equal(DialogResult.OK, f.DialogResult);
            f.Close();
            Assert.NotNull(new TUserManage().UserLogin("张三", "xyz789", out ok));
            Assert.True(ok);
            Assert.Null(new TUserManage().UserLogin("张三", "abc123", out ok));
        }

        [Fact]
        public void MonthEndClosingOfTwoMonths()
        {
            // Months come from the database's own current date, so the closed months match the
            // clock the closing code uses.
            DateTime now = DateTime.Parse(TDBDateTimeUtil.GetNowDate());
            DateTime m2 = now.AddMonths(-2), m1 = now.AddMonths(-1);
            // Sets the opening balance to 100 and the start date to the first day of the month two
            // months back.
            TDBManager.ExeSQL("update tProject set shangqijieyu=100, ProjectStartDate='" + m2.ToString("yyyy-MM") + "-01' where ProjectCode='" + P + "'");
            int n = 0;
            // Each tuple holds a month, a day suffix and an amount, and n gives every row a
            // distinct ycode. The earliest month nets 50 - 20 = 30 and the next month 30; the 999
            // in the current month must not be closed.
            foreach (var r in new[] { (m2, "-01", 50m), (m2, "-28", -20m), (m1, "-15", 30m), (now, "-01", 999m) })
                TDBManager.ExeSQL("insert into daily_data(ycode, yDate, yZong, ProjectCode) values ('C" + n++ + "', '" + r.Item1.ToString("yyyy-MM") + r.Item2 + "', " + r.Item3 + ", '" + P + "')");

            frmJieCun f = new frmJieCun();
            f.SetUserInfo(Admin);
            f.SetProjectInfo(Project);
            Open(f);
            Assert.Equal(new[] { "frmShowMsg" }, Click(f, "btnOk"));
            DataTable dt = TDBManager.GetDataTable("select month, shangqijieyu, benqizong, benqijieyu, updateuser from m_jieyu order by month");
            // Traced: the first month closes at 100 + 30 = 130, and the next opens at 130 and
            // closes at 130 + 30 = 160. The current month gets no row.
            Assert.Equal(new[] { m2.ToString("yyyyMM") + " 100 30 130 admin", m1.ToString("yyyyMM") + " 130 30 160 admin" },
                dt.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray.Select(v => v is decimal d ? d.ToString("0.##") : v.ToString()))));
            // Once both past months are closed, no further closing is needed.
            Assert.False(TDBDateTimeUtil.isNeedJieYu(P));
        }

        [Fact]
        public void MonthEndClosingRefusedWithoutAStartDate()
        {
            frmJieCun f = new frmJieCun();
            f.SetUserInfo(Admin);
            f.SetProjectInfo(Project);
            Open(f);
            // The seeded project has no start date, so closing shows an error box and writes no
            // m_jieyu rows.
            Assert.Equal(new[] { "frmShowError" }, Click(f, "btnOk"));
            Assert.Empty(TDBManager.GetDataTable("select * from m_jieyu").Rows);
            f.Close();
        }

        [Fact]
        public void StartDateSetOnceThenRefused()
        {
            // Marks the project as not started so the form is allowed to set the date.
            TConfigFile.Instance.isProjectStarted = false;
            frmSetProjectStartDate f = new frmSetProjectStartDate();
            f.SetUserInfo(Admin);
            f.SetProjectInfo(Project);
            Open(f);
            Assert.Empty(Click(f, "btnOk"));
            Assert.Equal(DialogResult.OK, f.DialogResult);
            f.Close();
            // Confirming stores the database's current date as the start date and sets
            // isProjectStarted in the config.
            Assert.Equal(TDBDateTimeUtil.GetNowDate(), new TProjectManage().GetProjectStartDate(P));
            Assert.True(TConfigFile.Instance.isProjectStarted);

            // Gives every project an earlier start date, with no where clause, to simulate one
            // already set.
            TDBManager.ExeSQL("update tProject set ProjectStartDate='2020-01-01'");
            f = new frmSetProjectStartDate();
            f.SetUserInfo(Admin);
            f.SetProjectInfo(Project);
            Open(f);
            // With a start date present, OK only shows a message; DialogResult stays None and the
            // stored date is unchanged.
            Assert.Equal(new[] { "frmShowMsg" }, Click(f, "btnOk"));
            Assert.Equal(DialogResult.None, f.DialogResult);
            f.Close();
            Assert.Equal("2020-01-01", new TProjectManage().GetProjectStartDate(P));
        }
    }
}
