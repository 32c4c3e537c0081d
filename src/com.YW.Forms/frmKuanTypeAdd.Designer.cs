namespace com.YW.Forms
{
    partial class frmKuanTypeAdd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKuanTypeAdd));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.TName = new YWControl.DLenTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.UExit = new System.Windows.Forms.Button();
            this.UOK = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.TName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(10, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(208, 50);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "款式类型";
            // 
            // TName
            // 
            this.TName.Location = new System.Drawing.Point(69, 20);
            this.TName.MaxLength = 16;
            this.TName.Name = "TName";
            this.TName.Size = new System.Drawing.Size(131, 21);
            this.TName.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "款式类型:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.UExit);
            this.groupBox2.Controls.Add(this.UOK);
            this.groupBox2.Location = new System.Drawing.Point(10, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(208, 46);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // UExit
            // 
            this.UExit.Image = global::com.YW.Properties.Resources.exit;
            this.UExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.UExit.Location = new System.Drawing.Point(130, 17);
            this.UExit.Name = "UExit";
            this.UExit.Size = new System.Drawing.Size(70, 23);
            this.UExit.TabIndex = 3;
            this.UExit.Text = "退出";
            this.UExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.UExit.UseVisualStyleBackColor = true;
            this.UExit.Click += new System.EventHandler(this.UExit_Click);
            // 
            // UOK
            // 
            this.UOK.Image = global::com.YW.Properties.Resources.ok;
            this.UOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.UOK.Location = new System.Drawing.Point(54, 17);
            this.UOK.Name = "UOK";
            this.UOK.Size = new System.Drawing.Size(70, 23);
            this.UOK.TabIndex = 2;
            this.UOK.Text = "确定";
            this.UOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.UOK.UseVisualStyleBackColor = true;
            this.UOK.Click += new System.EventHandler(this.UOK_Click);
            // 
            // frmKuanTypeAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(230, 119);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKuanTypeAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加款式类型";
            this.Load += new System.EventHandler(this.frmKuanTypeAdd_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private YWControl.DLenTextBox TName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button UOK;
        private System.Windows.Forms.Button UExit;
    }
}
