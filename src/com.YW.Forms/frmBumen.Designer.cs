namespace com.YW.Forms
{
    partial class frmBumen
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBumen));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvInfo = new System.Windows.Forms.DataGridView();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAdd = new WinformControlLibraryExtension.ButtonExt();
            this.btnEdit = new WinformControlLibraryExtension.ButtonExt();
            this.btnDel = new WinformControlLibraryExtension.ButtonExt();
            this.btnRef = new WinformControlLibraryExtension.ButtonExt();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvInfo);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(451, 255);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "部门信息";
            // 
            // dgvInfo
            // 
            this.dgvInfo.AllowUserToAddRows = false;
            this.dgvInfo.AllowUserToDeleteRows = false;
            this.dgvInfo.AllowUserToOrderColumns = true;
            this.dgvInfo.AllowUserToResizeColumns = false;
            this.dgvInfo.AllowUserToResizeRows = false;
            this.dgvInfo.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInfo.Location = new System.Drawing.Point(3, 17);
            this.dgvInfo.Name = "dgvInfo";
            this.dgvInfo.ReadOnly = true;
            this.dgvInfo.RowTemplate.Height = 23;
            this.dgvInfo.Size = new System.Drawing.Size(445, 235);
            this.dgvInfo.TabIndex = 0;
            this.dgvInfo.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvInfo_DataBindingComplete);
            this.dgvInfo.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvInfo_RowStateChanged);
            this.dgvInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBumen_KeyDown);
            this.dgvInfo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvInfo_MouseDoubleClick);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnAdd);
            this.flowLayoutPanel1.Controls.Add(this.btnEdit);
            this.flowLayoutPanel1.Controls.Add(this.btnDel);
            this.flowLayoutPanel1.Controls.Add(this.btnRef);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(451, 33);
            this.flowLayoutPanel1.TabIndex = 5;
            // 
            // btnAdd
            // 
            this.btnAdd.Animation.Bounces = 1;
            this.btnAdd.Animation.Options.AllTransformTime = 250D;
            this.btnAdd.Animation.Options.Bounces = 1;
            this.btnAdd.Animation.Options.Data = null;
            this.btnAdd.Animation.Options.Oscillations = 1;
            this.btnAdd.Animation.Options.Power = 1D;
            this.btnAdd.Animation.Options.Springiness = 1D;
            this.btnAdd.Animation.Oscillations = 1;
            this.btnAdd.Animation.Power = 1D;
            this.btnAdd.Animation.Springiness = 1D;
            this.btnAdd.Animation.ZoomShrinkTypes = WcleAnimationLibrary.AnimationTypes.UniformMotion;
            this.btnAdd.Animation.ZoomValue = 0;
            this.btnAdd.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.Image = com.YW.Properties.Resources.Add;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(3, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(57, 24);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "增加";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Animation.Options.AllTransformTime = 250D;
            this.btnEdit.Animation.Options.Data = null;
            this.btnEdit.Animation.ZoomMagnifyTypes = WcleAnimationLibrary.AnimationTypes.EaseOut;
            this.btnEdit.Animation.ZoomValue = 0;
            this.btnEdit.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.Image = com.YW.Properties.Resources.Edit;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(66, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(58, 24);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "编辑";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDel
            // 
            this.btnDel.Animation.Options.AllTransformTime = 250D;
            this.btnDel.Animation.Options.Data = null;
            this.btnDel.Animation.ZoomMagnifyTypes = WcleAnimationLibrary.AnimationTypes.EaseOut;
            this.btnDel.Animation.ZoomValue = 0;
            this.btnDel.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnDel.FlatAppearance.BorderSize = 0;
            this.btnDel.Image = com.YW.Properties.Resources.Delete;
            this.btnDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDel.Location = new System.Drawing.Point(130, 3);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(58, 24);
            this.btnDel.TabIndex = 1;
            this.btnDel.Text = "删除";
            this.btnDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnRef
            // 
            this.btnRef.Animation.Options.AllTransformTime = 250D;
            this.btnRef.Animation.Options.Data = null;
            this.btnRef.Animation.ZoomValue = 0;
            this.btnRef.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnRef.FlatAppearance.BorderSize = 0;
            this.btnRef.Image = com.YW.Properties.Resources.Refresh;
            this.btnRef.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRef.Location = new System.Drawing.Point(194, 3);
            this.btnRef.Name = "btnRef";
            this.btnRef.Size = new System.Drawing.Size(57, 24);
            this.btnRef.TabIndex = 2;
            this.btnRef.Text = "刷新";
            this.btnRef.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRef.Click += new System.EventHandler(this.btnRef_Click);
            // 
            // frmBumen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(451, 288);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBumen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "部门信息";
            this.Load += new System.EventHandler(this.frmBumen_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvInfo;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private WinformControlLibraryExtension.ButtonExt btnAdd;
        private WinformControlLibraryExtension.ButtonExt btnEdit;
        private WinformControlLibraryExtension.ButtonExt btnDel;
        private WinformControlLibraryExtension.ButtonExt btnRef;
    }
}
