namespace com.YW.Forms
{
    partial class frmKuanType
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKuanType));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.UAdd = new WinformControlLibraryExtension.ButtonExt();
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
            this.groupBox1.Size = new System.Drawing.Size(365, 335);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "款式类型";
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToOrderColumns = true;
            this.dgvData.AllowUserToResizeColumns = false;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Location = new System.Drawing.Point(3, 17);
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.Size = new System.Drawing.Size(359, 315);
            this.dgvData.TabIndex = 0;
            this.dgvData.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvData_BindingComplete);
            this.dgvData.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvData_RowStateChanged);
            this.dgvData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvData_KeyDown);
            this.dgvData.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvData_MouseDoubleClick);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.UAdd);
            this.flowLayoutPanel1.Controls.Add(this.UDelete);
            this.flowLayoutPanel1.Controls.Add(this.UINQ);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(365, 33);
            this.flowLayoutPanel1.TabIndex = 5;
            // 
            // UAdd
            // 
            this.UAdd.Animation.Bounces = 1;
            this.UAdd.Animation.Options.AllTransformTime = 250D;
            this.UAdd.Animation.Options.Bounces = 1;
            this.UAdd.Animation.Options.Data = null;
            this.UAdd.Animation.Options.Oscillations = 1;
            this.UAdd.Animation.Options.Power = 1D;
            this.UAdd.Animation.Options.Springiness = 1D;
            this.UAdd.Animation.Oscillations = 1;
            this.UAdd.Animation.Power = 1D;
            this.UAdd.Animation.Springiness = 1D;
            this.UAdd.Animation.ZoomShrinkTypes = WcleAnimationLibrary.AnimationTypes.UniformMotion;
            this.UAdd.Animation.ZoomValue = 0;
            this.UAdd.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.UAdd.FlatAppearance.BorderSize = 0;
            this.UAdd.Image = global::com.YW.Properties.Resources.add;
            this.UAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.UAdd.Location = new System.Drawing.Point(3, 3);
            this.UAdd.Name = "UAdd";
            this.UAdd.Size = new System.Drawing.Size(57, 24);
            this.UAdd.TabIndex = 0;
            this.UAdd.Text = "添加";
            this.UAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.UAdd.Click += new System.EventHandler(this.UAdd_Click);
            // 
            // UDelete
            // 
            this.UDelete.Animation.Options.AllTransformTime = 250D;
            this.UDelete.Animation.Options.Data = null;
            this.UDelete.Animation.ZoomMagnifyTypes = WcleAnimationLibrary.AnimationTypes.EaseOut;
            this.UDelete.Animation.ZoomValue = 0;
            this.UDelete.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.UDelete.FlatAppearance.BorderSize = 0;
            this.UDelete.Image = global::com.YW.Properties.Resources.delete;
            this.UDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.UDelete.Location = new System.Drawing.Point(66, 3);
            this.UDelete.Name = "UDelete";
            this.UDelete.Size = new System.Drawing.Size(58, 24);
            this.UDelete.TabIndex = 1;
            this.UDelete.Text = "删除";
            this.UDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.UDelete.Click += new System.EventHandler(this.UDelete_Click);
            // 
            // UINQ
            // 
            this.UINQ.Animation.Options.AllTransformTime = 250D;
            this.UINQ.Animation.Options.Data = null;
            this.UINQ.Animation.ZoomValue = 0;
            this.UINQ.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.UINQ.FlatAppearance.BorderSize = 0;
            this.UINQ.Image = global::com.YW.Properties.Resources.search;
            this.UINQ.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.UINQ.Location = new System.Drawing.Point(130, 3);
            this.UINQ.Name = "UINQ";
            this.UINQ.Size = new System.Drawing.Size(57, 24);
            this.UINQ.TabIndex = 2;
            this.UINQ.Text = "查询";
            this.UINQ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.UINQ.Click += new System.EventHandler(this.UINQ_Click);
            // 
            // frmKuanType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(365, 368);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKuanType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "款式类型";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmKuanType_FormClosing);
            this.Load += new System.EventHandler(this.frmKuanType_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private WinformControlLibraryExtension.ButtonExt UAdd;
        private WinformControlLibraryExtension.ButtonExt UDelete;
        private WinformControlLibraryExtension.ButtonExt UINQ;
    }
}
