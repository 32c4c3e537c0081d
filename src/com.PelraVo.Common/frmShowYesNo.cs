/*
 * Turns the yes/no/cancel form into a two-button question by hiding Cancel and moving Yes and No
 * into its place. Esc presses No, and closing the window also gives No.
 */
using System.Drawing;
using System.Windows.Forms;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 询问选择（“是”“否”两个按钮，返回 DialogResult.Yes 或 DialogResult.No）
    /// </summary>
    public class frmShowYesNo : frmShowYesNoCancel
    {
        public frmShowYesNo()
        {
            this.btnCancel.Visible = false;
            this.btnYes.Location = new Point(104, 150);
            this.btnNo.Location = new Point(193, 150);
            this.CancelButton = this.btnNo;
            this.closeResult = DialogResult.No;
            this.Name = "frmShowYesNo";
        }
    }
}
