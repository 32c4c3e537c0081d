/*
 * Checks the message-box helpers, the loading screen and the tab-name lookup on their own, without
 * a database. Each message-box answer is registered with Ui.Click before the blocking call,
 * because the timer acts inside the box's modal loop.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using com.PelraVo.Common;
using Xunit;

namespace YWLiuShui.Tests
{
    public class UiFoundationTests
    {
        [Fact]
        public void MessageBoxesReturnWhatTheirButtonsMean()
        {
            // Yes and No buttons map to DialogResult.Yes and No; the three-button box also returns
            // Cancel.
            Ui.Click<frmShowYesNo>("btnYes");
            Assert.Equal(DialogResult.Yes, TMsgBox.showAskTip("继续?"));
            Ui.Click<frmShowYesNo>("btnNo");
            Assert.Equal(DialogResult.No, TMsgBox.showAskTip("继续?"));
            Ui.Click<frmShowYesNoCancel>("btnYes");
            Assert.Equal(DialogResult.Yes, TMsgBox.showAskYesNoCancelTip("退出?"));
            Ui.Click<frmShowYesNoCancel>("btnNo");
            Assert.Equal(DialogResult.No, TMsgBox.showAskYesNoCancelTip("退出?"));
            Ui.Click<frmShowYesNoCancel>("btnCancel");
            Assert.Equal(DialogResult.Cancel, TMsgBox.showAskYesNoCancelTip("退出?"));
            Ui.Click<frmShowMsg>("btnOK");
            TMsgBox.showMsg("完成");
        }

        [Fact]
        public void LoadingScreenIsClosedWhetherClosedAtOnceOrLater()
        {
            // Closing at once and closing after 400 ms must both leave no frmSplash open; the
            // final sleep gives the second close time to finish.
            TLoadingHelper.ShowLoadingScreen();
            TLoadingHelper.CloseForm();
            TLoadingHelper.ShowLoadingScreen();
            Thread.Sleep(400);
            TLoadingHelper.CloseForm();
            Thread.Sleep(300);
            Assert.Empty(Application.OpenForms.OfType<frmSplash>());
        }

        [Fact]
        public void TabNameLookupSelectsTheExistingTab()
        {
            var tabs = new YWControl.TabControlExt();
            tabs.TabPages.Add(new TabPage("开始"));
            tabs.TabPages.Add(new TabPage("客户"));
            tabs.SelectedIndex = 0;
            // The lookup both reports a match and selects that tab, moving SelectedIndex from 0 to
            // 1; an absent name returns false.
            Assert.True(TFormUtil.isTabNameExists(tabs, "客户"));
            Assert.Equal(1, tabs.SelectedIndex);
            Assert.False(TFormUtil.isTabNameExists(tabs, "用户管理"));
        }
    }
}
