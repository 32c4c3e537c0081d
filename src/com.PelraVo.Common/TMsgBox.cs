/*
 * Static helpers that show the program's standard message, warning, error and question dialogs.
 * Each method removes every newline, carriage return and tab from the text, passes the text and
 * TConst.ProgramName to one of the frmShow forms, and shows that form modally without a taskbar
 * entry. The two question methods return the DialogResult the form closes with.
 */
using System.Windows.Forms;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 统一显示对话框类
    /// </summary>
    /// <remarks>
    /// 为了统一全局样式，所有的框都要调用样式来实现对话框，如果有特殊情况可以没有样式来调用
    /// </remarks>
    public class TMsgBox
    {
        /// <summary>
        /// 显示消息对话框
        /// </summary>
        /// <param name="msg">需要显示的消息</param>
        public static void showMsg(string msg)
        {
            // Characters are deleted, not replaced with spaces, so Line1 followed by CR LF and
            // Line2 becomes Line1Line2; a null msg throws here, before any form is created.
            msg = msg.Replace("\n", "");
            msg = msg.Replace("\r", "");
            msg = msg.Replace("\t", "");
            // ShowInTaskbar set to false keeps the modal box from adding its own taskbar button.
            frmShowMsg dlg = new frmShowMsg() { ShowInTaskbar = false };
            dlg.SetInfo(msg, TConst.ProgramName);
            dlg.ShowDialog();
        }

        /// <summary>
        /// 显示警告对话框
        /// </summary>
        /// <param name="msg">需要显示的警告</param>
        public static void showWarning(string msg)
        {
            msg = msg.Replace("\n", "");
            msg = msg.Replace("\r", "");
            msg = msg.Replace("\t", "");
            frmShowWaring dlg = new frmShowWaring() { ShowInTaskbar = false };
            dlg.SetInfo(msg, TConst.ProgramName);
            dlg.ShowDialog();
        }

        /// <summary>
        /// 显示错误对话框
        /// </summary>
        /// <param name="msg">需要显示的错误</param>
        public static void showError(string msg)
        {
            msg = msg.Replace("\n", "");
            msg = msg.Replace("\r", "");
            msg = msg.Replace("\t", "");
            frmShowError dlg = new frmShowError() { ShowInTaskbar = false };
            dlg.SetInfo(msg, TConst.ProgramName);
            dlg.ShowDialog();
        }

        /// <summary>
        /// 显示提示选择对话框
        /// </summary>
        /// <param name="msg">需要显示的提示</param>
        /// <returns></returns>
        public static DialogResult showAskTip(string msg)
        {
            msg = msg.Replace("\n", "");
            msg = msg.Replace("\r", "");
            msg = msg.Replace("\t", "");
            frmShowYesNo dlg = new frmShowYesNo() { ShowInTaskbar = false };
            dlg.SetInfo(msg, TConst.ProgramName);
            // Returns whatever DialogResult the form sets when it closes, which lets callers
            // branch on the user's choice.
            return dlg.ShowDialog();
        }

        /// <summary>
        /// 显示提示选择对话框
        /// </summary>
        /// <param name="msg">需要显示的提示</param>
        /// <returns></returns>
        public static DialogResult showAskYesNoCancelTip(string msg)
        {
            msg = msg.Replace("\n", "");
            msg = msg.Replace("\r", "");
            msg = msg.Replace("\t", "");
            // The same steps as showAskTip, but with a form that also offers Cancel.
            frmShowYesNoCancel dlg = new frmShowYesNoCancel() { ShowInTaskbar = false };
            dlg.SetInfo(msg, TConst.ProgramName);
            return dlg.ShowDialog();
        }

    }
}
