namespace com.YW.Forms
{
    partial class frmKuanWangLai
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.TName = new YWControl.DLenTextBox();
            this.UAdd = new WinformControlLibraryExtension.ButtonExt();
            this.UEdit = new WinformControlLibraryExtension.ButtonExt();
            this.UDelete = new WinformControlLibraryExtension.ButtonExt();
            this.UINQ = new WinformControlLibraryExtension.ButtonExt();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvData);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(560, 400);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "往来方";
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToOrderColumns = true;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Location = new System.Drawing.Point(3, 17);
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.Size = new System.Drawing.Size(554, 380);
            this.dgvData.TabIndex = 0;
            this.dgvData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellClick);
            this.dgvData.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvData_BindingComplete);
            this.dgvData.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvData_RowStateChanged);
            this.dgvData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvData_KeyDown);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.TName);
            this.flowLayoutPanel1.Controls.Add(this.UAdd);
            this.flowLayoutPanel1.Controls.Add(this.UEdit);
            this.flowLayoutPanel1.Controls.Add(this.UDelete);
            this.flowLayoutPanel1.Controls.Add(this.UINQ);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(560, 33);
            this.flowLayoutPanel1.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 30);
            this.label1.TabIndex = 0;
            this.label1.Text = "往来方:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TName
            // 
            this.TName.Location = new System.Drawing.Point(69, 5);
            this.TName.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.TName.MaxLength = 50;
            this.TName.Name = "TName";
            this.TName.Size = new System.Drawing.Size(150, 21);
            this.TName.TabIndex = 1;
            // 
            // UAdd
            // 
            this.UAdd.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.UAdd.FlatAppearance.BorderSize = 0;
            this.UAdd.Image = global::com.YW.Properties.Resources.add;
            this.UAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.UAdd.Location = new System.Drawing.Point(225, 3);
            this.UAdd.Name = "UAdd";
            this.UAdd.Size = new System.Drawing.Size(57, 24);
            this.UAdd.TabIndex = 2;
            this.UAdd.Text = "添加";
            this.UAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.UAdd.Click += new System.EventHandler(this.UAdd_Click);
            // 
            // UEdit
            // 
            this.UEdit.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.UEdit.FlatAppearance.BorderSize = 0;
            this.UEdit.Image = global::com.YW.Properties.Resources.Edit;
            this.UEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.UEdit.Location = new System.Drawing.Point(288, 3);
            this.UEdit.Name = "UEdit";
            this.UEdit.Size = new System.Drawing.Size(57, 24);
            this.UEdit.TabIndex = 3;
            this.UEdit.Text = "修改";
            this.UEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.UEdit.Click += new System.EventHandler(this.UEdit_Click);
            // 
            // UDelete
            // 
            this.UDelete.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.UDelete.FlatAppearance.BorderSize = 0;
            this.UDelete.Image = global::com.YW.Properties.Resources.delete;
            this.UDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.UDelete.Location = new System.Drawing.Point(351, 3);
            this.UDelete.Name = "UDelete";
            this.UDelete.Size = new System.Drawing.Size(58, 24);
            this.UDelete.TabIndex = 4;
            this.UDelete.Text = "删除";
            this.UDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.UDelete.Click += new System.EventHandler(this.UDelete_Click);
            // 
            // UINQ
            // 
            this.UINQ.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.UINQ.FlatAppearance.BorderSize = 0;
            this.UINQ.Image = global::com.YW.Properties.Resources.search;
            this.UINQ.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.UINQ.Location = new System.Drawing.Point(415, 3);
            this.UINQ.Name = "UINQ";
            this.UINQ.Size = new System.Drawing.Size(57, 24);
            this.UINQ.TabIndex = 5;
            this.UINQ.Text = "查询";
            this.UINQ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.UINQ.Click += new System.EventHandler(this.UINQ_Click);
            // 
            // frmKuanWangLai
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 433);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.MinimizeBox = false;
            this.Name = "frmKuanWangLai";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "往来方";
            this.Load += new System.EventHandler(this.frmKuanWangLai_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private YWControl.DLenTextBox TName;
        private WinformControlLibraryExtension.ButtonExt UAdd;
        private WinformControlLibraryExtension.ButtonExt UEdit;
        private WinformControlLibraryExtension.ButtonExt UDelete;
        private WinformControlLibraryExtension.ButtonExt UINQ;
    }
}
