
namespace com.PelraVo.Common
{
    partial class frmShowWaring
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnOK = new System.Windows.Forms.Button();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.panelClose = new System.Windows.Forms.Panel();
            this.pic_close = new System.Windows.Forms.PictureBox();
            this.labCaption = new System.Windows.Forms.Label();
            this.labChMsg = new LabelEx();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.panelTitle.SuspendLayout();
            this.panelClose.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.DimGray;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(148, 150);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.Color.FromArgb(45, 45, 44);
            this.panelTitle.Controls.Add(this.panelClose);
            this.panelTitle.Controls.Add(this.labCaption);
            this.panelTitle.Location = new System.Drawing.Point(1, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(371, 28);
            this.panelTitle.TabIndex = 2;
            this.panelTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseDown);
            this.panelTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseMove);
            this.panelTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseUp);
            // 
            // panelClose
            // 
            this.panelClose.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.panelClose.Controls.Add(this.pic_close);
            this.panelClose.Location = new System.Drawing.Point(344, 2);
            this.panelClose.Name = "panel3";
            this.panelClose.Size = new System.Drawing.Size(25, 25);
            this.panelClose.TabIndex = 9;
            this.panelClose.Click += new System.EventHandler(this.panelClose_Click);
            this.panelClose.MouseEnter += new System.EventHandler(this.panelClose_MouseEnter);
            this.panelClose.MouseLeave += new System.EventHandler(this.panelClose_MouseLeave);
            // 
            // pic_close
            // 
            this.pic_close.Image = global::com.YW.Properties.Resources.close;
            this.pic_close.Location = new System.Drawing.Point(6, 6);
            this.pic_close.Name = "pic_close";
            this.pic_close.Size = new System.Drawing.Size(12, 12);
            this.pic_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_close.TabIndex = 0;
            this.pic_close.TabStop = false;
            this.pic_close.Click += new System.EventHandler(this.pic_close_Click);
            this.pic_close.MouseEnter += new System.EventHandler(this.pic_close_MouseEnter);
            this.pic_close.MouseLeave += new System.EventHandler(this.pic_close_MouseLeave);
            // 
            // labCaption
            // 
            this.labCaption.AutoSize = true;
            this.labCaption.Font = new System.Drawing.Font("SimSun", 10F);
            this.labCaption.ForeColor = System.Drawing.Color.White;
            this.labCaption.Location = new System.Drawing.Point(3, 7);
            this.labCaption.Name = "labCaption";
            this.labCaption.Size = new System.Drawing.Size(0, 14);
            this.labCaption.TabIndex = 3;
            this.labCaption.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lab_caption_MouseDown);
            this.labCaption.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lab_caption_MouseMove);
            this.labCaption.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lab_caption_MouseUp);
            // 
            // labChMsg
            // 
            this.labChMsg.AutoSize = true;
            this.labChMsg.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labChMsg.ForeColor = System.Drawing.Color.Gold;
            this.labChMsg.LineDistance = 5;
            this.labChMsg.Location = new System.Drawing.Point(62, 76);
            this.labChMsg.Name = "labChMsg";
            this.labChMsg.Size = new System.Drawing.Size(0, 12);
            this.labChMsg.TabIndex = 4;
            // 
            // picIcon
            // 
            this.picIcon.Image = global::com.YW.Properties.Resources.warning;
            this.picIcon.Location = new System.Drawing.Point(12, 61);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(44, 41);
            this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picIcon.TabIndex = 1;
            this.picIcon.TabStop = false;
            // 
            // frmShowWaring
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(45, 48, 48);
            this.ClientSize = new System.Drawing.Size(372, 189);
            this.Controls.Add(this.labChMsg);
            this.Controls.Add(this.panelTitle);
            this.Controls.Add(this.picIcon);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmShowWaring";
            this.Opacity = 0.9D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmShowWaring_Load);
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.panelClose.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.PictureBox picIcon;
        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.Label labCaption;
        private LabelEx labChMsg;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panelClose;
        private System.Windows.Forms.PictureBox pic_close;
    }
}
