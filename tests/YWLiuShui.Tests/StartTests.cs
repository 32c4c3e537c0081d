/*
 * Runs the program's private Main by reflection and exercises the main window's navigation. Forms
 * are answered by Ui.When timers that act once a matching form is visible. The start test makes
 * four checks: the database file is created when missing; a wrong password keeps the login form
 * open; a cancelled start-date prompt ends the run before the main window; and after one confirmed
 * prompt, later starts do not ask again. The navigation test opens frmMain directly and checks
 * each nav button and settings menu item opens its dialog or tab page.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using com.PelraVo.Common;
using com.YW;
using com.YW.Forms;
using com.YW.Models;
using YWControl;
using Xunit;

namespace YWLiuShui.Tests
{
    public class StartTests
    {
        static void RunMain()
        {
            // Invoke blocks while Main's message loops run, so every Ui.When handler must be
            // registered before this call.
            typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        static void LogIn()
        {
            // One-shot handler: the first visible login form gets the seeded admin credentials and
            // an OK click.
            Ui.When<frmLogin>(f =>
            {
                Ui.Find<TextBox>(f, "txtUserName").Text = "admin";
                Ui.Find<TextBox>(f, "txtPassword").Text = "admin123";
                Ui.Find<Button>(f, "btnOk").PerformClick();
            });
        }

        [Fact]
        public void StartMakesTheDatabaseLogsInAsksTheStartDateOnceAndShowsHome()
        {
            TestDb.Fresh();
            File.Delete(TConst.DBPath);
            string[] tabs = null;
            Ui.When<frmLogin>(f =>
            {
                Ui.Find<TextBox>(f, "txtUserName").Text = "admin";
                Ui.Find<TextBox>(f, "txtPassword").Text = "wrong";
                // The answer to the failed-login message is registered before the click, because
                // the click blocks inside that modal box.
                Ui.Click<frmShowMsg>("btnOK");
                Ui.Find<Button>(f, "btnOk").PerformClick();
                Assert.True(f.Visible);
                Ui.Find<TextBox>(f, "txtPassword").Text = "admin123";
                Ui.Find<Button>(f, "btnOk").PerformClick();
            });
            int asked = 0;
            // Cancelling the start-date prompt is expected to stop the start; asked counts every
            // prompt across all three runs.
            Timer startDate = Ui.When<frmSetProjectStartDate>(f => { asked++; Ui.Find<Button>(f, "btnCancel").PerformClick(); });
            bool shown = false;
            Timer main = Ui.When<frmMain>(f => { shown = true; f.Dispose(); });
            RunMain();
            // frmMain should never appear in this run, so its handler is stopped and shown must
            // still be false, with no start date stored.
            main.Stop();
            Assert.False(shown);
            Assert.True(string.IsNullOrEmpty(new TProjectManage().GetProjectStartDate("XM0001")));

            LogIn();
            startDate = Ui.When<frmSetProjectStartDate>(f => { asked++; Ui.Find<Button>(f, "btnOk").PerformClick(); });
            Ui.When<frmMain>(f =>
            {
                tabs = Ui.Find<TabControlExt>(f, "mainTabControl").TabPages.Cast<TabPage>().Select(t => t.Text).ToArray();
                // Closing the main window raises a yes/no/cancel box, which is answered with No
                // before the close.
                Ui.Click<frmShowYesNoCancel>("btnNo");
                f.Close();
            });
            RunMain();
            Assert.True(File.Exists(TConst.DBPath));
            // Two prompts so far: the cancelled one and the confirmed one.
            Assert.Equal(2, asked);
            Assert.Equal(new[] { "开始" }, tabs);
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), new TProjectManage().GetProjectStartDate("XM0001"));

            // Third run: the start date now exists, so this handler should never fire and asked
            // must stay 2.
            startDate = Ui.When<frmSetProjectStartDate>(f => { asked++; f.Close(); });
            LogIn();
            Ui.When<frmMain>(f => { Ui.Click<frmShowYesNoCancel>("btnNo"); f.Close(); });
            RunMain();
            startDate.Stop();
            Assert.Equal(2, asked);
        }

        /// <summary>
        /// click runs synchronously, so a modal form it opens is closed by the timer inside its own
        /// loop. DoEvents lets a modeless form be seen too, and stopping the timer keeps it from
        /// catching a later form.
        /// </summary>
        static bool Opens<T>(Action click) where T : Form
        {
            bool seen = false;
            Timer t = Ui.When<T>(f => { seen = true; f.Close(); });
            click();
            Application.DoEvents();
            t.Stop();
            return seen;
        }

        [Fact]
        public void EachNavButtonAndMenuItemOpensItsForm()
        {
            TestDb.Fresh();
            TProject.UpdateProjectStartDate(DateTime.Now.ToString("yyyy-MM-dd"), "XM0001");
            bool isOK;
            TUser admin = new TUserManage().UserLogin("admin", "admin123", out isOK);
            frmMain main = new frmMain();
            main.SetUserInfo(admin);
            main.SetProjectInfo(new TProjectManage().GetProject("XM0001"));
            main.Show();
            Application.DoEvents();
            // These nav controls and picture boxes are clicked by invoking the protected
            // Control.OnClick directly.
            MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            Action<string> nav = name => onClick.Invoke(Ui.Find<ImgWordDispV>(main, name), new object[] { EventArgs.Empty });
            ContextMenuStrip menu = (ContextMenuStrip)typeof(frmMain).GetField("settingMenuStrip", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
            Action<string> item = name => ((ToolStripMenuItem)menu.Items[name]).PerformClick();
            TabControlExt tabs = Ui.Find<TabControlExt>(main, "mainTabControl");

            // Pumps messages 20 times with 10 ms sleeps, about 200 ms, so the window width has
            // settled before it is checked.
            Action<string> pic = name => { onClick.Invoke(Ui.Find<PictureBox>(main, name), new object[] { EventArgs.Empty }); for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); } };
            pic("leftHidePic");
            // Hiding the left side shrinks the window to 90 pixels wide, and the right picture
            // restores it to 1305 with the tab control visible on the home page.
            Assert.Equal(90, main.Width);
            pic("rightHidePic");
            Assert.Equal(1305, main.Width);
            Assert.True(tabs.Visible);
            Assert.IsType<frmHome>(tabs.SelectedTab.Controls[0]);

            Assert.True(Opens<frmDailyAdd>(() => nav("workLbtn")));
            Assert.True(Opens<frmSysSet>(() => item("系统设置")));
            Assert.True(Opens<frmShowMsg>(() => item("结存")));
            Assert.True(Opens<frmBackup>(() => item("备份数据库")));
            Assert.True(Opens<frmUserPswChange>(() => item("修改密码")));
            Assert.True(Opens<frmAboutNew>(() => item("关于")));
            item("往来单位");
            Assert.Equal("往来单位", tabs.SelectedTab.Text);
            Assert.IsType<frmKuanWangLai>(tabs.SelectedTab.Controls[0]);
            // Each entry pairs a nav action with the tab text and the first control type it must
            // select; reopening the home entry shows an existing tab is selected again.
            foreach (var open in new (Action, string, Type)[] {
                (() => nav("homeLbtn"), "开始", typeof(frmHome)),
                (() => nav("browserLbtn0"), "完工报表", typeof(frmDaily)),
                (() => nav("helpLbtn"), "客户", typeof(frmCustomer)),
                (() => nav("accountLbtn"), "操作日志", typeof(frmAccount)),
                (() => nav("classLbtn"), "记账分类", typeof(frmDictionary)),
                (() => nav("browserLbtn"), "用户管理", typeof(frmUser)),
                (() => nav("settingLbtn"), "项目管理", typeof(frmProject)),
                (() => item("自动结存"), "项目月底结存", typeof(frmMonthJieCunView)),
                (() => item("人员管理"), "人员管理", typeof(frmMember)),
                (() => item("部门信息"), "部门信息", typeof(frmBumen)),
                (() => item("款项方式"), "款项方式", typeof(frmKuanType)),
                (() => item("账目检索"), "账目检索", typeof(frmDailySearch)) })
            {
                open.Item1();
                Assert.Equal(open.Item2, tabs.SelectedTab.Text);
                Assert.IsType(open.Item3, tabs.SelectedTab.Controls[0]);
            }

            TProject.UpdateProjectStartDate(DateTime.Now.AddMonths(-2).ToString("yyyy-MM-dd"), "XM0001");
            Assert.True(Opens<frmJieCun>(() => item("结存")));
            main.Dispose();
        }
    }
}
