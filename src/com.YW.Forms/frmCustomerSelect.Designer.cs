namespace com.YW.Forms
{
    using com.YW.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class frmCustomerSelect
    {
        private IContainer components;
        private GroupBox gbDetail;
        private DataGridView dgvCustomerList;
        private ToolStrip tsMain;
        private ToolStripTextBox txtShortName;
        private ToolStripLabel toolStripLabel2;
        private ToolStripButton tsbRefresh;
        private ToolStripButton tsbAdd;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripLabel toolStripLabel1;
        private ToolStripTextBox txtCustomer;
        private ToolStripSeparator toolStripSeparator1;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmCustomerSelect));
            this.gbDetail = new GroupBox();
            this.dgvCustomerList = new DataGridView();
            this.tsMain = new ToolStrip();
            this.toolStripLabel1 = new ToolStripLabel();
            this.txtShortName = new ToolStripTextBox();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripLabel2 = new ToolStripLabel();
            this.txtCustomer = new ToolStripTextBox();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.tsbRefresh = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.tsbAdd = new ToolStripButton();
            this.gbDetail.SuspendLayout();
            ((ISupportInitialize) this.dgvCustomerList).BeginInit();
            this.tsMain.SuspendLayout();
            base.SuspendLayout();
            this.gbDetail.Controls.Add(this.dgvCustomerList);
            this.gbDetail.Dock = DockStyle.Fill;
            this.gbDetail.Location = new Point(0, 0x20);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new Size(0x1b9, 0x184);
            this.gbDetail.TabIndex = 3;
            this.gbDetail.TabStop = false;
            this.gbDetail.Text = "选择客户";
            this.dgvCustomerList.BackgroundColor = SystemColors.Control;
            this.dgvCustomerList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCustomerList.Dock = DockStyle.Fill;
            this.dgvCustomerList.Location = new Point(3, 0x11);
            this.dgvCustomerList.Name = "dgvProjectList";
            this.dgvCustomerList.RowTemplate.Height = 0x17;
            this.dgvCustomerList.Size = new Size(0x1b3, 0x170);
            this.dgvCustomerList.TabIndex = 0;
            this.dgvCustomerList.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvCustomerList_DataBindingComplete);
            this.dgvCustomerList.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.dgvCustomerList_RowStateChanged);
            this.dgvCustomerList.MouseDoubleClick += new MouseEventHandler(this.dgvCustomerList_MouseDoubleClick);
            this.tsMain.ImageScalingSize = new Size(0x19, 0x19);
            this.tsMain.Items.AddRange(new ToolStripItem[] { this.toolStripLabel1, this.txtShortName, this.toolStripSeparator1, this.toolStripLabel2, this.txtCustomer, this.toolStripSeparator3, this.tsbRefresh, this.toolStripSeparator2, this.tsbAdd });
            this.tsMain.Location = new Point(0, 0);
            this.tsMain.Name = "toolStrip1";
            this.tsMain.Size = new Size(0x1b9, 0x20);
            this.tsMain.TabIndex = 6;
            this.tsMain.Text = "toolStrip1";
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(0x2c, 0x1d);
            this.toolStripLabel1.Text = "简称:";
            this.txtShortName.Font = new Font("微软雅黑", 9f);
            this.txtShortName.MaxLength = 0x20;
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Size = new Size(50, 0x20);
            this.txtShortName.Click += new EventHandler(this.txtShortName_Click);
            this.txtShortName.TextChanged += new EventHandler(this.txtShortName_TextChanged);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 0x20);
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new Size(0x2c, 0x1d);
            this.toolStripLabel2.Text = "客户:";
            this.txtCustomer.Font = new Font("微软雅黑", 9f);
            this.txtCustomer.MaxLength = 0x20;
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Size = new Size(50, 0x20);
            this.txtCustomer.Click += new EventHandler(this.txtCustomer_Click);
            this.txtCustomer.TextChanged += new EventHandler(this.txtCustomer_TextChanged);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 0x20);
            this.tsbRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbRefresh.Image = Resources.刷新_21;
            this.tsbRefresh.ImageTransparentColor = Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new Size(0x1d, 0x1d);
            this.tsbRefresh.Text = "刷新";
            this.tsbRefresh.ToolTipText = "刷新";
            this.tsbRefresh.Click += new EventHandler(this.tsbRefresh_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 0x20);
            this.tsbAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbAdd.Image = Resources.添加_21;
            this.tsbAdd.ImageTransparentColor = Color.Magenta;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new Size(0x1d, 0x1d);
            this.tsbAdd.Text = "添加";
            this.tsbAdd.ToolTipText = "增加新客户";
            this.tsbAdd.Click += new EventHandler(this.tsbAdd_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x1b9, 420);
            base.Controls.Add(this.gbDetail);
            base.Controls.Add(this.tsMain);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmCustomerSelect";
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Load += new EventHandler(this.frmCustomerSelect_Load);
            this.gbDetail.ResumeLayout(false);
            ((ISupportInitialize) this.dgvCustomerList).EndInit();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
