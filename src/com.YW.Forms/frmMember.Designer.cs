namespace com.YW.Forms
{
    partial class frmMember
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("ALL");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("NOBM", new System.Windows.Forms.TreeNode[] {
            treeNode1});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMember));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.myDataGridView = new System.Windows.Forms.DataGridView();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnADD = new WinformControlLibraryExtension.ButtonExt();
            this.btnEDIT = new WinformControlLibraryExtension.ButtonExt();
            this.btnDEL = new WinformControlLibraryExtension.ButtonExt();
            this.btnREFRESH = new WinformControlLibraryExtension.ButtonExt();
            this.btnTreeV = new WinformControlLibraryExtension.ButtonExt();
            this.label1 = new System.Windows.Forms.Label();
            this.txtName = new YWControl.DLenTextBox();
            this.btnSEL = new WinformControlLibraryExtension.ButtonExt();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.splitContainer1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(719, 411);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "人员列表";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 17);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.myDataGridView);
            this.splitContainer1.Size = new System.Drawing.Size(713, 391);
            this.splitContainer1.SplitterDistance = 114;
            this.splitContainer1.TabIndex = 1;
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            treeNode1.ImageIndex = 0;
            treeNode1.Name = "nodeAll";
            treeNode1.Tag = "ALL";
            treeNode1.Text = "ALL";
            treeNode2.ImageIndex = 0;
            treeNode2.Name = "nodeRoot";
            treeNode2.Tag = "NOBM";
            treeNode2.Text = "NOBM";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode2});
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new System.Drawing.Size(114, 391);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "bumen.png");
            // 
            // myDataGridView
            // 
            this.myDataGridView.BackgroundColor = System.Drawing.SystemColors.Control;
            this.myDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.myDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myDataGridView.Location = new System.Drawing.Point(0, 0);
            this.myDataGridView.Name = "myDataGridView";
            this.myDataGridView.RowTemplate.Height = 23;
            this.myDataGridView.Size = new System.Drawing.Size(595, 391);
            this.myDataGridView.TabIndex = 0;
            this.myDataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.myDataGridView_DataBindingComplete);
            this.myDataGridView.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.myDataGridView_RowStateChanged);
            this.myDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.myDataGridView_KeyDown);
            this.myDataGridView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.myDataGridView_MouseDoubleClick);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnADD);
            this.flowLayoutPanel1.Controls.Add(this.btnEDIT);
            this.flowLayoutPanel1.Controls.Add(this.btnDEL);
            this.flowLayoutPanel1.Controls.Add(this.btnREFRESH);
            this.flowLayoutPanel1.Controls.Add(this.btnTreeV);
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.txtName);
            this.flowLayoutPanel1.Controls.Add(this.btnSEL);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(719, 33);
            this.flowLayoutPanel1.TabIndex = 6;
            // 
            // btnADD
            // 
            this.btnADD.Animation.Bounces = 1;
            this.btnADD.Animation.Options.AllTransformTime = 250D;
            this.btnADD.Animation.Options.Bounces = 1;
            this.btnADD.Animation.Options.Data = null;
            this.btnADD.Animation.Options.Oscillations = 1;
            this.btnADD.Animation.Options.Power = 1D;
            this.btnADD.Animation.Options.Springiness = 1D;
            this.btnADD.Animation.Oscillations = 1;
            this.btnADD.Animation.Power = 1D;
            this.btnADD.Animation.Springiness = 1D;
            this.btnADD.Animation.ZoomShrinkTypes = WcleAnimationLibrary.AnimationTypes.UniformMotion;
            this.btnADD.Animation.ZoomValue = 0;
            this.btnADD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnADD.FlatAppearance.BorderSize = 0;
            this.btnADD.Image = global::com.YW.Properties.Resources.add;
            this.btnADD.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnADD.Location = new System.Drawing.Point(3, 3);
            this.btnADD.Name = "btnADD";
            this.btnADD.Size = new System.Drawing.Size(57, 24);
            this.btnADD.TabIndex = 0;
            this.btnADD.Text = "新增";
            this.btnADD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnADD.Click += new System.EventHandler(this.btnADD_Click);
            // 
            // btnEDIT
            // 
            this.btnEDIT.Animation.Options.AllTransformTime = 250D;
            this.btnEDIT.Animation.Options.Data = null;
            this.btnEDIT.Animation.ZoomMagnifyTypes = WcleAnimationLibrary.AnimationTypes.EaseOut;
            this.btnEDIT.Animation.ZoomValue = 0;
            this.btnEDIT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnEDIT.FlatAppearance.BorderSize = 0;
            this.btnEDIT.Image = global::com.YW.Properties.Resources.edit;
            this.btnEDIT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEDIT.Location = new System.Drawing.Point(66, 3);
            this.btnEDIT.Name = "btnEDIT";
            this.btnEDIT.Size = new System.Drawing.Size(58, 24);
            this.btnEDIT.TabIndex = 3;
            this.btnEDIT.Text = "修改";
            this.btnEDIT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEDIT.Click += new System.EventHandler(this.btnEDIT_Click);
            // 
            // btnDEL
            // 
            this.btnDEL.Animation.Options.AllTransformTime = 250D;
            this.btnDEL.Animation.Options.Data = null;
            this.btnDEL.Animation.ZoomMagnifyTypes = WcleAnimationLibrary.AnimationTypes.EaseOut;
            this.btnDEL.Animation.ZoomValue = 0;
            this.btnDEL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnDEL.FlatAppearance.BorderSize = 0;
            this.btnDEL.Image = global::com.YW.Properties.Resources.delete;
            this.btnDEL.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDEL.Location = new System.Drawing.Point(130, 3);
            this.btnDEL.Name = "btnDEL";
            this.btnDEL.Size = new System.Drawing.Size(58, 24);
            this.btnDEL.TabIndex = 1;
            this.btnDEL.Text = "删除";
            this.btnDEL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDEL.Click += new System.EventHandler(this.btnDEL_Click);
            // 
            // btnREFRESH
            // 
            this.btnREFRESH.Animation.Options.AllTransformTime = 250D;
            this.btnREFRESH.Animation.Options.Data = null;
            this.btnREFRESH.Animation.ZoomValue = 0;
            this.btnREFRESH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnREFRESH.FlatAppearance.BorderSize = 0;
            this.btnREFRESH.Image = global::com.YW.Properties.Resources.refresh;
            this.btnREFRESH.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnREFRESH.Location = new System.Drawing.Point(194, 3);
            this.btnREFRESH.Name = "btnREFRESH";
            this.btnREFRESH.Size = new System.Drawing.Size(57, 24);
            this.btnREFRESH.TabIndex = 2;
            this.btnREFRESH.Text = "刷新";
            this.btnREFRESH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnREFRESH.Click += new System.EventHandler(this.btnREFRESH_Click);
            // 
            // btnTreeV
            // 
            this.btnTreeV.Animation.Options.AllTransformTime = 250D;
            this.btnTreeV.Animation.Options.Data = null;
            this.btnTreeV.Animation.ZoomMagnifyTypes = WcleAnimationLibrary.AnimationTypes.EaseOut;
            this.btnTreeV.Animation.ZoomValue = 0;
            this.btnTreeV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnTreeV.FlatAppearance.BorderSize = 0;
            this.btnTreeV.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTreeV.Location = new System.Drawing.Point(257, 3);
            this.btnTreeV.Name = "btnTreeV";
            this.btnTreeV.Size = new System.Drawing.Size(65, 24);
            this.btnTreeV.TabIndex = 4;
            this.btnTreeV.Text = "树型图";
            this.btnTreeV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTreeV.Click += new System.EventHandler(this.btnTreeV_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(328, 8);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "人员姓名：";
            // 
            // txtName
            // 
            this.txtName.BorderColor = System.Drawing.Color.Black;
            this.txtName.Location = new System.Drawing.Point(411, 3);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(110, 21);
            this.txtName.TabIndex = 6;
            // 
            // btnSEL
            // 
            this.btnSEL.Animation.Options.AllTransformTime = 250D;
            this.btnSEL.Animation.Options.Data = null;
            this.btnSEL.Animation.ZoomValue = 0;
            this.btnSEL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnSEL.FlatAppearance.BorderSize = 0;
            this.btnSEL.Image = global::com.YW.Properties.Resources.search;
            this.btnSEL.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSEL.Location = new System.Drawing.Point(527, 3);
            this.btnSEL.Name = "btnSEL";
            this.btnSEL.Size = new System.Drawing.Size(60, 24);
            this.btnSEL.TabIndex = 17;
            this.btnSEL.Text = "查询";
            this.btnSEL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSEL.Click += new System.EventHandler(this.btnSEL_Click);
            // 
            // frmMember
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(719, 444);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmMember";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "人员管理";
            this.Load += new System.EventHandler(this.frmMember_Load);
            this.groupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView myDataGridView;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private WinformControlLibraryExtension.ButtonExt btnADD;
        private WinformControlLibraryExtension.ButtonExt btnEDIT;
        private WinformControlLibraryExtension.ButtonExt btnDEL;
        private WinformControlLibraryExtension.ButtonExt btnREFRESH;
        private WinformControlLibraryExtension.ButtonExt btnTreeV;
        private System.Windows.Forms.Label label1;
        private YWControl.DLenTextBox txtName;
        private WinformControlLibraryExtension.ButtonExt btnSEL;
        private System.Windows.Forms.TreeView treeView1;
    }
}
