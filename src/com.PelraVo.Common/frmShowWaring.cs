/*
 * Shows a borderless, always-on-top warning dialog with a title bar, a warning icon, a message
 * label and an OK button. Callers pass the message and caption through SetInfo before the form
 * loads, because the Load handler reads them to fit the caption within 330 pixels, size the
 * message label from its byte count and lift it higher the more lines it needs. The title panel
 * and caption label share pMoveing and pStart, so dragging either one moves the window.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Security.Cryptography;

namespace com.PelraVo.Common
{
    public partial class frmShowWaring : Form
    {
        #region 属性
        String caption = "";
        String text = "";

        TConfigFile config;  //配置文件读写
        /// <summary>
        /// Press point in the pressed control's own coordinates; each mouse move adds the offset
        /// from it to the form location.
        /// </summary>
        private Point pStart;  //鼠标按下时坐标
        private Boolean pMoveing;
        #endregion

        #region 方法
        public frmShowWaring()
        {
            InitializeComponent();
            caption = "";
            text = "";
            config =TConfigFile.Instance;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {

            // Setting DialogResult on a form shown with ShowDialog closes it and returns Yes to
            // the caller.
            DialogResult = DialogResult.Yes;
        }
        /// <summary>
        /// Only stores the values; they take effect when the Load handler runs, so call this before
        /// showing the form.
        /// </summary>
        public void SetInfo(String _text = "", String _caption = "")
        {
            caption = _caption;
            text = _text;
        }
        /// <summary>
        /// Returns the target unchanged when it measures narrower than MaxWidth; otherwise asks
        /// getConstStr for growing counts until the rendered result reaches MaxWidth.
        /// </summary>
        private String FixedByte(String target, Font f, int MaxWidth)
        {
            string strOut = String.Empty;
           

            string Content = target;
            int ContentWidth = MaxWidth;
            Size tsz= TextRenderer.MeasureText(Content, f);
            String sText = "";
            int n = 4;

          
            if (ContentWidth <= tsz.Width)
            {
                do
                {             
                    sText = TString.getConstStr(Content, n, Encoding.Default.BodyName);
                    n++;
                    tsz = TextRenderer.MeasureText(sText, f);
                } while (ContentWidth>tsz.Width);
                // The loop exits with n one past the count that first reached MaxWidth, so n - 2
                // is the last count that fit; if count 4 already overflows, count 3 is used.
                sText = TString.getConstStr(Content, n - 2, Encoding.Default.BodyName);
            }
            else
            {
                sText = Content;
            }

            strOut= sText;
            return strOut;
        }
        #endregion

        #region 事件
        private void frmShowWaring_Load(object sender, EventArgs e)
        {
            // TipMsgColor must hold an integer ARGB value, or int.Parse throws and the form fails
            // to load.
            labChMsg.ForeColor =Color.FromArgb( int.Parse(config.TipMsgColor));
            if (text == null) text = "";
            if (caption == null) caption = "";
            this.Text = caption;
            int maxCount = 330;
            labCaption.Text = FixedByte(caption, labCaption.Font, maxCount);
            labChMsg.Text = text;

            // Message length is counted in bytes of the default encoding, and 45 bytes are treated
            // as one line.
            int t = System.Text.Encoding.Default.GetByteCount(text);
            int pl = 45;//标准单位长度可显示字节数
            // Measured while AutoSize is still on, so this is the rendered width per byte; empty
            // text gives zero, avoiding division by zero.
            float unit_width = t == 0 ? 0 : (float)labChMsg.Width / t;
            int unit_height = 15;//每个字高度

            // Line count is t divided by 45, rounded up: 100 bytes gives 100 - 90 = 10, so 3 lines
            // and a height of 45.
            int count = ((t - (t / pl) * pl) == 0 ? t / pl : (t / pl + 1));
            
            //刷新标签
            labChMsg.AutoSize = false;
            // Fixes the width to what 45 bytes take, e.g. 600 pixels for 100 bytes is 6 per byte,
            // giving 270.
            labChMsg.Width = (int)Math.Ceiling(unit_width * 45);
            labChMsg.Height = unit_height * count;

            // Heights are multiples of 15; two to six lines lift the label by 12, 20, 30, 40 or 50
            // pixels, while one line or seven or more keep the designer position.
            if (labChMsg.Height >= 30 && labChMsg.Height < 45)
                labChMsg.Location = new Point(labChMsg.Location.X, labChMsg.Location.Y-12);

            if (labChMsg.Height >= 45 && labChMsg.Height < 60)
                labChMsg.Location = new Point(labChMsg.Location.X, labChMsg.Location.Y - 20);

            if (labChMsg.Height >= 60 && labChMsg.Height < 75)
                labChMsg.Location = new Point(labChMsg.Location.X, labChMsg.Location.Y - 30);

            if (labChMsg.Height >= 75 && labChMsg.Height < 90)
                labChMsg.Location = new Point(labChMsg.Location.X, labChMsg.Location.Y - 40);

            if (labChMsg.Height >= 90 && labChMsg.Height < 105)
                labChMsg.Location = new Point(labChMsg.Location.X, labChMsg.Location.Y - 50);

            System.Media.SystemSounds.Asterisk.Play();
            // Keeps the warning above other windows once shown.
            TopMost = true;
        }

        private void btnNO_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void panelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                pMoveing = true;
                pStart = new Point(e.X, e.Y);
            }
        }

        private void panelTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (pMoveing)
            {
                // The form moves with the cursor, so the next event's position stays near pStart
                // and the window follows the mouse.
                int xStep = e.X - pStart.X;
                int yStep = e.Y - pStart.Y;
                this.Location = new Point(this.Location.X + xStep, this.Location.Y + yStep);
            }
        }

        private void panelTitle_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                pMoveing = false;
            }

        }

        private void lab_caption_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                pMoveing = true;
                pStart = new Point(e.X, e.Y);
            }
        }

        private void lab_caption_MouseMove(object sender, MouseEventArgs e)
        {
            if (pMoveing)
            {
                int xStep = e.X - pStart.X;
                int yStep = e.Y - pStart.Y;
                this.Location = new Point(this.Location.X + xStep, this.Location.Y + yStep);
            }
        }

        private void lab_caption_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                pMoveing = false;
            }
        }

        private void panelClose_MouseEnter(object sender, EventArgs e)
        {
            // Hovering either the panel or its picture turns the close area red; leaving restores
            // the form's background color.
            this.panelClose.BackColor = Color.FromArgb(255, 73, 36);
        }

        private void panelClose_MouseLeave(object sender, EventArgs e)
        {

            this.panelClose.BackColor = Color.FromArgb(45, 48, 48);
        }

        private void pic_close_MouseEnter(object sender, EventArgs e)
        {
            this.panelClose.BackColor = Color.FromArgb(255, 73, 36);
        }

        private void pic_close_MouseLeave(object sender, EventArgs e)
        {
            this.panelClose.BackColor = Color.FromArgb(45, 48, 48);
        }

        private void pic_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void panelClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
