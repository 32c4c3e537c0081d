/*
 * A borderless, slightly transparent WinForms dialog that shows an error caption and message.
 * Callers pass the text through SetInfo before the form is shown. The Load handler then clips the
 * caption to a fixed pixel width, sizes the message label from its byte count, lifts it for longer
 * messages, plays the system Hand sound and keeps the form on top. The title panel and caption
 * label share one drag state, so either can move the window. The OK button sets DialogResult to
 * Yes, and the close glyph and its panel close the form and turn red on hover.
 */
using com.YW.Properties;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Media;
using System.Text;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 错误信息显示
    /// </summary>
    public class frmShowError : Form
    {
        /// <summary>
        /// Written by SetInfo and read only in the Load handler, so SetInfo must be called before
        /// the form is shown.
        /// </summary>
        private string mCaption;
        private string mText;
        /// <summary>
        /// Supplies TipMsgColor, which Load parses as a decimal ARGB integer; a non-numeric value
        /// makes int.Parse throw during Load.
        /// </summary>
        private TConfigFile mConfig;

        #region 窗口拖动
        /// <summary>
        /// Cursor position at mouse-down, in the client coordinates of whichever control received
        /// it, either the title panel or the caption label.
        /// </summary>
        Point mouseOff;                     //鼠标移动位置变量
        bool leftFlag;                      //标签是否为左键
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.PictureBox picIcon;
        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.Label lblCaption;
        private LabelEx lblMessage;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panelClose;
        private System.Windows.Forms.PictureBox picClose;

        public frmShowError()
        {
            // Empty defaults let Load run even if SetInfo is never called.
            mCaption = "";
            mText = "";
            mConfig = TConfigFile.Instance;
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // On a modal dialog, setting a non-None result closes the form and ShowDialog returns
            // Yes.
            this.DialogResult = DialogResult.Yes;
        }

        /// <summary>
        /// 两个参数可以为空
        /// </summary>
        /// <param name="_text"></param>
        /// <param name="_caption"></param>
        public void SetInfo(string _text = "", string _caption = "")
        {
            // Explicit nulls are accepted here; Load replaces them with empty strings.
            this.mCaption = _caption;
            this.mText = _text;
        }

        /// <summary>
        /// Returns source unchanged if it is narrower than width. Otherwise it grows a prefix from
        /// TString.getConstStr, starting at length 4, until the prefix is at least width wide.
        /// Length is incremented after each candidate, so if lengths 4 to 9 fit and 10 does not,
        /// the loop exits with length 11 and the result uses 9.
        /// </summary>
        private string FitText(string source, Font font, int width)
        {
            string text = source;
            int limit = width;
            Size size = TextRenderer.MeasureText(text, font);
            string result;
            if (limit <= size.Width)
            {
                string candidate = "";
                int length = 4;
                for (; ; )
                {
                    candidate = TString.getConstStr(text, length, Encoding.Default.BodyName);
                    length++;
                    Size candidateSize = TextRenderer.MeasureText(candidate, font);
                    if (!(limit > candidateSize.Width))
                    {
                        break;
                    }
                }
                result = TString.getConstStr(text, length - 2, Encoding.Default.BodyName);
            }
            else
            {
                result = text;
            }
            return result;
        }

        private void frmShowError_Load(object sender, EventArgs e)
        {
            this.lblMessage.ForeColor = Color.FromArgb(int.Parse(this.mConfig.TipMsgColor));
            if (this.mText == null)
            {
                this.mText = "";
            }
            if (this.mCaption == null)
            {
                this.mCaption = "";
            }
            this.Text = this.mCaption;
            // 330 px keeps the caption clear of the close panel, which starts at x 346 in the 371
            // px title bar.
            int captionWidth = 330;
            this.lblCaption.Text = this.FitText(this.mCaption, this.lblCaption.Font, captionWidth);
            this.lblMessage.Text = this.mText;
            // Counts bytes in the system default encoding, so in a double-byte code page each CJK
            // character counts as two.
            int byteCount = Encoding.Default.GetByteCount(this.mText);
            int bytesPerLine = 45;
            // The label is still AutoSize here, so its width is the measured width of the whole
            // text. Example: 90 bytes measured at 540 px gives 6 px per byte, a new width of 270
            // px (45 bytes) and 2 lines.
            float widthPerByte = byteCount == 0 ? 0 : this.lblMessage.Width / (float)byteCount;
            int lineHeight = 15;
            // Ceiling division: 90 bytes gives 2 lines, 91 bytes gives 3, and 0 bytes gives 0,
            // which makes the height 0.
            int lineCount = (byteCount - byteCount / bytesPerLine * bytesPerLine == 0) ? (byteCount / bytesPerLine) : (byteCount / bytesPerLine + 1);
            this.lblMessage.AutoSize = false;
            this.lblMessage.Width = (int)Math.Ceiling((double)widthPerByte * 45.0);
            this.lblMessage.Height = lineHeight * lineCount;
            if (this.lblMessage.Height >= 30 && this.lblMessage.Height < 45)
            {
                this.lblMessage.Location = new Point(this.lblMessage.Location.X, this.lblMessage.Location.Y - 12);
            }
            if (this.lblMessage.Height >= 45 && this.lblMessage.Height < 60)
            {
                this.lblMessage.Location = new Point(this.lblMessage.Location.X, this.lblMessage.Location.Y - 20);
            }
            if (this.lblMessage.Height >= 60 && this.lblMessage.Height < 75)
            {
                this.lblMessage.Location = new Point(this.lblMessage.Location.X, this.lblMessage.Location.Y - 30);
            }
            if (this.lblMessage.Height >= 75 && this.lblMessage.Height < 90)
            {
                this.lblMessage.Location = new Point(this.lblMessage.Location.X, this.lblMessage.Location.Y - 40);
            }
            if (this.lblMessage.Height >= 90 && this.lblMessage.Height < 105)
            {
                this.lblMessage.Location = new Point(this.lblMessage.Location.X, this.lblMessage.Location.Y - 50);
            }
            SystemSounds.Hand.Play();
            base.TopMost = true;
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void lblClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void panelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            bool isLeft = e.Button == MouseButtons.Left;
            if (isLeft)
            {
                leftFlag = true;                  //鼠标左键按下
                mouseOff = new Point(e.X, e.Y);   //得到变量的值
            }
        }

        /// <summary>
        /// e is relative to the panel, which moves with the form, so each move adds only the newest
        /// offset to the form's location.
        /// </summary>
        private void panelTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (leftFlag)
            {
                int offsetX = e.X - mouseOff.X;   //发上移动后的物体坐标，需要计算偏移量
                int offsetY = e.Y - mouseOff.Y;
                this.Location = new Point(this.Location.X + offsetX, this.Location.Y + offsetY);
            }
        }

        private void panelTitle_MouseUp(object sender, MouseEventArgs e)
        {
            bool isLeft = e.Button == MouseButtons.Left;
            if (isLeft)
            {
                leftFlag = false;
            }
        }

        private void lblCaption_MouseDown(object sender, MouseEventArgs e)
        {
            bool isLeft = e.Button == MouseButtons.Left;
            if (isLeft)
            {
                leftFlag = true;                  //鼠标左键按下
                mouseOff = new Point(e.X, e.Y);   //得到变量的值
            }
        }

        /// <summary>
        /// Uses the caption's own coordinates, which match the mouseOff stored by
        /// lblCaption_MouseDown.
        /// </summary>
        private void lblCaption_MouseMove(object sender, MouseEventArgs e)
        {
            if (leftFlag)
            {
                int offsetX = e.X - mouseOff.X;   //发上移动后的物体坐标，需要计算偏移量
                int offsetY = e.Y - mouseOff.Y;
                this.Location = new Point(this.Location.X + offsetX, this.Location.Y + offsetY);
            }
        }

        private void lblCaption_MouseUp(object sender, MouseEventArgs e)
        {
            bool isLeft = e.Button == MouseButtons.Left;
            if (isLeft)
            {
                leftFlag = false;
            }
        }

        private void panelClose_MouseEnter(object sender, EventArgs e)
        {
            this.panelClose.BackColor = Color.FromArgb(255, 73, 36);
        }

        private void panelClose_MouseLeave(object sender, EventArgs e)
        {
            // Restores the form's background color.
            this.panelClose.BackColor = Color.FromArgb(45, 48, 48);
        }

        private void picClose_MouseEnter(object sender, EventArgs e)
        {
            // Moving onto the glyph raises MouseLeave on the panel, so this re-applies the
            // highlight.
            this.panelClose.BackColor = Color.FromArgb(255, 73, 36);
        }

        private void picClose_MouseLeave(object sender, EventArgs e)
        {
            this.panelClose.BackColor = Color.FromArgb(45, 48, 48);
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            // Closes without setting a result, so a modal ShowDialog returns Cancel.
            this.Close();
        }

        private void panelClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Generated Code
        /// <summary>
        /// Disposing the components container also releases the tool tip that was created inside
        /// it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// lblMessage starts with AutoSize true, and Load relies on that to measure the text width
        /// before it fixes the label's size.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnOK = new System.Windows.Forms.Button();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.panelClose = new System.Windows.Forms.Panel();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.lblCaption = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new com.PelraVo.Common.LabelEx();
            this.panelTitle.SuspendLayout();
            this.panelClose.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            base.SuspendLayout();
            this.btnOK.BackColor = Color.DimGray;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.ForeColor = Color.White;
            this.btnOK.Location = new System.Drawing.Point(146, 150);
            this.btnOK.Name = "_确定";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确 定";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.panelTitle.BackColor = Color.FromArgb(45, 45, 44);
            this.panelTitle.Controls.Add(this.panelClose);
            this.panelTitle.Controls.Add(this.lblCaption);
            this.panelTitle.Location = new System.Drawing.Point(1, 0);
            this.panelTitle.Name = "panel2";
            this.panelTitle.Size = new System.Drawing.Size(371, 28);
            this.panelTitle.TabIndex = 2;
            this.panelTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseDown);
            this.panelTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseMove);
            this.panelTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseUp);
            this.panelClose.Anchor = AnchorStyles.Right;
            this.panelClose.Controls.Add(this.picClose);
            this.panelClose.Location = new System.Drawing.Point(346, 2);
            this.panelClose.Name = "panel1";
            this.panelClose.Size = new System.Drawing.Size(24, 25);
            this.panelClose.TabIndex = 7;
            this.panelClose.Click += new System.EventHandler(this.panelClose_Click);
            this.panelClose.MouseEnter += new System.EventHandler(this.panelClose_MouseEnter);
            this.panelClose.MouseLeave += new System.EventHandler(this.panelClose_MouseLeave);
            this.picClose.Image = Resources.loginClose;
            this.picClose.Location = new System.Drawing.Point(6, 6);
            this.picClose.Name = "pictureBox3";
            this.picClose.Size = new System.Drawing.Size(12, 12);
            this.picClose.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picClose.TabIndex = 0;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            this.picClose.MouseEnter += new System.EventHandler(this.picClose_MouseEnter);
            this.picClose.MouseLeave += new System.EventHandler(this.picClose_MouseLeave);
            this.lblCaption.AutoSize = true;
            this.lblCaption.Font = new System.Drawing.Font("微软雅黑", 10f);
            this.lblCaption.ForeColor = Color.White;
            this.lblCaption.Location = new System.Drawing.Point(3, 7);
            this.lblCaption.Name = "label1";
            this.lblCaption.Size = new System.Drawing.Size(0, 14);
            this.lblCaption.TabIndex = 3;
            this.lblCaption.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblCaption_MouseDown);
            this.lblCaption.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblCaption_MouseMove);
            this.lblCaption.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblCaption_MouseUp);
            this.picIcon.Image = Resources.YesOrNo;
            this.picIcon.Location = new System.Drawing.Point(12, 61);
            this.picIcon.Name = "pictureBox2";
            this.picIcon.Size = new System.Drawing.Size(44, 41);
            this.picIcon.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picIcon.TabIndex = 1;
            this.picIcon.TabStop = false;
            this.lblMessage.AutoSize = true;
            this.lblMessage.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
            this.lblMessage.ForeColor = Color.Gold;
            this.lblMessage.LineDistance = 5;
            this.lblMessage.Location = new System.Drawing.Point(62, 76);
            this.lblMessage.Name = "labelEx1";
            this.lblMessage.Size = new System.Drawing.Size(0, 12);
            this.lblMessage.TabIndex = 4;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(45, 48, 48);
            base.ClientSize = new System.Drawing.Size(372, 189);
            base.Controls.Add(this.lblMessage);
            base.Controls.Add(this.panelTitle);
            base.Controls.Add(this.picIcon);
            base.Controls.Add(this.btnOK);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "MessageBoxOKCancel";
            this.Opacity = 0.9;
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Load += new System.EventHandler(this.frmShowError_Load);
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.panelClose.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
        #endregion
    }
}
