namespace com.YW.Forms
{
    partial class frmCustomerAdd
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomerAdd));
            this.infoGroupBox = new System.Windows.Forms.GroupBox();
            this.requiredLabel = new System.Windows.Forms.Label();
            this.nudShangQiJieYu = new System.Windows.Forms.NumericUpDown();
            this.shangQiJieYuLabel = new System.Windows.Forms.Label();
            this.memoText = new YWControl.DLenTextBox();
            this.memoLabel = new System.Windows.Forms.Label();
            this.noText = new YWControl.DLenTextBox();
            this.noLabel = new System.Windows.Forms.Label();
            this.addressText = new YWControl.DLenTextBox();
            this.addressLabel = new System.Windows.Forms.Label();
            this.phoneText = new YWControl.DLenTextBox();
            this.phoneLabel = new System.Windows.Forms.Label();
            this.nameText = new YWControl.DLenTextBox();
            this.nameLabel = new System.Windows.Forms.Label();
            this.finName = new YWControl.DLenTextBox();
            this.finNameLabel = new System.Windows.Forms.Label();
            this.contactNameText = new YWControl.DLenTextBox();
            this.contactNameLabel = new System.Windows.Forms.Label();
            this.buttonGroupBox = new System.Windows.Forms.GroupBox();
            this.closeButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.topPictureBox = new System.Windows.Forms.PictureBox();
            this.infoGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudShangQiJieYu)).BeginInit();
            this.buttonGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.topPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // infoGroupBox
            // 
            this.infoGroupBox.Controls.Add(this.requiredLabel);
            this.infoGroupBox.Controls.Add(this.nudShangQiJieYu);
            this.infoGroupBox.Controls.Add(this.shangQiJieYuLabel);
            this.infoGroupBox.Controls.Add(this.memoText);
            this.infoGroupBox.Controls.Add(this.memoLabel);
            this.infoGroupBox.Controls.Add(this.noText);
            this.infoGroupBox.Controls.Add(this.noLabel);
            this.infoGroupBox.Controls.Add(this.addressText);
            this.infoGroupBox.Controls.Add(this.addressLabel);
            this.infoGroupBox.Controls.Add(this.phoneText);
            this.infoGroupBox.Controls.Add(this.phoneLabel);
            this.infoGroupBox.Controls.Add(this.nameText);
            this.infoGroupBox.Controls.Add(this.nameLabel);
            this.infoGroupBox.Controls.Add(this.finName);
            this.infoGroupBox.Controls.Add(this.finNameLabel);
            this.infoGroupBox.Controls.Add(this.contactNameText);
            this.infoGroupBox.Controls.Add(this.contactNameLabel);
            this.infoGroupBox.Location = new System.Drawing.Point(9, 70);
            this.infoGroupBox.Name = "infoGroupBox";
            this.infoGroupBox.Size = new System.Drawing.Size(535, 202);
            this.infoGroupBox.TabIndex = 0;
            this.infoGroupBox.TabStop = false;
            this.infoGroupBox.Text = "客户信息";
            // 
            // requiredLabel
            // 
            this.requiredLabel.AutoSize = true;
            this.requiredLabel.ForeColor = System.Drawing.Color.Red;
            this.requiredLabel.Location = new System.Drawing.Point(498, 56);
            this.requiredLabel.Name = "requiredLabel";
            this.requiredLabel.Size = new System.Drawing.Size(11, 12);
            this.requiredLabel.TabIndex = 10;
            this.requiredLabel.Text = "*";
            // 
            // nudShangQiJieYu
            // 
            this.nudShangQiJieYu.DecimalPlaces = 2;
            this.nudShangQiJieYu.Location = new System.Drawing.Point(356, 80);
            this.nudShangQiJieYu.Maximum = new decimal(new int[] { 500000000, 0, 0, 131072 });
            this.nudShangQiJieYu.Minimum = new decimal(new int[] { 500000000, 0, 0, -2147352576 });
            this.nudShangQiJieYu.Name = "nudShangQiJieYu";
            this.nudShangQiJieYu.Size = new System.Drawing.Size(173, 21);
            this.nudShangQiJieYu.TabIndex = 7;
            this.nudShangQiJieYu.Enter += new System.EventHandler(this.nudShangQiJieYu_Enter);
            // 
            // shangQiJieYuLabel
            // 
            this.shangQiJieYuLabel.AutoSize = true;
            this.shangQiJieYuLabel.Location = new System.Drawing.Point(292, 86);
            this.shangQiJieYuLabel.Name = "shangQiJieYuLabel";
            this.shangQiJieYuLabel.Size = new System.Drawing.Size(65, 12);
            this.shangQiJieYuLabel.TabIndex = 51;
            this.shangQiJieYuLabel.Text = "上期结余：";
            // 
            // memoText
            // 
            this.memoText.BorderColor = System.Drawing.Color.Black;
            this.memoText.Location = new System.Drawing.Point(77, 171);
            this.memoText.MaxLength = 100;
            this.memoText.Name = "memoText";
            this.memoText.Size = new System.Drawing.Size(451, 21);
            this.memoText.TabIndex = 10;
            // 
            // memoLabel
            // 
            this.memoLabel.AutoSize = true;
            this.memoLabel.Location = new System.Drawing.Point(24, 177);
            this.memoLabel.Name = "memoLabel";
            this.memoLabel.Size = new System.Drawing.Size(53, 12);
            this.memoLabel.TabIndex = 49;
            this.memoLabel.Text = "备  注：";
            // 
            // noText
            // 
            this.noText.BackColor = System.Drawing.Color.White;
            this.noText.BorderColor = System.Drawing.Color.Black;
            this.noText.Location = new System.Drawing.Point(79, 20);
            this.noText.Name = "noText";
            this.noText.ReadOnly = true;
            this.noText.Size = new System.Drawing.Size(209, 21);
            this.noText.TabIndex = 0;
            this.noText.TabStop = false;
            // 
            // noLabel
            // 
            this.noLabel.AutoSize = true;
            this.noLabel.Location = new System.Drawing.Point(15, 26);
            this.noLabel.Name = "noLabel";
            this.noLabel.Size = new System.Drawing.Size(65, 12);
            this.noLabel.TabIndex = 47;
            this.noLabel.Text = "客户编码：";
            // 
            // addressText
            // 
            this.addressText.BorderColor = System.Drawing.Color.Black;
            this.addressText.Location = new System.Drawing.Point(77, 141);
            this.addressText.MaxLength = 150;
            this.addressText.Name = "addressText";
            this.addressText.Size = new System.Drawing.Size(452, 21);
            this.addressText.TabIndex = 9;
            // 
            // addressLabel
            // 
            this.addressLabel.AutoSize = true;
            this.addressLabel.Location = new System.Drawing.Point(13, 147);
            this.addressLabel.Name = "addressLabel";
            this.addressLabel.Size = new System.Drawing.Size(65, 12);
            this.addressLabel.TabIndex = 43;
            this.addressLabel.Text = "联系地址：";
            // 
            // phoneText
            // 
            this.phoneText.BorderColor = System.Drawing.Color.Black;
            this.phoneText.Location = new System.Drawing.Point(356, 110);
            this.phoneText.MaxLength = 20;
            this.phoneText.Name = "phoneText";
            this.phoneText.Size = new System.Drawing.Size(172, 21);
            this.phoneText.TabIndex = 6;
            // 
            // phoneLabel
            // 
            this.phoneLabel.AutoSize = true;
            this.phoneLabel.Location = new System.Drawing.Point(296, 116);
            this.phoneLabel.Name = "phoneLabel";
            this.phoneLabel.Size = new System.Drawing.Size(65, 12);
            this.phoneLabel.TabIndex = 41;
            this.phoneLabel.Text = "联系电话：";
            // 
            // nameText
            // 
            this.nameText.BorderColor = System.Drawing.Color.Black;
            this.nameText.Location = new System.Drawing.Point(79, 50);
            this.nameText.MaxLength = 50;
            this.nameText.Name = "nameText";
            this.nameText.Size = new System.Drawing.Size(416, 21);
            this.nameText.TabIndex = 2;
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(15, 56);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(65, 12);
            this.nameLabel.TabIndex = 39;
            this.nameLabel.Text = "客户名称：";
            // 
            // finName
            // 
            this.finName.BorderColor = System.Drawing.Color.Black;
            this.finName.Location = new System.Drawing.Point(77, 80);
            this.finName.MaxLength = 26;
            this.finName.Name = "finName";
            this.finName.Size = new System.Drawing.Size(209, 21);
            this.finName.TabIndex = 3;
            // 
            // finNameLabel
            // 
            this.finNameLabel.AutoSize = true;
            this.finNameLabel.Location = new System.Drawing.Point(26, 86);
            this.finNameLabel.Name = "finNameLabel";
            this.finNameLabel.Size = new System.Drawing.Size(53, 12);
            this.finNameLabel.TabIndex = 37;
            this.finNameLabel.Text = "简  称：";
            // 
            // contactNameText
            // 
            this.contactNameText.BorderColor = System.Drawing.Color.Black;
            this.contactNameText.Location = new System.Drawing.Point(77, 110);
            this.contactNameText.MaxLength = 20;
            this.contactNameText.Name = "contactNameText";
            this.contactNameText.Size = new System.Drawing.Size(209, 21);
            this.contactNameText.TabIndex = 5;
            // 
            // contactNameLabel
            // 
            this.contactNameLabel.AutoSize = true;
            this.contactNameLabel.Location = new System.Drawing.Point(13, 116);
            this.contactNameLabel.Name = "contactNameLabel";
            this.contactNameLabel.Size = new System.Drawing.Size(65, 12);
            this.contactNameLabel.TabIndex = 35;
            this.contactNameLabel.Text = "联 系 人：";
            // 
            // buttonGroupBox
            // 
            this.buttonGroupBox.Controls.Add(this.closeButton);
            this.buttonGroupBox.Controls.Add(this.saveButton);
            this.buttonGroupBox.Location = new System.Drawing.Point(8, 274);
            this.buttonGroupBox.Name = "buttonGroupBox";
            this.buttonGroupBox.Size = new System.Drawing.Size(535, 43);
            this.buttonGroupBox.TabIndex = 1;
            this.buttonGroupBox.TabStop = false;
            // 
            // closeButton
            // 
            this.closeButton.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.closeButton.FlatAppearance.BorderSize = 0;
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeButton.ForeColor = System.Drawing.Color.White;
            this.closeButton.Image = com.YW.Properties.Resources.CloseIcon;
            this.closeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton.Location = new System.Drawing.Point(459, 14);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(70, 23);
            this.closeButton.TabIndex = 12;
            this.closeButton.Text = "关闭";
            this.closeButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.saveButton.FlatAppearance.BorderSize = 0;
            this.saveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveButton.ForeColor = System.Drawing.Color.White;
            this.saveButton.Image = com.YW.Properties.Resources.SaveIcon;
            this.saveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.saveButton.Location = new System.Drawing.Point(383, 14);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(70, 23);
            this.saveButton.TabIndex = 11;
            this.saveButton.Text = "保存";
            this.saveButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.saveButton.UseVisualStyleBackColor = false;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // topPictureBox
            // 
            this.topPictureBox.Image = com.YW.Properties.Resources.HeaderImage;
            this.topPictureBox.Location = new System.Drawing.Point(9, 6);
            this.topPictureBox.Name = "topPictureBox";
            this.topPictureBox.Size = new System.Drawing.Size(535, 60);
            this.topPictureBox.TabIndex = 7;
            this.topPictureBox.TabStop = false;
            // 
            // frmCustomerAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(555, 328);
            this.Controls.Add(this.topPictureBox);
            this.Controls.Add(this.buttonGroupBox);
            this.Controls.Add(this.infoGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCustomerAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmCustomerAdd_Load);
            this.infoGroupBox.ResumeLayout(false);
            this.infoGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudShangQiJieYu)).EndInit();
            this.buttonGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.topPictureBox)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox infoGroupBox;
        private System.Windows.Forms.GroupBox buttonGroupBox;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Button saveButton;
        private YWControl.DLenTextBox memoText;
        private System.Windows.Forms.Label memoLabel;
        private YWControl.DLenTextBox noText;
        private System.Windows.Forms.Label noLabel;
        private YWControl.DLenTextBox addressText;
        private System.Windows.Forms.Label addressLabel;
        private YWControl.DLenTextBox phoneText;
        private System.Windows.Forms.Label phoneLabel;
        private YWControl.DLenTextBox nameText;
        private System.Windows.Forms.Label nameLabel;
        private YWControl.DLenTextBox finName;
        private System.Windows.Forms.Label finNameLabel;
        private YWControl.DLenTextBox contactNameText;
        private System.Windows.Forms.Label contactNameLabel;
        private System.Windows.Forms.NumericUpDown nudShangQiJieYu;
        private System.Windows.Forms.Label shangQiJieYuLabel;
        private System.Windows.Forms.Label requiredLabel;
        private System.Windows.Forms.PictureBox topPictureBox;
    }
}
