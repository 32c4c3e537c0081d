using com.YW.Properties;
using YWControl;

namespace com.YW.Forms
{
    partial class frmCustomer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomer));
            this.gbConditionSearch = new System.Windows.Forms.GroupBox();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.ConditionsearchToolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbtnFirstPage = new System.Windows.Forms.ToolStripButton();
            this.tsbtnPreviousPage = new System.Windows.Forms.ToolStripButton();
            this.tsbtnNextPage = new System.Windows.Forms.ToolStripButton();
            this.tsbtnLastPage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsLabelCurrentPage = new System.Windows.Forms.ToolStripLabel();
            this.tsTextBoxCurrentPage = new System.Windows.Forms.ToolStripTextBox();
            this.tsLabelMaohao = new System.Windows.Forms.ToolStripLabel();
            this.tsTextBoxLastPage = new System.Windows.Forms.ToolStripTextBox();
            this.tsLabelSingle = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsLabelPageCount = new System.Windows.Forms.ToolStripLabel();
            this.ilBTNImage = new System.Windows.Forms.ImageList(this.components);
            this.buttonPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnFlush = new System.Windows.Forms.Button();
            this.supplierNameLabel = new System.Windows.Forms.Label();
            this.txtSupplierName = new YWControl.DLenTextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.gbConditionSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.ConditionsearchToolStrip.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbConditionSearch
            // 
            this.gbConditionSearch.Controls.Add(this.dgvData);
            this.gbConditionSearch.Controls.Add(this.ConditionsearchToolStrip);
            this.gbConditionSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbConditionSearch.Location = new System.Drawing.Point(0, 33);
            this.gbConditionSearch.Name = "gbConditionSearch";
            this.gbConditionSearch.Size = new System.Drawing.Size(953, 487);
            this.gbConditionSearch.TabIndex = 3;
            this.gbConditionSearch.TabStop = false;
            this.gbConditionSearch.Text = "客户资料";
            // 
            // dgvData
            // 
            this.dgvData.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Location = new System.Drawing.Point(3, 17);
            this.dgvData.Name = "dgvData";
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.Size = new System.Drawing.Size(947, 442);
            this.dgvData.TabIndex = 0;
            this.dgvData.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DataBindingCompleted);
            this.dgvData.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.ShowRowNumberDataGridView);
            this.dgvData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.dgvData.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvDataDoubleClick);
            // 
            // ConditionsearchToolStrip
            // 
            this.ConditionsearchToolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ConditionsearchToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnFirstPage,
            this.tsbtnPreviousPage,
            this.tsbtnNextPage,
            this.tsbtnLastPage,
            this.toolStripSeparator3,
            this.tsLabelCurrentPage,
            this.tsTextBoxCurrentPage,
            this.tsLabelMaohao,
            this.tsTextBoxLastPage,
            this.tsLabelSingle,
            this.toolStripSeparator1,
            this.tsLabelPageCount});
            this.ConditionsearchToolStrip.Location = new System.Drawing.Point(3, 459);
            this.ConditionsearchToolStrip.Name = "ConditionsearchToolStrip";
            this.ConditionsearchToolStrip.Size = new System.Drawing.Size(947, 25);
            this.ConditionsearchToolStrip.TabIndex = 5;
            this.ConditionsearchToolStrip.Text = "ConditionsearchToolStrip";
            // 
            // tsbtnFirstPage
            // 
            this.tsbtnFirstPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnFirstPage.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnFirstPage.Image")));
            this.tsbtnFirstPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFirstPage.Name = "tsbtnFirstPage";
            this.tsbtnFirstPage.Size = new System.Drawing.Size(48, 22);
            this.tsbtnFirstPage.Text = "首页";
            this.tsbtnFirstPage.Click += new System.EventHandler(this.FirstPageBTNClick);
            // 
            // tsbtnPreviousPage
            // 
            this.tsbtnPreviousPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnPreviousPage.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnPreviousPage.Image")));
            this.tsbtnPreviousPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPreviousPage.Name = "tsbtnPreviousPage";
            this.tsbtnPreviousPage.Size = new System.Drawing.Size(48, 22);
            this.tsbtnPreviousPage.Text = "上页";
            this.tsbtnPreviousPage.Click += new System.EventHandler(this.PreviousPageBTNClick);
            // 
            // tsbtnNextPage
            // 
            this.tsbtnNextPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnNextPage.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnNextPage.Image")));
            this.tsbtnNextPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnNextPage.Name = "tsbtnNextPage";
            this.tsbtnNextPage.Size = new System.Drawing.Size(48, 22);
            this.tsbtnNextPage.Text = "下页";
            this.tsbtnNextPage.Click += new System.EventHandler(this.NextPageBTNClick);
            // 
            // tsbtnLastPage
            // 
            this.tsbtnLastPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnLastPage.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnLastPage.Image")));
            this.tsbtnLastPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnLastPage.Name = "tsbtnLastPage";
            this.tsbtnLastPage.Size = new System.Drawing.Size(60, 22);
            this.tsbtnLastPage.Text = "末页";
            this.tsbtnLastPage.Click += new System.EventHandler(this.LastPageBTNClick);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsLabelCurrentPage
            // 
            this.tsLabelCurrentPage.Name = "tsLabelCurrentPage";
            this.tsLabelCurrentPage.Size = new System.Drawing.Size(44, 22);
            this.tsLabelCurrentPage.Text = "当前：";
            // 
            // tsTextBoxCurrentPage
            // 
            this.tsTextBoxCurrentPage.BackColor = System.Drawing.Color.White;
            this.tsTextBoxCurrentPage.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tsTextBoxCurrentPage.Name = "tsTextBoxCurrentPage";
            this.tsTextBoxCurrentPage.ReadOnly = true;
            this.tsTextBoxCurrentPage.Size = new System.Drawing.Size(50, 25);
            // 
            // tsLabelMaohao
            // 
            this.tsLabelMaohao.Name = "tsLabelMaohao";
            this.tsLabelMaohao.Size = new System.Drawing.Size(13, 22);
            this.tsLabelMaohao.Text = "/";
            // 
            // tsTextBoxLastPage
            // 
            this.tsTextBoxLastPage.BackColor = System.Drawing.Color.White;
            this.tsTextBoxLastPage.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tsTextBoxLastPage.Name = "tsTextBoxLastPage";
            this.tsTextBoxLastPage.ReadOnly = true;
            this.tsTextBoxLastPage.Size = new System.Drawing.Size(50, 25);
            // 
            // tsLabelSingle
            // 
            this.tsLabelSingle.Name = "tsLabelSingle";
            this.tsLabelSingle.Size = new System.Drawing.Size(20, 22);
            this.tsLabelSingle.Text = "页";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsLabelPageCount
            // 
            this.tsLabelPageCount.Name = "tsLabelPageCount";
            this.tsLabelPageCount.Size = new System.Drawing.Size(0, 22);
            // 
            // ilBTNImage
            // 
            this.ilBTNImage.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBTNImage.ImageStream")));
            this.ilBTNImage.TransparentColor = System.Drawing.Color.Transparent;
            this.ilBTNImage.Images.SetKeyName(0, "search.png");
            // 
            // buttonPanel
            // 
            this.buttonPanel.Controls.Add(this.btnAdd);
            this.buttonPanel.Controls.Add(this.btnEdit);
            this.buttonPanel.Controls.Add(this.btnDel);
            this.buttonPanel.Controls.Add(this.btnFlush);
            this.buttonPanel.Controls.Add(this.supplierNameLabel);
            this.buttonPanel.Controls.Add(this.txtSupplierName);
            this.buttonPanel.Controls.Add(this.btnSearch);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonPanel.Location = new System.Drawing.Point(0, 0);
            this.buttonPanel.Name = "timePanel";
            this.buttonPanel.Size = new System.Drawing.Size(953, 33);
            this.buttonPanel.TabIndex = 6;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Image = global::com.YW.Properties.Resources.plus_circle;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(3, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(57, 24);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "添 加";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.AddBTNClick);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.ForeColor = System.Drawing.Color.White;
            this.btnEdit.Image = global::com.YW.Properties.Resources.copy;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(66, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(58, 24);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.Text = "编 辑";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.EDITBTNClick);
            // 
            // btnDel
            // 
            this.btnDel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnDel.FlatAppearance.BorderSize = 0;
            this.btnDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDel.ForeColor = System.Drawing.Color.White;
            this.btnDel.Image = global::com.YW.Properties.Resources.minus;
            this.btnDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDel.Location = new System.Drawing.Point(130, 3);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(58, 24);
            this.btnDel.TabIndex = 1;
            this.btnDel.Text = "删 除";
            this.btnDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Click += new System.EventHandler(this.DELBTNClick);
            // 
            // btnFlush
            // 
            this.btnFlush.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnFlush.FlatAppearance.BorderSize = 0;
            this.btnFlush.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFlush.ForeColor = System.Drawing.Color.White;
            this.btnFlush.Image = global::com.YW.Properties.Resources.undo_circle;
            this.btnFlush.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFlush.Location = new System.Drawing.Point(194, 3);
            this.btnFlush.Name = "btnFlush";
            this.btnFlush.Size = new System.Drawing.Size(57, 24);
            this.btnFlush.TabIndex = 2;
            this.btnFlush.Text = "刷 新";
            this.btnFlush.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFlush.UseVisualStyleBackColor = false;
            this.btnFlush.Click += new System.EventHandler(this.FlushBTNClick);
            // 
            // supplierNameLabel
            // 
            this.supplierNameLabel.AutoSize = true;
            this.supplierNameLabel.Location = new System.Drawing.Point(257, 10);
            this.supplierNameLabel.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.supplierNameLabel.Name = "licenceLabel";
            this.supplierNameLabel.Size = new System.Drawing.Size(77, 12);
            this.supplierNameLabel.TabIndex = 5;
            this.supplierNameLabel.Text = "供应商名称:";
            // 
            // txtSupplierName
            // 
            this.txtSupplierName.BorderColor = System.Drawing.Color.Black;
            this.txtSupplierName.Location = new System.Drawing.Point(340, 6);
            this.txtSupplierName.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.txtSupplierName.Name = "tbDLenTextBox";
            this.txtSupplierName.Size = new System.Drawing.Size(100, 21);
            this.txtSupplierName.TabIndex = 6;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Image = global::com.YW.Properties.Resources.search;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(446, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(57, 24);
            this.btnSearch.TabIndex = 7;
            this.btnSearch.Text = "查询";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.SearchBTNClick);
            // 
            // frmCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(953, 520);
            this.Controls.Add(this.gbConditionSearch);
            this.Controls.Add(this.buttonPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmCustomer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormQueryLoad);
            this.gbConditionSearch.ResumeLayout(false);
            this.gbConditionSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ConditionsearchToolStrip.ResumeLayout(false);
            this.ConditionsearchToolStrip.PerformLayout();
            this.buttonPanel.ResumeLayout(false);
            this.buttonPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbConditionSearch;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.ToolStrip ConditionsearchToolStrip;
        private System.Windows.Forms.ToolStripButton tsbtnFirstPage;
        private System.Windows.Forms.ToolStripButton tsbtnPreviousPage;
        private System.Windows.Forms.ToolStripButton tsbtnNextPage;
        private System.Windows.Forms.ToolStripButton tsbtnLastPage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel tsLabelCurrentPage;
        private System.Windows.Forms.ToolStripTextBox tsTextBoxCurrentPage;
        private System.Windows.Forms.ToolStripLabel tsLabelMaohao;
        private System.Windows.Forms.ToolStripTextBox tsTextBoxLastPage;
        private System.Windows.Forms.ToolStripLabel tsLabelSingle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel tsLabelPageCount;
        private System.Windows.Forms.ImageList ilBTNImage;
        private System.Windows.Forms.FlowLayoutPanel buttonPanel;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnFlush;
        private System.Windows.Forms.Label supplierNameLabel;
        private DLenTextBox txtSupplierName;
        private System.Windows.Forms.Button btnSearch;
    }
}
