/*
 * Turns the yes/no/cancel message form into a one-button notice: No and Cancel are hidden, Yes
 * becomes the OK button, and both clicking it and closing the form give OK, with the info icon and
 * the asterisk sound.
 */
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using com.YW.Properties;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 提示信息显示（只有“确定”按钮，返回 DialogResult.OK）
    /// </summary>
    public class frmShowMsg : frmShowYesNoCancel
    {
        public frmShowMsg()
        {
            this.btnNo.Visible = false;
            this.btnCancel.Visible = false;
            this.btnYes.Name = "btnOK";
            this.btnYes.Text = "确 定";
            this.btnYes.Location = new Point(148, 150);
            // Esc presses OK, the only visible button.
            this.CancelButton = this.btnYes;
            this.picIcon.Image = Resources.info;
            this.yesResult = DialogResult.OK;
            this.closeResult = DialogResult.OK;
            this.sound = SystemSounds.Asterisk;
            this.Name = "frmShowMsg";
        }
    }
}
