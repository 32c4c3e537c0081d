using com.YW.Properties;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Media;
using System.Text;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 询问选择（“是”“否”“取消”三个按钮，返回 DialogResult.Yes、DialogResult.No 或 DialogResult.Cancel）
    /// frmShowYesNo、frmShowMsg 由它去掉按钮而来
    /// </summary>
    public class frmShowYesNoCancel : Form
    {
        private string mCaption;
        private string mText;
        private TConfigFile mConfig;

        #region 窗口拖动
        Point mouseOff;                     //鼠标移动位置变量
        bool leftFlag;                      //标签是否为左键
        #endregion

        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.Button btnYes;
        protected System.Windows.Forms.Button btnNo;
        protected System.Windows.Forms.Button btnCancel;
        protected System.Windows.Forms.PictureBox picIcon;

        /// <summary>“是”按钮与关闭按钮的返回值、显示时的提示音</summary>
        protected DialogResult yesResult = DialogResult.Yes;
        protected DialogResult closeResult = DialogResult.Cancel;
        protected SystemSound sound = SystemSounds.Question;
        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.Label lblCaption;
        private LabelEx lblMessage;
        private System.Windows.Forms.Panel panelClose;
        private System.Windows.Forms.PictureBox picClose;

        /// <summary>
        /// Empty defaults let the dialog load even when SetInfo is never called.
        /// </summary>
        public frmShowYesNoCancel()
        {
            mCaption = "";
            mText = "";
            mConfig = TConfigFile.Instance;
            InitializeComponent();
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            this.DialogResult = this.yesResult;
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 两个参数可以为空
        /// </summary>
        /// <param name="_text"></param>
        /// <param name="_caption"></param>
        public void SetInfo(string _text = "", string _caption = "")
        {
            this.mCaption = _caption;
            this.mText = _text;
        }

        /// <summary>
        /// Cuts the caption so that it measures narrower than width pixels. A text already narrower
        /// than the limit is returned unchanged.
        /// </summary>
        private string FitText(string source, Font font, int width)
        {
            string text = source;
            int limit = width;
            Size size = TextRenderer.MeasureText(text, font);
            string result;
            // A text exactly as wide as the limit counts as too wide and is cut.
            if (limit <= size.Width)
            {
                string candidate = "";
                int length = 4;
                // There is no other exit. The loop stops only when a candidate measures at least
                // the limit, so it depends on getConstStr eventually returning text as wide as the
                // source.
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
                // length is one past the candidate that broke the loop, so length - 2 is the
                // longest candidate that still fitted. For example, if length 9 first reaches the
                // limit, length is 10 here and 8 is used. If length 4 already fails, 3 is used.
                result = TString.getConstStr(text, length - 2, Encoding.Default.BodyName);
            }
            else
            {
                result = text;
            }
            return result;
        }

        private void frmShowYesNoCancel_Load(object sender, EventArgs e)
        {
            // TipMsgColor must be a decimal integer holding a packed ARGB value. Otherwise
            // int.Parse throws and Load fails.
            this.lblMessage.ForeColor = Color.FromArgb(int.Parse(this.mConfig.TipMsgColor));
            // SetInfo can still receive an explicit null, and the byte count below would throw on
            // it.
            if (this.mText == null)
            {
                this.mText = "";
            }
            if (this.mCaption == null)
            {
                this.mCaption = "";
            }
            this.Text = this.mCaption;
            int captionWidth = 330;
            // The title panel is 371 wide and the close button starts at 346, so the caption is
            // kept under 330.
            this.lblCaption.Text = this.FitText(this.mCaption, this.lblCaption.Font, captionWidth);
            this.lblMessage.Text = this.mText;
            // Line breaking counts bytes in Encoding.Default, not characters, so a character's
            // share of a line depends on its encoded length.
            int byteCount = Encoding.Default.GetByteCount(this.mText);
            int bytesPerLine = 45;
            // This reads the width AutoSize gave the label when Text was set, which is the
            // single-line text width. It must run before AutoSize is turned off. An empty message
            // gives 0 to avoid dividing by zero.
            float widthPerByte = byteCount == 0 ? 0 : this.lblMessage.Width / (float)byteCount;
            int lineHeight = 15;
            // This is the ceiling of byteCount / 45. For example, 100 bytes give 2 full lines plus
            // 10 bytes, so 3 lines and a height of 45. An empty message gives 0 lines and height
            // 0.
            int lineCount = (byteCount - byteCount / bytesPerLine * bytesPerLine == 0) ? (byteCount / bytesPerLine) : (byteCount / bytesPerLine + 1);
            this.lblMessage.AutoSize = false;
            // The label becomes as wide as 45 bytes of this text. For example, 300 px for 60 bytes
            // is 5 px per byte, giving 225 px.
            this.lblMessage.Width = (int)Math.Ceiling((double)widthPerByte * 45.0);
            this.lblMessage.Height = lineHeight * lineCount;
            // Heights are multiples of 15, so each range matches one line count: 2 to 6 lines move
            // up by 12, 20, 30, 40 and 50. A single line and 7 or more lines stay where they are.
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
            this.sound.Play();
            base.TopMost = true;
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
        /// Mouse capture keeps Move events on the control that received Down. So e and mouseOff
        /// share one coordinate frame, even though lblCaption uses these same handlers.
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

        /// <summary>
        /// picClose shares these handlers. When the pointer moves from the panel onto the image,
        /// the panel's Leave is followed by the image's Enter, which keeps the highlight.
        /// </summary>
        private void panelClose_MouseEnter(object sender, EventArgs e)
        {
            this.panelClose.BackColor = Color.FromArgb(255, 73, 36);
        }

        private void panelClose_MouseLeave(object sender, EventArgs e)
        {
            // This restores the form's BackColor.
            this.panelClose.BackColor = Color.FromArgb(45, 48, 48);
        }

        /// <summary>
        /// 关闭按钮：等同于“取消”（子窗体另定）
        /// </summary>
        private void panelClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = this.closeResult;
        }

        #region Generated Code
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Enter clicks btnYes, returning yesResult, and Esc clicks btnCancel. The window has no
        /// border, so it can only be moved through the panelTitle and lblCaption drag handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnYes = new System.Windows.Forms.Button();
            this.btnNo = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.panelClose = new System.Windows.Forms.Panel();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.lblCaption = new System.Windows.Forms.Label();
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new com.PelraVo.Common.LabelEx();
            this.panelTitle.SuspendLayout();
            this.panelClose.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            base.SuspendLayout();
            this.btnYes.BackColor = Color.DimGray;
            this.btnYes.FlatAppearance.BorderSize = 0;
            this.btnYes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYes.ForeColor = Color.White;
            this.btnYes.Location = new System.Drawing.Point(62, 150);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(75, 23);
            this.btnYes.TabIndex = 1;
            this.btnYes.Text = "是";
            this.btnYes.UseVisualStyleBackColor = false;
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
            this.btnNo.BackColor = Color.DimGray;
            this.btnNo.FlatAppearance.BorderSize = 0;
            this.btnNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNo.ForeColor = Color.White;
            this.btnNo.Location = new System.Drawing.Point(149, 150);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(75, 23);
            this.btnNo.TabIndex = 2;
            this.btnNo.Text = "否";
            this.btnNo.UseVisualStyleBackColor = false;
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            this.btnCancel.BackColor = Color.DimGray;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.ForeColor = Color.White;
            this.btnCancel.Location = new System.Drawing.Point(236, 150);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取 消";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.panelTitle.BackColor = Color.FromArgb(45, 45, 44);
            this.panelTitle.Controls.Add(this.panelClose);
            this.panelTitle.Controls.Add(this.lblCaption);
            this.panelTitle.Location = new System.Drawing.Point(1, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(371, 28);
            this.panelTitle.TabIndex = 2;
            this.panelTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseDown);
            this.panelTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseMove);
            this.panelTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseUp);
            this.panelClose.Anchor = AnchorStyles.Right;
            this.panelClose.Controls.Add(this.picClose);
            this.panelClose.Location = new System.Drawing.Point(346, 2);
            this.panelClose.Name = "panelClose";
            this.panelClose.Size = new System.Drawing.Size(24, 25);
            this.panelClose.TabIndex = 7;
            this.panelClose.Click += new System.EventHandler(this.panelClose_Click);
            this.panelClose.MouseEnter += new System.EventHandler(this.panelClose_MouseEnter);
            this.panelClose.MouseLeave += new System.EventHandler(this.panelClose_MouseLeave);
            this.picClose.Image = Resources.loginClose;
            this.picClose.Location = new System.Drawing.Point(6, 6);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(12, 12);
            this.picClose.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picClose.TabIndex = 0;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.panelClose_Click);
            this.picClose.MouseEnter += new System.EventHandler(this.panelClose_MouseEnter);
            this.picClose.MouseLeave += new System.EventHandler(this.panelClose_MouseLeave);
            this.lblCaption.AutoSize = true;
            this.lblCaption.Font = new System.Drawing.Font("微软雅黑", 10f);
            this.lblCaption.ForeColor = Color.White;
            this.lblCaption.Location = new System.Drawing.Point(3, 7);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(0, 14);
            this.lblCaption.TabIndex = 3;
            this.lblCaption.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseDown);
            this.lblCaption.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseMove);
            this.lblCaption.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseUp);
            this.picIcon.Image = Resources.YesOrNo;
            this.picIcon.Location = new System.Drawing.Point(12, 61);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(44, 41);
            this.picIcon.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picIcon.TabIndex = 1;
            this.picIcon.TabStop = false;
            this.lblMessage.AutoSize = true;
            this.lblMessage.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
            this.lblMessage.ForeColor = Color.Gold;
            this.lblMessage.LineDistance = 5;
            this.lblMessage.Location = new System.Drawing.Point(62, 76);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(0, 12);
            this.lblMessage.TabIndex = 4;
            base.AcceptButton = this.btnYes;
            base.CancelButton = this.btnCancel;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(45, 48, 48);
            base.ClientSize = new System.Drawing.Size(372, 189);
            base.Controls.Add(this.lblMessage);
            base.Controls.Add(this.panelTitle);
            base.Controls.Add(this.picIcon);
            base.Controls.Add(this.btnYes);
            base.Controls.Add(this.btnNo);
            base.Controls.Add(this.btnCancel);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "frmShowYesNoCancel";
            this.Opacity = 0.9;
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Load += new System.EventHandler(this.frmShowYesNoCancel_Load);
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
