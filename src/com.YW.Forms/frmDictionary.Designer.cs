namespace com.YW.Forms
{
    partial class frmDictionary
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDictionary));
            this.gbTree = new System.Windows.Forms.GroupBox();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gbTreeButtons = new System.Windows.Forms.GroupBox();
            this.btnTreeNodeExpand = new System.Windows.Forms.Button();
            this.btnTreeNodeMini = new System.Windows.Forms.Button();
            this.btnTreeNodeRefresh = new System.Windows.Forms.Button();
            this.btnTreeNodeDelete = new System.Windows.Forms.Button();
            this.btnTreeNodeEdit = new System.Windows.Forms.Button();
            this.btnTreeNodeAdd = new System.Windows.Forms.Button();
            this.gbData = new System.Windows.Forms.GroupBox();
            this.dgvDictionData = new System.Windows.Forms.DataGridView();
            this.gbDataButtons = new System.Windows.Forms.GroupBox();
            this.lbTypeParent = new System.Windows.Forms.Label();
            this.btnDictionAddMore = new System.Windows.Forms.Button();
            this.btnDictionAdd = new System.Windows.Forms.Button();
            this.btnDictionEdit = new System.Windows.Forms.Button();
            this.btnDictionDelete = new System.Windows.Forms.Button();
            this.gbTree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbTreeButtons.SuspendLayout();
            this.gbData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDictionData)).BeginInit();
            this.gbDataButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbTree
            // 
            this.gbTree.Controls.Add(this.treeView1);
            this.gbTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbTree.Location = new System.Drawing.Point(0, 40);
            this.gbTree.Name = "gbTree";
            this.gbTree.Size = new System.Drawing.Size(346, 542);
            this.gbTree.TabIndex = 2;
            this.gbTree.TabStop = false;
            this.gbTree.Text = "字典分类";
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.ItemHeight = 20;
            this.treeView1.Location = new System.Drawing.Point(3, 17);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new System.Drawing.Size(340, 522);
            this.treeView1.TabIndex = 0;
            this.treeView1.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeView1_ItemDrag);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView1_DragDrop);
            this.treeView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeView1_DragEnter);
            this.treeView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeView1_KeyDown);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "folder.png");
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gbTree);
            this.splitContainer1.Panel1.Controls.Add(this.gbTreeButtons);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gbData);
            this.splitContainer1.Panel2.Controls.Add(this.gbDataButtons);
            this.splitContainer1.Size = new System.Drawing.Size(936, 582);
            this.splitContainer1.SplitterDistance = 346;
            this.splitContainer1.TabIndex = 3;
            // 
            // gbTreeButtons
            // 
            this.gbTreeButtons.Controls.Add(this.btnTreeNodeExpand);
            this.gbTreeButtons.Controls.Add(this.btnTreeNodeMini);
            this.gbTreeButtons.Controls.Add(this.btnTreeNodeRefresh);
            this.gbTreeButtons.Controls.Add(this.btnTreeNodeDelete);
            this.gbTreeButtons.Controls.Add(this.btnTreeNodeEdit);
            this.gbTreeButtons.Controls.Add(this.btnTreeNodeAdd);
            this.gbTreeButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbTreeButtons.Location = new System.Drawing.Point(0, 0);
            this.gbTreeButtons.Name = "gbTreeButtons";
            this.gbTreeButtons.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.gbTreeButtons.Size = new System.Drawing.Size(346, 40);
            this.gbTreeButtons.TabIndex = 3;
            this.gbTreeButtons.TabStop = false;
            // 
            // btnTreeNodeExpand
            // 
            this.btnTreeNodeExpand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnTreeNodeExpand.FlatAppearance.BorderSize = 0;
            this.btnTreeNodeExpand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTreeNodeExpand.ForeColor = System.Drawing.Color.White;
            this.btnTreeNodeExpand.Location = new System.Drawing.Point(276, 11);
            this.btnTreeNodeExpand.Name = "btnTreeNodeExpand";
            this.btnTreeNodeExpand.Size = new System.Drawing.Size(48, 23);
            this.btnTreeNodeExpand.TabIndex = 5;
            this.btnTreeNodeExpand.Text = "展开";
            this.btnTreeNodeExpand.UseVisualStyleBackColor = false;
            this.btnTreeNodeExpand.Click += new System.EventHandler(this.btnTreeNodeExpand_Click);
            // 
            // btnTreeNodeMini
            // 
            this.btnTreeNodeMini.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnTreeNodeMini.FlatAppearance.BorderSize = 0;
            this.btnTreeNodeMini.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTreeNodeMini.ForeColor = System.Drawing.Color.White;
            this.btnTreeNodeMini.Location = new System.Drawing.Point(222, 11);
            this.btnTreeNodeMini.Name = "btnTreeNodeMini";
            this.btnTreeNodeMini.Size = new System.Drawing.Size(48, 23);
            this.btnTreeNodeMini.TabIndex = 4;
            this.btnTreeNodeMini.Text = "收起";
            this.btnTreeNodeMini.UseVisualStyleBackColor = false;
            this.btnTreeNodeMini.Click += new System.EventHandler(this.btnTreeNodeMini_Click);
            // 
            // btnTreeNodeRefresh
            // 
            this.btnTreeNodeRefresh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnTreeNodeRefresh.FlatAppearance.BorderSize = 0;
            this.btnTreeNodeRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTreeNodeRefresh.ForeColor = System.Drawing.Color.White;
            this.btnTreeNodeRefresh.Location = new System.Drawing.Point(168, 11);
            this.btnTreeNodeRefresh.Name = "btnTreeNodeRefresh";
            this.btnTreeNodeRefresh.Size = new System.Drawing.Size(48, 23);
            this.btnTreeNodeRefresh.TabIndex = 3;
            this.btnTreeNodeRefresh.Text = "刷新";
            this.btnTreeNodeRefresh.UseVisualStyleBackColor = false;
            this.btnTreeNodeRefresh.Click += new System.EventHandler(this.btnTreeNodeRefresh_Click);
            // 
            // btnTreeNodeDelete
            // 
            this.btnTreeNodeDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnTreeNodeDelete.FlatAppearance.BorderSize = 0;
            this.btnTreeNodeDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTreeNodeDelete.ForeColor = System.Drawing.Color.White;
            this.btnTreeNodeDelete.Location = new System.Drawing.Point(114, 11);
            this.btnTreeNodeDelete.Name = "btnTreeNodeDelete";
            this.btnTreeNodeDelete.Size = new System.Drawing.Size(48, 23);
            this.btnTreeNodeDelete.TabIndex = 2;
            this.btnTreeNodeDelete.Text = "删除";
            this.btnTreeNodeDelete.UseVisualStyleBackColor = false;
            this.btnTreeNodeDelete.Click += new System.EventHandler(this.btnTreeNodeDelete_Click);
            // 
            // btnTreeNodeEdit
            // 
            this.btnTreeNodeEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnTreeNodeEdit.FlatAppearance.BorderSize = 0;
            this.btnTreeNodeEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTreeNodeEdit.ForeColor = System.Drawing.Color.White;
            this.btnTreeNodeEdit.Location = new System.Drawing.Point(60, 11);
            this.btnTreeNodeEdit.Name = "btnTreeNodeEdit";
            this.btnTreeNodeEdit.Size = new System.Drawing.Size(48, 23);
            this.btnTreeNodeEdit.TabIndex = 1;
            this.btnTreeNodeEdit.Text = "修改";
            this.btnTreeNodeEdit.UseVisualStyleBackColor = false;
            this.btnTreeNodeEdit.Click += new System.EventHandler(this.LoadTreeInfo);
            // 
            // btnTreeNodeAdd
            // 
            this.btnTreeNodeAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnTreeNodeAdd.FlatAppearance.BorderSize = 0;
            this.btnTreeNodeAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTreeNodeAdd.ForeColor = System.Drawing.Color.White;
            this.btnTreeNodeAdd.Location = new System.Drawing.Point(6, 11);
            this.btnTreeNodeAdd.Name = "btnTreeNodeAdd";
            this.btnTreeNodeAdd.Size = new System.Drawing.Size(48, 23);
            this.btnTreeNodeAdd.TabIndex = 0;
            this.btnTreeNodeAdd.Text = "新增";
            this.btnTreeNodeAdd.UseVisualStyleBackColor = false;
            this.btnTreeNodeAdd.Click += new System.EventHandler(this.btnTreeNodeAdd_Click);
            // 
            // gbData
            // 
            this.gbData.Controls.Add(this.dgvDictionData);
            this.gbData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbData.Location = new System.Drawing.Point(0, 40);
            this.gbData.Name = "gbData";
            this.gbData.Size = new System.Drawing.Size(586, 542);
            this.gbData.TabIndex = 1;
            this.gbData.TabStop = false;
            this.gbData.Text = "字典数据";
            // 
            // dgvDictionData
            // 
            this.dgvDictionData.BackgroundColor = System.Drawing.Color.White;
            this.dgvDictionData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDictionData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDictionData.Location = new System.Drawing.Point(3, 17);
            this.dgvDictionData.Name = "dgvDictionData";
            this.dgvDictionData.RowTemplate.Height = 23;
            this.dgvDictionData.Size = new System.Drawing.Size(580, 522);
            this.dgvDictionData.TabIndex = 0;
            this.dgvDictionData.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvDictionData_DataBindingComplete);
            this.dgvDictionData.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvDictionData_RowStateChanged);
            this.dgvDictionData.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvDictionData_MouseDoubleClick);
            // 
            // gbDataButtons
            // 
            this.gbDataButtons.Controls.Add(this.lbTypeParent);
            this.gbDataButtons.Controls.Add(this.btnDictionAddMore);
            this.gbDataButtons.Controls.Add(this.btnDictionAdd);
            this.gbDataButtons.Controls.Add(this.btnDictionEdit);
            this.gbDataButtons.Controls.Add(this.btnDictionDelete);
            this.gbDataButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbDataButtons.Location = new System.Drawing.Point(0, 0);
            this.gbDataButtons.Name = "gbDataButtons";
            this.gbDataButtons.Size = new System.Drawing.Size(586, 40);
            this.gbDataButtons.TabIndex = 0;
            this.gbDataButtons.TabStop = false;
            // 
            // lbTypeParent
            // 
            this.lbTypeParent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbTypeParent.AutoSize = true;
            this.lbTypeParent.Location = new System.Drawing.Point(6, 18);
            this.lbTypeParent.Name = "lbTypeParent";
            this.lbTypeParent.Size = new System.Drawing.Size(0, 12);
            this.lbTypeParent.TabIndex = 4;
            this.lbTypeParent.Click += new System.EventHandler(this.lbTypeParent_Click);
            this.lbTypeParent.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lbTypeParent_MouseDoubleClick);
            // 
            // btnDictionAddMore
            // 
            this.btnDictionAddMore.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnDictionAddMore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnDictionAddMore.FlatAppearance.BorderSize = 0;
            this.btnDictionAddMore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDictionAddMore.ForeColor = System.Drawing.Color.White;
            this.btnDictionAddMore.Location = new System.Drawing.Point(262, 11);
            this.btnDictionAddMore.Name = "btnDictionAddMore";
            this.btnDictionAddMore.Size = new System.Drawing.Size(75, 23);
            this.btnDictionAddMore.TabIndex = 3;
            this.btnDictionAddMore.Text = "批量新增";
            this.btnDictionAddMore.UseVisualStyleBackColor = false;
            this.btnDictionAddMore.Click += new System.EventHandler(this.btnDictionAddMore_Click);
            // 
            // btnDictionAdd
            // 
            this.btnDictionAdd.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnDictionAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnDictionAdd.FlatAppearance.BorderSize = 0;
            this.btnDictionAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDictionAdd.ForeColor = System.Drawing.Color.White;
            this.btnDictionAdd.Location = new System.Drawing.Point(343, 11);
            this.btnDictionAdd.Name = "btnDictionAdd";
            this.btnDictionAdd.Size = new System.Drawing.Size(75, 23);
            this.btnDictionAdd.TabIndex = 2;
            this.btnDictionAdd.Text = "新增字典";
            this.btnDictionAdd.UseVisualStyleBackColor = false;
            this.btnDictionAdd.Click += new System.EventHandler(this.btnDictionAdd_Click);
            // 
            // btnDictionEdit
            // 
            this.btnDictionEdit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnDictionEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnDictionEdit.FlatAppearance.BorderSize = 0;
            this.btnDictionEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDictionEdit.ForeColor = System.Drawing.Color.White;
            this.btnDictionEdit.Location = new System.Drawing.Point(424, 11);
            this.btnDictionEdit.Name = "btnDictionEdit";
            this.btnDictionEdit.Size = new System.Drawing.Size(75, 23);
            this.btnDictionEdit.TabIndex = 1;
            this.btnDictionEdit.Text = "修改";
            this.btnDictionEdit.UseVisualStyleBackColor = false;
            this.btnDictionEdit.Click += new System.EventHandler(this.btnDictionEdit_Click);
            // 
            // btnDictionDelete
            // 
            this.btnDictionDelete.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnDictionDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnDictionDelete.FlatAppearance.BorderSize = 0;
            this.btnDictionDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDictionDelete.ForeColor = System.Drawing.Color.White;
            this.btnDictionDelete.Location = new System.Drawing.Point(505, 11);
            this.btnDictionDelete.Name = "btnDictionDelete";
            this.btnDictionDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDictionDelete.TabIndex = 0;
            this.btnDictionDelete.Text = "删除";
            this.btnDictionDelete.UseVisualStyleBackColor = false;
            this.btnDictionDelete.Click += new System.EventHandler(this.btnDictionDelete_Click);
            // 
            // frmDictionary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(936, 582);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmDictionary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "字典管理";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDictionary_FormClosing);
            this.Load += new System.EventHandler(this.frmDictionary_Load);
            this.gbTree.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.gbTreeButtons.ResumeLayout(false);
            this.gbData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDictionData)).EndInit();
            this.gbDataButtons.ResumeLayout(false);
            this.gbDataButtons.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbTree;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox gbTreeButtons;
        private System.Windows.Forms.GroupBox gbDataButtons;
        private System.Windows.Forms.GroupBox gbData;
        private System.Windows.Forms.DataGridView dgvDictionData;
        private System.Windows.Forms.Button btnDictionAddMore;
        private System.Windows.Forms.Button btnDictionAdd;
        private System.Windows.Forms.Button btnDictionEdit;
        private System.Windows.Forms.Button btnDictionDelete;
        private System.Windows.Forms.Label lbTypeParent;
        private System.Windows.Forms.Button btnTreeNodeAdd;
        private System.Windows.Forms.Button btnTreeNodeExpand;
        private System.Windows.Forms.Button btnTreeNodeMini;
        private System.Windows.Forms.Button btnTreeNodeRefresh;
        private System.Windows.Forms.Button btnTreeNodeDelete;
        private System.Windows.Forms.Button btnTreeNodeEdit;
    }
}
