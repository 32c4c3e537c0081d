namespace com.YW.Forms
{
    partial class frmSysSet
    {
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSysSet));
            this.gbManageView = new System.Windows.Forms.GroupBox();
            this.btnResetManagePageSize = new System.Windows.Forms.Button();
            this.nudManagePageSize = new System.Windows.Forms.NumericUpDown();
            this.lblManagePageSize = new System.Windows.Forms.Label();
            this.nudGoodsPageSize = new System.Windows.Forms.NumericUpDown();
            this.lblGoodsPageSize = new System.Windows.Forms.Label();
            this.btnResetGoodsPageSize = new System.Windows.Forms.Button();
            this.gbTheme = new System.Windows.Forms.GroupBox();
            this.chkBorderNone = new System.Windows.Forms.CheckBox();
            this.btnResetGridHeaderFColor = new System.Windows.Forms.Button();
            this.btnSetGridHeaderFColor = new System.Windows.Forms.Button();
            this.lblGridHeaderFColor = new System.Windows.Forms.Label();
            this.btnResetGridHeaderBGColor = new System.Windows.Forms.Button();
            this.btnSetGridHeaderBGColor = new System.Windows.Forms.Button();
            this.lblGridHeaderBGColor = new System.Windows.Forms.Label();
            this.btnResetGridFColor = new System.Windows.Forms.Button();
            this.btnSetGridFColor = new System.Windows.Forms.Button();
            this.lblGridFColor = new System.Windows.Forms.Label();
            this.btnResetGridBGColor = new System.Windows.Forms.Button();
            this.btnSetGridBGColor = new System.Windows.Forms.Button();
            this.lblGridBGColor = new System.Windows.Forms.Label();
            this.btnResetGridColor = new System.Windows.Forms.Button();
            this.btnSetGridColor = new System.Windows.Forms.Button();
            this.lblGridColor = new System.Windows.Forms.Label();
            this.btnResetFSelectedColor = new System.Windows.Forms.Button();
            this.btnSetFSelectedColor = new System.Windows.Forms.Button();
            this.lblFSelectedColor = new System.Windows.Forms.Label();
            this.btnResetFColor = new System.Windows.Forms.Button();
            this.btnSetFColor = new System.Windows.Forms.Button();
            this.lblFColor = new System.Windows.Forms.Label();
            this.btnResetBGColorSelected = new System.Windows.Forms.Button();
            this.btnResetBGColorT = new System.Windows.Forms.Button();
            this.btnResetBGColor = new System.Windows.Forms.Button();
            this.btnSetBGColorSelected = new System.Windows.Forms.Button();
            this.btnSetBGColorT = new System.Windows.Forms.Button();
            this.btnSetBGColor = new System.Windows.Forms.Button();
            this.lblBGColorSelected = new System.Windows.Forms.Label();
            this.lblBGColorT = new System.Windows.Forms.Label();
            this.lblBGColor = new System.Windows.Forms.Label();
            this.btnResetTipMsgColor = new System.Windows.Forms.Button();
            this.btnSetTipMsgColor = new System.Windows.Forms.Button();
            this.lblTipMsgColor = new System.Windows.Forms.Label();
            this.btnResetNavBackColor = new System.Windows.Forms.Button();
            this.btnSetNavBackColor = new System.Windows.Forms.Button();
            this.lblNavBackColor = new System.Windows.Forms.Label();
            this.gbBottom = new System.Windows.Forms.GroupBox();
            this.gbSkin = new System.Windows.Forms.GroupBox();
            this.btnResetInputBgColor = new System.Windows.Forms.Button();
            this.gbButton = new System.Windows.Forms.GroupBox();
            this.btnResetButtonForeColor = new System.Windows.Forms.Button();
            this.btnSetButtonForeColor = new System.Windows.Forms.Button();
            this.lblButtonForeColor = new System.Windows.Forms.Label();
            this.btnResetButtonBackColor = new System.Windows.Forms.Button();
            this.btnSetButtonBackColor = new System.Windows.Forms.Button();
            this.lblButtonBackColor = new System.Windows.Forms.Label();
            this.btnSetInputBgColor = new System.Windows.Forms.Button();
            this.chkDarkMode = new System.Windows.Forms.CheckBox();
            this.btnApplySkin = new System.Windows.Forms.Button();
            this.lblInputBgColor = new System.Windows.Forms.Label();
            this.lblSkin = new System.Windows.Forms.Label();
            this.btnSetDateFormat = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.gbView = new System.Windows.Forms.GroupBox();
            this.chkLoadSupplyCustomerData = new System.Windows.Forms.CheckBox();
            this.lblLoadSupplyCustomerData = new System.Windows.Forms.Label();
            this.chkLoadData = new System.Windows.Forms.CheckBox();
            this.lblIsOpen = new System.Windows.Forms.Label();
            this.chkIsOpen = new System.Windows.Forms.CheckBox();
            this.lblLoadData = new System.Windows.Forms.Label();
            this.btnResetHomeForeColor = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSetHomeForeColor = new System.Windows.Forms.Button();
            this.gbSmallReport = new System.Windows.Forms.GroupBox();
            this.chkSmallReport = new System.Windows.Forms.CheckBox();
            this.lblSmallReport = new System.Windows.Forms.Label();
            this.chkIL = new System.Windows.Forms.CheckBox();
            this.btnSetHomeBgColor = new System.Windows.Forms.Button();
            this.lblHomeForeColor = new System.Windows.Forms.Label();
            this.lblHomeBgColor = new System.Windows.Forms.Label();
            this.btnResetHomeBgColor = new System.Windows.Forms.Button();
            this.gbNavMenu = new System.Windows.Forms.GroupBox();
            this.btnResetNavForeColor = new System.Windows.Forms.Button();
            this.lblNavForeColor = new System.Windows.Forms.Label();
            this.btnSetNavForeColor = new System.Windows.Forms.Button();
            this.lblNavSelectedBackColor = new System.Windows.Forms.Label();
            this.btnSetNavSelectedBackColor = new System.Windows.Forms.Button();
            this.btnResetNavSelectedForeColor = new System.Windows.Forms.Button();
            this.btnResetNavSelectedBackColor = new System.Windows.Forms.Button();
            this.btnSetNavSelectedForeColor = new System.Windows.Forms.Button();
            this.lblNavSelectedForeColor = new System.Windows.Forms.Label();
            this.gbDisplayName = new System.Windows.Forms.GroupBox();
            this.lblDisplayNameNote2 = new System.Windows.Forms.Label();
            this.lblDisplayNameNote = new System.Windows.Forms.Label();
            this.chkDisplayName = new System.Windows.Forms.CheckBox();
            this.lblDisplayName = new System.Windows.Forms.Label();
            this.btnResetGridHoverColor = new System.Windows.Forms.Button();
            this.btnSetGridHoverColor = new System.Windows.Forms.Button();
            this.lblGridHoverColor = new System.Windows.Forms.Label();
            this.tbTipMsgColor = new YWControl.DLenTextBox();
            this.tbNavForeColor = new YWControl.DLenTextBox();
            this.tbNavSelectedBackColor = new YWControl.DLenTextBox();
            this.tbNavBackColor = new YWControl.DLenTextBox();
            this.tbNavSelectedForeColor = new YWControl.DLenTextBox();
            this.tbButtonForeColor = new YWControl.DLenTextBox();
            this.tbButtonBackColor = new YWControl.DLenTextBox();
            this.tbInputBgColor = new YWControl.DLenTextBox();
            this.cmbSkin = new YWControl.ComboBoxEx();
            this.tbHomeForeColor = new YWControl.DLenTextBox();
            this.tbHomeBgColor = new YWControl.DLenTextBox();
            this.tbGridHoverColor = new YWControl.DLenTextBox();
            this.tbGridHeaderFColor = new YWControl.DLenTextBox();
            this.tbGridHeaderBGColor = new YWControl.DLenTextBox();
            this.tbGridFColor = new YWControl.DLenTextBox();
            this.tbGridBGColor = new YWControl.DLenTextBox();
            this.tbGridColor = new YWControl.DLenTextBox();
            this.tbFSelectedColor = new YWControl.DLenTextBox();
            this.tbFColor = new YWControl.DLenTextBox();
            this.tbBGColorSelected = new YWControl.DLenTextBox();
            this.tbBGColorT = new YWControl.DLenTextBox();
            this.tbBGColor = new YWControl.DLenTextBox();
            this.gbManageView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudManagePageSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGoodsPageSize)).BeginInit();
            this.gbTheme.SuspendLayout();
            this.gbBottom.SuspendLayout();
            this.gbSkin.SuspendLayout();
            this.gbButton.SuspendLayout();
            this.gbView.SuspendLayout();
            this.gbSmallReport.SuspendLayout();
            this.gbNavMenu.SuspendLayout();
            this.gbDisplayName.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbManageView
            // 
            this.gbManageView.Controls.Add(this.btnResetManagePageSize);
            this.gbManageView.Controls.Add(this.nudManagePageSize);
            this.gbManageView.Controls.Add(this.lblManagePageSize);
            this.gbManageView.Location = new System.Drawing.Point(336, 178);
            this.gbManageView.Name = "gbManageView";
            this.gbManageView.Size = new System.Drawing.Size(306, 48);
            this.gbManageView.TabIndex = 0;
            this.gbManageView.TabStop = false;
            this.gbManageView.Text = "管控视图";
            // 
            // btnResetManagePageSize
            // 
            this.btnResetManagePageSize.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnResetManagePageSize.FlatAppearance.BorderSize = 0;
            this.btnResetManagePageSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetManagePageSize.ForeColor = System.Drawing.Color.White;
            this.btnResetManagePageSize.Location = new System.Drawing.Point(119, 16);
            this.btnResetManagePageSize.Name = "btnResetManagePageSize";
            this.btnResetManagePageSize.Size = new System.Drawing.Size(48, 23);
            this.btnResetManagePageSize.TabIndex = 4;
            this.btnResetManagePageSize.Text = "恢复";
            this.btnResetManagePageSize.UseVisualStyleBackColor = false;
            this.btnResetManagePageSize.Click += new System.EventHandler(this.btnResetManagePageSize_Click);
            // 
            // nudManagePageSize
            // 
            this.nudManagePageSize.Location = new System.Drawing.Point(70, 18);
            this.nudManagePageSize.Maximum = new decimal(new int[] {
            260,
            0,
            0,
            0});
            this.nudManagePageSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudManagePageSize.Name = "nudManagePageSize";
            this.nudManagePageSize.Size = new System.Drawing.Size(42, 21);
            this.nudManagePageSize.TabIndex = 3;
            this.nudManagePageSize.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblManagePageSize
            // 
            this.lblManagePageSize.AutoSize = true;
            this.lblManagePageSize.Location = new System.Drawing.Point(8, 24);
            this.lblManagePageSize.Name = "lblManagePageSize";
            this.lblManagePageSize.Size = new System.Drawing.Size(65, 12);
            this.lblManagePageSize.TabIndex = 0;
            this.lblManagePageSize.Text = "每页大行数";
            // 
            // nudGoodsPageSize
            // 
            this.nudGoodsPageSize.Location = new System.Drawing.Point(48, -2);
            this.nudGoodsPageSize.Maximum = new decimal(new int[] {
            260,
            0,
            0,
            0});
            this.nudGoodsPageSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudGoodsPageSize.Name = "nudGoodsPageSize";
            this.nudGoodsPageSize.Size = new System.Drawing.Size(39, 21);
            this.nudGoodsPageSize.TabIndex = 5;
            this.nudGoodsPageSize.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblGoodsPageSize
            // 
            this.lblGoodsPageSize.AutoSize = true;
            this.lblGoodsPageSize.Location = new System.Drawing.Point(-16, 4);
            this.lblGoodsPageSize.Name = "lblGoodsPageSize";
            this.lblGoodsPageSize.Size = new System.Drawing.Size(65, 12);
            this.lblGoodsPageSize.TabIndex = 1;
            this.lblGoodsPageSize.Text = "每页行数";
            // 
            // btnResetGoodsPageSize
            // 
            this.btnResetGoodsPageSize.BackColor = System.Drawing.SystemColors.Control;
            this.btnResetGoodsPageSize.FlatAppearance.BorderSize = 0;
            this.btnResetGoodsPageSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetGoodsPageSize.Location = new System.Drawing.Point(95, -2);
            this.btnResetGoodsPageSize.Name = "btnResetGoodsPageSize";
            this.btnResetGoodsPageSize.Size = new System.Drawing.Size(47, 23);
            this.btnResetGoodsPageSize.TabIndex = 6;
            this.btnResetGoodsPageSize.Text = "恢复";
            this.btnResetGoodsPageSize.UseVisualStyleBackColor = false;
            this.btnResetGoodsPageSize.Click += new System.EventHandler(this.btnResetGoodsPageSize_Click);
            // 
            // gbTheme
            // 
            this.gbTheme.Controls.Add(this.btnResetGridHoverColor);
            this.gbTheme.Controls.Add(this.btnSetGridHoverColor);
            this.gbTheme.Controls.Add(this.tbGridHoverColor);
            this.gbTheme.Controls.Add(this.lblGridHoverColor);
            this.gbTheme.Controls.Add(this.chkBorderNone);
            this.gbTheme.Controls.Add(this.btnResetGridHeaderFColor);
            this.gbTheme.Controls.Add(this.btnSetGridHeaderFColor);
            this.gbTheme.Controls.Add(this.tbGridHeaderFColor);
            this.gbTheme.Controls.Add(this.lblGridHeaderFColor);
            this.gbTheme.Controls.Add(this.btnResetGridHeaderBGColor);
            this.gbTheme.Controls.Add(this.btnSetGridHeaderBGColor);
            this.gbTheme.Controls.Add(this.tbGridHeaderBGColor);
            this.gbTheme.Controls.Add(this.lblGridHeaderBGColor);
            this.gbTheme.Controls.Add(this.btnResetGridFColor);
            this.gbTheme.Controls.Add(this.btnSetGridFColor);
            this.gbTheme.Controls.Add(this.tbGridFColor);
            this.gbTheme.Controls.Add(this.lblGridFColor);
            this.gbTheme.Controls.Add(this.btnResetGridBGColor);
            this.gbTheme.Controls.Add(this.btnSetGridBGColor);
            this.gbTheme.Controls.Add(this.tbGridBGColor);
            this.gbTheme.Controls.Add(this.lblGridBGColor);
            this.gbTheme.Controls.Add(this.btnResetGridColor);
            this.gbTheme.Controls.Add(this.btnSetGridColor);
            this.gbTheme.Controls.Add(this.tbGridColor);
            this.gbTheme.Controls.Add(this.lblGridColor);
            this.gbTheme.Controls.Add(this.btnResetFSelectedColor);
            this.gbTheme.Controls.Add(this.btnSetFSelectedColor);
            this.gbTheme.Controls.Add(this.tbFSelectedColor);
            this.gbTheme.Controls.Add(this.lblFSelectedColor);
            this.gbTheme.Controls.Add(this.btnResetFColor);
            this.gbTheme.Controls.Add(this.btnSetFColor);
            this.gbTheme.Controls.Add(this.tbFColor);
            this.gbTheme.Controls.Add(this.lblFColor);
            this.gbTheme.Controls.Add(this.btnResetBGColorSelected);
            this.gbTheme.Controls.Add(this.btnResetBGColorT);
            this.gbTheme.Controls.Add(this.btnResetBGColor);
            this.gbTheme.Controls.Add(this.btnSetBGColorSelected);
            this.gbTheme.Controls.Add(this.btnSetBGColorT);
            this.gbTheme.Controls.Add(this.btnSetBGColor);
            this.gbTheme.Controls.Add(this.tbBGColorSelected);
            this.gbTheme.Controls.Add(this.tbBGColorT);
            this.gbTheme.Controls.Add(this.tbBGColor);
            this.gbTheme.Controls.Add(this.lblBGColorSelected);
            this.gbTheme.Controls.Add(this.lblBGColorT);
            this.gbTheme.Controls.Add(this.lblBGColor);
            this.gbTheme.Location = new System.Drawing.Point(12, 12);
            this.gbTheme.Name = "gbTheme";
            this.gbTheme.Size = new System.Drawing.Size(318, 349);
            this.gbTheme.TabIndex = 1;
            this.gbTheme.TabStop = false;
            this.gbTheme.Text = "界面颜色";
            // 
            // chkBorderNone
            // 
            this.chkBorderNone.AutoSize = true;
            this.chkBorderNone.Location = new System.Drawing.Point(113, 322);
            this.chkBorderNone.Name = "chkBorderNone";
            this.chkBorderNone.Size = new System.Drawing.Size(144, 16);
            this.chkBorderNone.TabIndex = 46;
            this.chkBorderNone.Text = "没边框";
            this.chkBorderNone.UseVisualStyleBackColor = true;
            // 
            // btnResetGridHeaderFColor
            // 
            this.btnResetGridHeaderFColor.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnResetGridHeaderFColor.FlatAppearance.BorderSize = 0;
            this.btnResetGridHeaderFColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetGridHeaderFColor.ForeColor = System.Drawing.Color.White;
            this.btnResetGridHeaderFColor.Location = new System.Drawing.Point(265, 291);
            this.btnResetGridHeaderFColor.Name = "btnResetGridHeaderFColor";
            this.btnResetGridHeaderFColor.Size = new System.Drawing.Size(47, 23);
            this.btnResetGridHeaderFColor.TabIndex = 43;
            this.btnResetGridHeaderFColor.Text = "恢复";
            this.btnResetGridHeaderFColor.UseVisualStyleBackColor = false;
            this.btnResetGridHeaderFColor.Click += new System.EventHandler(this.btnResetGridHeaderFColor_Click);
            // 
            // btnSetGridHeaderFColor
            // 
            this.btnSetGridHeaderFColor.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnSetGridHeaderFColor.FlatAppearance.BorderSize = 0;
            this.btnSetGridHeaderFColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetGridHeaderFColor.ForeColor = System.Drawing.Color.White;
            this.btnSetGridHeaderFColor.Location = new System.Drawing.Point(208, 291);
            this.btnSetGridHeaderFColor.Name = "btnSetGridHeaderFColor";
            this.btnSetGridHeaderFColor.Size = new System.Drawing.Size(49, 23);
            this.btnSetGridHeaderFColor.TabIndex = 42;
            this.btnSetGridHeaderFColor.Text = "设置";
            this.btnSetGridHeaderFColor.UseVisualStyleBackColor = false;
            this.btnSetGridHeaderFColor.Click += new System.EventHandler(this.btnSetGridHeaderFColor_Click);
            // 
            // lblGridHeaderFColor
            // 
            this.lblGridHeaderFColor.AutoSize = true;
            this.lblGridHeaderFColor.Location = new System.Drawing.Point(5, 297);
            this.lblGridHeaderFColor.Name = "lblGridHeaderFColor";
            this.lblGridHeaderFColor.Size = new System.Drawing.Size(113, 12);
            this.lblGridHeaderFColor.TabIndex = 44;
            this.lblGridHeaderFColor.Text = "表头文字颜色";
            // 
            // btnResetGridHeaderBGColor
            // 
            this.btnResetGridHeaderBGColor.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnResetGridHeaderBGColor.FlatAppearance.BorderSize = 0;
            this.btnResetGridHeaderBGColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetGridHeaderBGColor.ForeColor = System.Drawing.Color.White;
            this.btnResetGridHeaderBGColor.Location = new System.Drawing.Point(265, 264);
            this.btnResetGridHeaderBGColor.Name = "btnResetGridHeaderBGColor";
            this.btnResetGridHeaderBGColor.Size = new System.Drawing.Size(47, 23);
            this.btnResetGridHeaderBGColor.TabIndex = 41;
            this.btnResetGridHeaderBGColor.Text = "恢复";
            this.btnResetGridHeaderBGColor.UseVisualStyleBackColor = false;
            this.btnResetGridHeaderBGColor.Click += new System.EventHandler(this.btnResetGridHeaderBGColor_Click);
            // 
            // btnSetGridHeaderBGColor
            // 
            this.btnSetGridHeaderBGColor.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnSetGridHeaderBGColor.FlatAppearance.BorderSize = 0;
            this.btnSetGridHeaderBGColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetGridHeaderBGColor.ForeColor = System.Drawing.Color.White;
            this.btnSetGridHeaderBGColor.Location = new System.Drawing.Point(208, 264);
            this.btnSetGridHeaderBGColor.Name = "btnSetGridHeaderBGColor";
            this.btnSetGridHeaderBGColor.Size = new System.Drawing.Size(49, 23);
            this.btnSetGridHeaderBGColor.TabIndex = 40;
            this.btnSetGridHeaderBGColor.Text = "设置";
            this.btnSetGridHeaderBGColor.UseVisualStyleBackColor = false;
            this.btnSetGridHeaderBGColor.Click += new System.EventHandler(this.btnSetGridHeaderBGColor_Click);
            // 
            // lblGridHeaderBGColor
            // 
            this.lblGridHeaderBGColor.AutoSize = true;
            this.lblGridHeaderBGColor.Location = new System.Drawing.Point(5, 270);
            this.lblGridHeaderBGColor.Name = "lblGridHeaderBGColor";
            this.lblGridHeaderBGColor.Size = new System.Drawing.Size(113, 12);
            this.lblGridHeaderBGColor.TabIndex = 38;
            this.lblGridHeaderBGColor.Text = "表头背景颜色";
            // 
            // btnResetGridFColor
            // 
            this.btnResetGridFColor.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnResetGridFColor.FlatAppearance.BorderSize = 0;
            this.btnResetGridFColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetGridFColor.ForeColor = System.Drawing.Color.White;
            this.btnResetGridFColor.Location = new System.Drawing.Point(265, 235);
            this.btnResetGridFColor.Name = "btnResetGridFColor";
            this.btnResetGridFColor.Size = new System.Drawing.Size(47, 23);
            this.btnResetGridFColor.TabIndex = 35;
            this.btnResetGridFColor.Text = "恢复";
            this.btnResetGridFColor.UseVisualStyleBackColor = false;
            this.btnResetGridFColor.Click += new System.EventHandler(this.btnResetGridFColor_Click);
            // 
            // btnSetGridFColor
            // 
            this.btnSetGridFColor.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnSetGridFColor.FlatAppearance.BorderSize = 0;
            this.btnSetGridFColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetGridFColor.ForeColor = System.Drawing.Color.White;
            this.btnSetGridFColor.Location = new System.Drawing.Point(208, 235);
            this.btnSetGridFColor.Name = "btnSetGridFColor";
            this.btnSetGridFColor.Size = new System.Drawing.Size(49, 23);
            this.btnSetGridFColor.TabIndex = 34;
            this.btnSetGridFColor.Text = "设置";
            this.btnSetGridFColor.UseVisualStyleBackColor = false;
            this.btnSetGridFColor.Click += new System.EventHandler(this.btnSetGridFColor_Click);
            // 
            // lblGridFColor
            // 
            this.lblGridFColor.AutoSize = true;
            this.lblGridFColor.Location = new System.Drawing.Point(29, 241);
            this.lblGridFColor.Name = "lblGridFColor";
            this.lblGridFColor.Size = new System.Drawing.Size(89, 12);
            this.lblGridFColor.TabIndex = 36;
            this.lblGridFColor.Text = "表格文字颜色";
            // 
            // btnResetGridBGColor
            // 
            this.btnResetGridBGColor.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnResetGridBGColor.FlatAppearance.BorderSize = 0;
            this.btnResetGridBGColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetGridBGColor.ForeColor = System.Drawing.Color.White;
            this.btnResetGridBGColor.Location = new System.Drawing.Point(265, 208);
            this.btnResetGridBGColor.Name = "btnResetGridBGColor";
            this.btnResetGridBGColor.Size = new System.Drawing.Size(47, 23);
            this.btnResetGridBGColor.TabIndex = 33;
            this.btnResetGridBGColor.Text = "恢复";
            this.btnResetGridBGColor.UseVisualStyleBackColor = false;
            this.btnResetGridBGColor.Click += new System.EventHandler(this.btnResetGridBGColor_Click);
            // 
            // btnSetGridBGColor
            // 
            this.btnSetGridBGColor.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnSetGridBGColor.FlatAppearance.BorderSize = 0;
            this.btnSetGridBGColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetGridBGColor.ForeColor = System.Drawing.Color.White;
            this.btnSetGridBGColor.Location = new System.Drawing.Point(208, 208);
            this.btnSetGridBGColor.Name = "btnSetGridBGColor";
            this.btnSetGridBGColor.Size = new System.Drawing.Size(49, 23);
            this.btnSetGridBGColor.TabIndex = 32;
            this.btnSetGridBGColor.Text = "设置";
            this.btnSetGridBGColor.UseVisualStyleBackColor = false;
            this.btnSetGridBGColor.Click += new System.EventHandler(this.btnSetGridBGColor_Click);
            // 
            // lblGridBGColor
            // 
            this.lblGridBGColor.AutoSize = true;
            this.lblGridBGColor.Location = new System.Drawing.Point(29, 214);
            this.lblGridBGColor.Name = "lblGridBGColor";
            this.lblGridBGColor.Size = new System.Drawing.Size(89, 12);
            this.lblGridBGColor.TabIndex = 30;
            this.lblGridBGColor.Text = "表格背景颜色";
            // 
            // btnResetGridColor
            // 
            this.btnResetGridColor.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnResetGridColor.FlatAppearance.BorderSize = 0;
            this.btnResetGridColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetGridColor.ForeColor = System.Drawing.Color.White;
            this.btnResetGridColor.Location = new System.Drawing.Point(265, 180);
            this.btnResetGridColor.Name = "btnResetGridColor";
            this.btnResetGridColor.Size = new System.Drawing.Size(47, 23);
            this.btnResetGridColor.TabIndex = 27;
            this.btnResetGridColor.Text = "恢复";
            this.btnResetGridColor.UseVisualStyleBackColor = false;
            this.btnResetGridColor.Click += new System.EventHandler(this.btnResetGridColor_Click);
            // 
            // btnSetGridColor
            // 
            this.btnSetGridColor.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnSetGridColor.FlatAppearance.BorderSize = 0;
            this.btnSetGridColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetGridColor.ForeColor = System.Drawing.Color.White;
            this.btnSetGridColor.Location = new System.Drawing.Point(208, 180);
            this.btnSetGridColor.Name = "btnSetGridColor";
            this.btnSetGridColor.Size = new System.Drawing.Size(49, 23);
            this.btnSetGridColor.TabIndex = 26;
            this.btnSetGridColor.Text = "设置";
            this.btnSetGridColor.UseVisualStyleBackColor = false;
            this.btnSetGridColor.Click += new System.EventHandler(this.btnSetGridColor_Click);
            // 
            // lblGridColor
            // 
            this.lblGridColor.AutoSize = true;
            this.lblGridColor.Location = new System.Drawing.Point(6, 186);
            this.lblGridColor.Name = "lblGridColor";
            this.lblGridColor.Size = new System.Drawing.Size(113, 12);
            this.lblGridColor.TabIndex = 28;
            this.lblGridColor.Text = "表格线颜色";
            // 
            // btnResetFSelectedColor
            // 
            this.btnResetFSelectedColor.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnResetFSelectedColor.FlatAppearance.BorderSize = 0;
            this.btnResetFSelectedColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetFSelectedColor.ForeColor = System.Drawing.Color.White;
            this.btnResetFSelectedColor.Location = new System.Drawing.Point(265, 124);
            this.btnResetFSelectedColor.Name = "btnResetFSelectedColor";
            this.btnResetFSelectedColor.Size = new System.Drawing.Size(47, 23);
            this.btnResetFSelectedColor.TabIndex = 16;
            this.btnResetFSelectedColor.Text = "恢复";
            this.btnResetFSelectedColor.UseVisualStyleBackColor = false;
            this.btnResetFSelectedColor.Click += new System.EventHandler(this.btnResetFSelectedColor_Click);
            // 
            // btnSetFSelectedColor
            // 
            this.btnSetFSelectedColor.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnSetFSelectedColor.FlatAppearance.BorderSize = 0;
            this.btnSetFSelectedColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetFSelectedColor.ForeColor = System.Drawing.Color.White;
            this.btnSetFSelectedColor.Location = new System.Drawing.Point(208, 124);
            this.btnSetFSelectedColor.Name = "btnSetFSelectedColor";
            this.btnSetFSelectedColor.Size = new System.Drawing.Size(49, 23);
            this.btnSetFSelectedColor.TabIndex = 15;
            this.btnSetFSelectedColor.Text = "设置";
            this.btnSetFSelectedColor.UseVisualStyleBackColor = false;
            this.btnSetFSelectedColor.Click += new System.EventHandler(this.btnSetFSelectedColor_Click);
            // 
            // lblFSelectedColor
            // 
            this.lblFSelectedColor.AutoSize = true;
            this.lblFSelectedColor.Location = new System.Drawing.Point(6, 130);
            this.lblFSelectedColor.Name = "lblFSelectedColor";
            this.lblFSelectedColor.Size = new System.Drawing.Size(113, 12);
            this.lblFSelectedColor.TabIndex = 20;
            this.lblFSelectedColor.Text = "选中行文字颜色";
            // 
            // btnResetFColor
            // 
            this.btnResetFColor.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnResetFColor.FlatAppearance.BorderSize = 0;
            this.btnResetFColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetFColor.ForeColor = System.Drawing.Color.White;
            this.btnResetFColor.Location = new System.Drawing.Point(265, 71);
            this.btnResetFColor.Name = "btnResetFColor";
            this.btnResetFColor.Size = new System.Drawing.Size(47, 23);
            this.btnResetFColor.TabIndex = 12;
            this.btnResetFColor.Text = "恢复";
            this.btnResetFColor.UseVisualStyleBackColor = false;
            this.btnResetFColor.Click += new System.EventHandler(this.btnResetFColor_Click);
            // 
            // btnSetFColor
            // 
            this.btnSetFColor.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnSetFColor.FlatAppearance.BorderSize = 0;
            this.btnSetFColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetFColor.ForeColor = System.Drawing.Color.White;
            this.btnSetFColor.Location = new System.Drawing.Point(208, 71);
            this.btnSetFColor.Name = "btnSetFColor";
            this.btnSetFColor.Size = new System.Drawing.Size(49, 23);
            this.btnSetFColor.TabIndex = 11;
            this.btnSetFColor.Text = "设置";
            this.btnSetFColor.UseVisualStyleBackColor = false;
            this.btnSetFColor.Click += new System.EventHandler(this.btnSetFColor_Click);
            // 
            // lblFColor
            // 
            this.lblFColor.AutoSize = true;
            this.lblFColor.Location = new System.Drawing.Point(29, 77);
            this.lblFColor.Name = "lblFColor";
            this.lblFColor.Size = new System.Drawing.Size(89, 12);
            this.lblFColor.TabIndex = 12;
            this.lblFColor.Text = "文字颜色";
            // 
            // btnResetBGColorSelected
            // 
            this.btnResetBGColorSelected.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnResetBGColorSelected.FlatAppearance.BorderSize = 0;
            this.btnResetBGColorSelected.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetBGColorSelected.ForeColor = System.Drawing.Color.White;
            this.btnResetBGColorSelected.Location = new System.Drawing.Point(265, 97);
            this.btnResetBGColorSelected.Name = "btnResetBGColorSelected";
            this.btnResetBGColorSelected.Size = new System.Drawing.Size(47, 23);
            this.btnResetBGColorSelected.TabIndex = 14;
            this.btnResetBGColorSelected.Text = "恢复";
            this.btnResetBGColorSelected.UseVisualStyleBackColor = false;
            this.btnResetBGColorSelected.Click += new System.EventHandler(this.btnResetBGColorSelected_Click);
            // 
            // btnResetBGColorT
            // 
            this.btnResetBGColorT.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnResetBGColorT.FlatAppearance.BorderSize = 0;
            this.btnResetBGColorT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetBGColorT.ForeColor = System.Drawing.Color.White;
            this.btnResetBGColorT.Location = new System.Drawing.Point(265, 43);
            this.btnResetBGColorT.Name = "btnResetBGColorT";
            this.btnResetBGColorT.Size = new System.Drawing.Size(47, 23);
            this.btnResetBGColorT.TabIndex = 10;
            this.btnResetBGColorT.Text = "恢复";
            this.btnResetBGColorT.UseVisualStyleBackColor = false;
            this.btnResetBGColorT.Click += new System.EventHandler(this.btnResetBGColorT_Click);
            // 
            // btnResetBGColor
            // 
            this.btnResetBGColor.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnResetBGColor.FlatAppearance.BorderSize = 0;
            this.btnResetBGColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetBGColor.ForeColor = System.Drawing.Color.White;
            this.btnResetBGColor.Location = new System.Drawing.Point(265, 16);
            this.btnResetBGColor.Name = "btnResetBGColor";
            this.btnResetBGColor.Size = new System.Drawing.Size(47, 23);
            this.btnResetBGColor.TabIndex = 8;
            this.btnResetBGColor.Text = "恢复";
            this.btnResetBGColor.UseVisualStyleBackColor = false;
            this.btnResetBGColor.Click += new System.EventHandler(this.btnResetBGColor_Click);
            // 
            // btnSetBGColorSelected
            // 
            this.btnSetBGColorSelected.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnSetBGColorSelected.FlatAppearance.BorderSize = 0;
            this.btnSetBGColorSelected.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetBGColorSelected.ForeColor = System.Drawing.Color.White;
            this.btnSetBGColorSelected.Location = new System.Drawing.Point(208, 97);
            this.btnSetBGColorSelected.Name = "btnSetBGColorSelected";
            this.btnSetBGColorSelected.Size = new System.Drawing.Size(49, 23);
            this.btnSetBGColorSelected.TabIndex = 13;
            this.btnSetBGColorSelected.Text = "设置";
            this.btnSetBGColorSelected.UseVisualStyleBackColor = false;
            this.btnSetBGColorSelected.Click += new System.EventHandler(this.btnSetBGColorSelected_Click);
            // 
            // btnSetBGColorT
            // 
            this.btnSetBGColorT.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnSetBGColorT.FlatAppearance.BorderSize = 0;
            this.btnSetBGColorT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetBGColorT.ForeColor = System.Drawing.Color.White;
            this.btnSetBGColorT.Location = new System.Drawing.Point(208, 43);
            this.btnSetBGColorT.Name = "btnSetBGColorT";
            this.btnSetBGColorT.Size = new System.Drawing.Size(49, 23);
            this.btnSetBGColorT.TabIndex = 9;
            this.btnSetBGColorT.Text = "设置";
            this.btnSetBGColorT.UseVisualStyleBackColor = false;
            this.btnSetBGColorT.Click += new System.EventHandler(this.btnSetBGColorT_Click);
            // 
            // btnSetBGColor
            // 
            this.btnSetBGColor.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnSetBGColor.FlatAppearance.BorderSize = 0;
            this.btnSetBGColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetBGColor.ForeColor = System.Drawing.Color.White;
            this.btnSetBGColor.Location = new System.Drawing.Point(208, 16);
            this.btnSetBGColor.Name = "btnSetBGColor";
            this.btnSetBGColor.Size = new System.Drawing.Size(49, 23);
            this.btnSetBGColor.TabIndex = 7;
            this.btnSetBGColor.Text = "设置";
            this.btnSetBGColor.UseVisualStyleBackColor = false;
            this.btnSetBGColor.Click += new System.EventHandler(this.btnSetBGColor_Click);
            // 
            // lblBGColorSelected
            // 
            this.lblBGColorSelected.AutoSize = true;
            this.lblBGColorSelected.Location = new System.Drawing.Point(6, 103);
            this.lblBGColorSelected.Name = "lblBGColorSelected";
            this.lblBGColorSelected.Size = new System.Drawing.Size(113, 12);
            this.lblBGColorSelected.TabIndex = 2;
            this.lblBGColorSelected.Text = "选中行背景颜色";
            // 
            // lblBGColorT
            // 
            this.lblBGColorT.AutoSize = true;
            this.lblBGColorT.Location = new System.Drawing.Point(18, 50);
            this.lblBGColorT.Name = "lblBGColorT";
            this.lblBGColorT.Size = new System.Drawing.Size(101, 12);
            this.lblBGColorT.TabIndex = 1;
            this.lblBGColorT.Text = "辅助背景颜色";
            // 
            // lblBGColor
            // 
            this.lblBGColor.AutoSize = true;
            this.lblBGColor.Location = new System.Drawing.Point(18, 24);
            this.lblBGColor.Name = "lblBGColor";
            this.lblBGColor.Size = new System.Drawing.Size(101, 12);
            this.lblBGColor.TabIndex = 0;
            this.lblBGColor.Text = "主背景颜色";
            // 
            // btnResetTipMsgColor
            // 
            this.btnResetTipMsgColor.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnResetTipMsgColor.FlatAppearance.BorderSize = 0;
            this.btnResetTipMsgColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetTipMsgColor.ForeColor = System.Drawing.Color.White;
            this.btnResetTipMsgColor.Location = new System.Drawing.Point(249, 126);
            this.btnResetTipMsgColor.Name = "btnResetTipMsgColor";
            this.btnResetTipMsgColor.Size = new System.Drawing.Size(47, 23);
            this.btnResetTipMsgColor.TabIndex = 23;
            this.btnResetTipMsgColor.Text = "恢复";
            this.btnResetTipMsgColor.UseVisualStyleBackColor = false;
            this.btnResetTipMsgColor.Click += new System.EventHandler(this.btnResetTipMsgColor_Click);
            // 
            // btnSetTipMsgColor
            // 
            this.btnSetTipMsgColor.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnSetTipMsgColor.FlatAppearance.BorderSize = 0;
            this.btnSetTipMsgColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetTipMsgColor.ForeColor = System.Drawing.Color.White;
            this.btnSetTipMsgColor.Location = new System.Drawing.Point(192, 126);
            this.btnSetTipMsgColor.Name = "btnSetTipMsgColor";
            this.btnSetTipMsgColor.Size = new System.Drawing.Size(49, 23);
            this.btnSetTipMsgColor.TabIndex = 22;
            this.btnSetTipMsgColor.Text = "设置";
            this.btnSetTipMsgColor.UseVisualStyleBackColor = false;
            this.btnSetTipMsgColor.Click += new System.EventHandler(this.btnSetTipMsgColor_Click);
            // 
            // lblTipMsgColor
            // 
            this.lblTipMsgColor.AutoSize = true;
            this.lblTipMsgColor.Location = new System.Drawing.Point(19, 132);
            this.lblTipMsgColor.Name = "lblTipMsgColor";
            this.lblTipMsgColor.Size = new System.Drawing.Size(113, 12);
            this.lblTipMsgColor.TabIndex = 24;
            this.lblTipMsgColor.Text = "工具栏背景色";
            // 
            // btnResetNavBackColor
            // 
            this.btnResetNavBackColor.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnResetNavBackColor.FlatAppearance.BorderSize = 0;
            this.btnResetNavBackColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetNavBackColor.ForeColor = System.Drawing.Color.White;
            this.btnResetNavBackColor.Location = new System.Drawing.Point(249, 14);
            this.btnResetNavBackColor.Name = "btnResetNavBackColor";
            this.btnResetNavBackColor.Size = new System.Drawing.Size(47, 23);
            this.btnResetNavBackColor.TabIndex = 24;
            this.btnResetNavBackColor.Text = "恢复";
            this.btnResetNavBackColor.UseVisualStyleBackColor = false;
            this.btnResetNavBackColor.Click += new System.EventHandler(this.btnResetNavBackColor_Click);
            // 
            // btnSetNavBackColor
            // 
            this.btnSetNavBackColor.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnSetNavBackColor.FlatAppearance.BorderSize = 0;
            this.btnSetNavBackColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetNavBackColor.ForeColor = System.Drawing.Color.White;
            this.btnSetNavBackColor.Location = new System.Drawing.Point(192, 14);
            this.btnSetNavBackColor.Name = "btnSetNavBackColor";
            this.btnSetNavBackColor.Size = new System.Drawing.Size(49, 23);
            this.btnSetNavBackColor.TabIndex = 23;
            this.btnSetNavBackColor.Text = "设置";
            this.btnSetNavBackColor.UseVisualStyleBackColor = false;
            this.btnSetNavBackColor.Click += new System.EventHandler(this.btnSetNavBackColor_Click);
            // 
            // lblNavBackColor
            // 
            this.lblNavBackColor.AutoSize = true;
            this.lblNavBackColor.Location = new System.Drawing.Point(17, 21);
            this.lblNavBackColor.Name = "lblNavBackColor";
            this.lblNavBackColor.Size = new System.Drawing.Size(113, 12);
            this.lblNavBackColor.TabIndex = 16;
            this.lblNavBackColor.Text = "菜单背景色";
            // 
            // gbBottom
            // 
            this.gbBottom.Controls.Add(this.gbSkin);
            this.gbBottom.Controls.Add(this.btnSetDateFormat);
            this.gbBottom.Controls.Add(this.btnSave);
            this.gbBottom.Controls.Add(this.gbView);
            this.gbBottom.Controls.Add(this.btnResetHomeForeColor);
            this.gbBottom.Controls.Add(this.btnClose);
            this.gbBottom.Controls.Add(this.btnSetHomeForeColor);
            this.gbBottom.Controls.Add(this.gbSmallReport);
            this.gbBottom.Controls.Add(this.tbHomeForeColor);
            this.gbBottom.Controls.Add(this.btnSetHomeBgColor);
            this.gbBottom.Controls.Add(this.lblHomeForeColor);
            this.gbBottom.Controls.Add(this.lblHomeBgColor);
            this.gbBottom.Controls.Add(this.tbHomeBgColor);
            this.gbBottom.Controls.Add(this.btnResetHomeBgColor);
            this.gbBottom.Location = new System.Drawing.Point(12, 363);
            this.gbBottom.Name = "gbBottom";
            this.gbBottom.Size = new System.Drawing.Size(630, 41);
            this.gbBottom.TabIndex = 2;
            this.gbBottom.TabStop = false;
            // 
            // gbSkin
            // 
            this.gbSkin.Controls.Add(this.btnResetInputBgColor);
            this.gbSkin.Controls.Add(this.gbButton);
            this.gbSkin.Controls.Add(this.btnSetInputBgColor);
            this.gbSkin.Controls.Add(this.chkDarkMode);
            this.gbSkin.Controls.Add(this.tbInputBgColor);
            this.gbSkin.Controls.Add(this.btnApplySkin);
            this.gbSkin.Controls.Add(this.lblInputBgColor);
            this.gbSkin.Controls.Add(this.cmbSkin);
            this.gbSkin.Controls.Add(this.lblSkin);
            this.gbSkin.Location = new System.Drawing.Point(20, 15);
            this.gbSkin.Name = "gbSkin";
            this.gbSkin.Size = new System.Drawing.Size(306, 20);
            this.gbSkin.TabIndex = 7;
            this.gbSkin.TabStop = false;
            this.gbSkin.Text = "默认皮肤";
            this.gbSkin.Visible = false;
            // 
            // btnResetInputBgColor
            // 
            this.btnResetInputBgColor.BackColor = System.Drawing.SystemColors.Control;
            this.btnResetInputBgColor.FlatAppearance.BorderSize = 0;
            this.btnResetInputBgColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetInputBgColor.Location = new System.Drawing.Point(225, -3);
            this.btnResetInputBgColor.Name = "btnResetInputBgColor";
            this.btnResetInputBgColor.Size = new System.Drawing.Size(47, 23);
            this.btnResetInputBgColor.TabIndex = 43;
            this.btnResetInputBgColor.Text = "恢复";
            this.btnResetInputBgColor.UseVisualStyleBackColor = false;
            this.btnResetInputBgColor.Visible = false;
            this.btnResetInputBgColor.Click += new System.EventHandler(this.btnResetInputBgColor_Click);
            // 
            // gbButton
            // 
            this.gbButton.Controls.Add(this.btnResetButtonForeColor);
            this.gbButton.Controls.Add(this.nudGoodsPageSize);
            this.gbButton.Controls.Add(this.lblGoodsPageSize);
            this.gbButton.Controls.Add(this.btnSetButtonForeColor);
            this.gbButton.Controls.Add(this.btnResetGoodsPageSize);
            this.gbButton.Controls.Add(this.tbButtonForeColor);
            this.gbButton.Controls.Add(this.lblButtonForeColor);
            this.gbButton.Controls.Add(this.btnResetButtonBackColor);
            this.gbButton.Controls.Add(this.btnSetButtonBackColor);
            this.gbButton.Controls.Add(this.tbButtonBackColor);
            this.gbButton.Controls.Add(this.lblButtonBackColor);
            this.gbButton.Location = new System.Drawing.Point(20, 4);
            this.gbButton.Name = "gbButton";
            this.gbButton.Size = new System.Drawing.Size(103, 16);
            this.gbButton.TabIndex = 6;
            this.gbButton.TabStop = false;
            this.gbButton.Text = "按钮";
            this.gbButton.Visible = false;
            // 
            // btnResetButtonForeColor
            // 
            this.btnResetButtonForeColor.BackColor = System.Drawing.SystemColors.Control;
            this.btnResetButtonForeColor.FlatAppearance.BorderSize = 0;
            this.btnResetButtonForeColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetButtonForeColor.Location = new System.Drawing.Point(571, 14);
            this.btnResetButtonForeColor.Name = "btnResetButtonForeColor";
            this.btnResetButtonForeColor.Size = new System.Drawing.Size(47, 23);
            this.btnResetButtonForeColor.TabIndex = 24;
            this.btnResetButtonForeColor.Text = "恢复";
            this.btnResetButtonForeColor.UseVisualStyleBackColor = false;
            this.btnResetButtonForeColor.Click += new System.EventHandler(this.btnResetButtonForeColor_Click);
            // 
            // btnSetButtonForeColor
            // 
            this.btnSetButtonForeColor.BackColor = System.Drawing.SystemColors.Control;
            this.btnSetButtonForeColor.FlatAppearance.BorderSize = 0;
            this.btnSetButtonForeColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetButtonForeColor.Location = new System.Drawing.Point(514, 14);
            this.btnSetButtonForeColor.Name = "btnSetButtonForeColor";
            this.btnSetButtonForeColor.Size = new System.Drawing.Size(49, 23);
            this.btnSetButtonForeColor.TabIndex = 23;
            this.btnSetButtonForeColor.Text = "设置";
            this.btnSetButtonForeColor.UseVisualStyleBackColor = false;
            this.btnSetButtonForeColor.Click += new System.EventHandler(this.btnSetButtonForeColor_Click);
            // 
            // lblButtonForeColor
            // 
            this.lblButtonForeColor.AutoSize = true;
            this.lblButtonForeColor.Location = new System.Drawing.Point(324, 22);
            this.lblButtonForeColor.Name = "lblButtonForeColor";
            this.lblButtonForeColor.Size = new System.Drawing.Size(89, 12);
            this.lblButtonForeColor.TabIndex = 21;
            this.lblButtonForeColor.Text = "按钮文字颜色";
            // 
            // btnResetButtonBackColor
            // 
            this.btnResetButtonBackColor.BackColor = System.Drawing.SystemColors.Control;
            this.btnResetButtonBackColor.FlatAppearance.BorderSize = 0;
            this.btnResetButtonBackColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetButtonBackColor.Location = new System.Drawing.Point(265, 17);
            this.btnResetButtonBackColor.Name = "btnResetButtonBackColor";
            this.btnResetButtonBackColor.Size = new System.Drawing.Size(47, 23);
            this.btnResetButtonBackColor.TabIndex = 20;
            this.btnResetButtonBackColor.Text = "恢复";
            this.btnResetButtonBackColor.UseVisualStyleBackColor = false;
            this.btnResetButtonBackColor.Click += new System.EventHandler(this.btnResetButtonBackColor_Click);
            // 
            // btnSetButtonBackColor
            // 
            this.btnSetButtonBackColor.BackColor = System.Drawing.SystemColors.Control;
            this.btnSetButtonBackColor.FlatAppearance.BorderSize = 0;
            this.btnSetButtonBackColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetButtonBackColor.Location = new System.Drawing.Point(208, 17);
            this.btnSetButtonBackColor.Name = "btnSetButtonBackColor";
            this.btnSetButtonBackColor.Size = new System.Drawing.Size(49, 23);
            this.btnSetButtonBackColor.TabIndex = 19;
            this.btnSetButtonBackColor.Text = "设置";
            this.btnSetButtonBackColor.UseVisualStyleBackColor = false;
            this.btnSetButtonBackColor.Click += new System.EventHandler(this.btnSetButtonBackColor_Click);
            // 
            // lblButtonBackColor
            // 
            this.lblButtonBackColor.AutoSize = true;
            this.lblButtonBackColor.Location = new System.Drawing.Point(18, 25);
            this.lblButtonBackColor.Name = "lblButtonBackColor";
            this.lblButtonBackColor.Size = new System.Drawing.Size(89, 12);
            this.lblButtonBackColor.TabIndex = 17;
            this.lblButtonBackColor.Text = "按钮背景颜色";
            // 
            // btnSetInputBgColor
            // 
            this.btnSetInputBgColor.BackColor = System.Drawing.SystemColors.Control;
            this.btnSetInputBgColor.FlatAppearance.BorderSize = 0;
            this.btnSetInputBgColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetInputBgColor.Location = new System.Drawing.Point(168, -3);
            this.btnSetInputBgColor.Name = "btnSetInputBgColor";
            this.btnSetInputBgColor.Size = new System.Drawing.Size(49, 23);
            this.btnSetInputBgColor.TabIndex = 42;
            this.btnSetInputBgColor.Text = "设置";
            this.btnSetInputBgColor.UseVisualStyleBackColor = false;
            this.btnSetInputBgColor.Visible = false;
            this.btnSetInputBgColor.Click += new System.EventHandler(this.btnSetInputBgColor_Click);
            // 
            // chkDarkMode
            // 
            this.chkDarkMode.AutoSize = true;
            this.chkDarkMode.Location = new System.Drawing.Point(95, 46);
            this.chkDarkMode.Name = "chkDarkMode";
            this.chkDarkMode.Size = new System.Drawing.Size(144, 16);
            this.chkDarkMode.TabIndex = 47;
            this.chkDarkMode.Text = "启用此颜色为暗色模式";
            this.chkDarkMode.UseVisualStyleBackColor = true;
            // 
            // btnApplySkin
            // 
            this.btnApplySkin.BackColor = System.Drawing.SystemColors.Control;
            this.btnApplySkin.FlatAppearance.BorderSize = 0;
            this.btnApplySkin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApplySkin.Location = new System.Drawing.Point(222, 15);
            this.btnApplySkin.Name = "btnApplySkin";
            this.btnApplySkin.Size = new System.Drawing.Size(78, 23);
            this.btnApplySkin.TabIndex = 25;
            this.btnApplySkin.Text = "预览效果";
            this.btnApplySkin.UseVisualStyleBackColor = false;
            this.btnApplySkin.Click += new System.EventHandler(this.btnApplySkin_Click);
            // 
            // lblInputBgColor
            // 
            this.lblInputBgColor.AutoSize = true;
            this.lblInputBgColor.Location = new System.Drawing.Point(6, 4);
            this.lblInputBgColor.Name = "lblInputBgColor";
            this.lblInputBgColor.Size = new System.Drawing.Size(101, 12);
            this.lblInputBgColor.TabIndex = 44;
            this.lblInputBgColor.Text = "背景颜色";
            this.lblInputBgColor.Visible = false;
            // 
            // lblSkin
            // 
            this.lblSkin.AutoSize = true;
            this.lblSkin.Location = new System.Drawing.Point(7, 22);
            this.lblSkin.Name = "lblSkin";
            this.lblSkin.Size = new System.Drawing.Size(89, 12);
            this.lblSkin.TabIndex = 22;
            this.lblSkin.Text = "默认皮肤：";
            // 
            // btnSetDateFormat
            // 
            this.btnSetDateFormat.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnSetDateFormat.FlatAppearance.BorderSize = 0;
            this.btnSetDateFormat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetDateFormat.ForeColor = System.Drawing.Color.White;
            this.btnSetDateFormat.Location = new System.Drawing.Point(343, 12);
            this.btnSetDateFormat.Name = "btnSetDateFormat";
            this.btnSetDateFormat.Size = new System.Drawing.Size(123, 23);
            this.btnSetDateFormat.TabIndex = 49;
            this.btnSetDateFormat.Text = "调整系统日期格式";
            this.btnSetDateFormat.UseVisualStyleBackColor = false;
            this.btnSetDateFormat.Click += new System.EventHandler(this.btnSetDateFormat_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Image = global::com.YW.Properties.Resources.save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(472, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(70, 23);
            this.btnSave.TabIndex = 29;
            this.btnSave.Text = "保存";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gbView
            // 
            this.gbView.Controls.Add(this.chkLoadSupplyCustomerData);
            this.gbView.Controls.Add(this.lblLoadSupplyCustomerData);
            this.gbView.Controls.Add(this.chkLoadData);
            this.gbView.Controls.Add(this.lblIsOpen);
            this.gbView.Controls.Add(this.chkIsOpen);
            this.gbView.Controls.Add(this.lblLoadData);
            this.gbView.Location = new System.Drawing.Point(48, 15);
            this.gbView.Name = "gbView";
            this.gbView.Size = new System.Drawing.Size(239, 20);
            this.gbView.TabIndex = 5;
            this.gbView.TabStop = false;
            this.gbView.Text = "视图";
            this.gbView.Visible = false;
            // 
            // chkLoadSupplyCustomerData
            // 
            this.chkLoadSupplyCustomerData.AutoSize = true;
            this.chkLoadSupplyCustomerData.Location = new System.Drawing.Point(155, 58);
            this.chkLoadSupplyCustomerData.Name = "chkLoadSupplyCustomerData";
            this.chkLoadSupplyCustomerData.Size = new System.Drawing.Size(72, 16);
            this.chkLoadSupplyCustomerData.TabIndex = 45;
            this.chkLoadSupplyCustomerData.Text = "启用";
            this.chkLoadSupplyCustomerData.UseVisualStyleBackColor = true;
            // 
            // lblLoadSupplyCustomerData
            // 
            this.lblLoadSupplyCustomerData.AutoSize = true;
            this.lblLoadSupplyCustomerData.Location = new System.Drawing.Point(9, 59);
            this.lblLoadSupplyCustomerData.Name = "lblLoadSupplyCustomerData";
            this.lblLoadSupplyCustomerData.Size = new System.Drawing.Size(149, 12);
            this.lblLoadSupplyCustomerData.TabIndex = 44;
            this.lblLoadSupplyCustomerData.Text = "(需要在流水页面刷新一下数据)";
            // 
            // chkLoadData
            // 
            this.chkLoadData.AutoSize = true;
            this.chkLoadData.Location = new System.Drawing.Point(115, 14);
            this.chkLoadData.Name = "chkLoadData";
            this.chkLoadData.Size = new System.Drawing.Size(120, 16);
            this.chkLoadData.TabIndex = 40;
            this.chkLoadData.Text = "启用";
            this.chkLoadData.UseVisualStyleBackColor = true;
            // 
            // lblIsOpen
            // 
            this.lblIsOpen.AutoSize = true;
            this.lblIsOpen.Location = new System.Drawing.Point(9, 37);
            this.lblIsOpen.Name = "lblIsOpen";
            this.lblIsOpen.Size = new System.Drawing.Size(89, 12);
            this.lblIsOpen.TabIndex = 43;
            this.lblIsOpen.Text = "流水进入库存视图编辑数据后";
            // 
            // chkIsOpen
            // 
            this.chkIsOpen.AutoSize = true;
            this.chkIsOpen.Location = new System.Drawing.Point(115, 36);
            this.chkIsOpen.Name = "chkIsOpen";
            this.chkIsOpen.Size = new System.Drawing.Size(96, 16);
            this.chkIsOpen.TabIndex = 42;
            this.chkIsOpen.Text = "启用";
            this.chkIsOpen.UseVisualStyleBackColor = true;
            // 
            // lblLoadData
            // 
            this.lblLoadData.AutoSize = true;
            this.lblLoadData.Location = new System.Drawing.Point(6, 15);
            this.lblLoadData.Name = "lblLoadData";
            this.lblLoadData.Size = new System.Drawing.Size(113, 12);
            this.lblLoadData.TabIndex = 41;
            this.lblLoadData.Text = "明细中修改交货日期后联动修改";
            // 
            // btnResetHomeForeColor
            // 
            this.btnResetHomeForeColor.BackColor = System.Drawing.SystemColors.Control;
            this.btnResetHomeForeColor.FlatAppearance.BorderSize = 0;
            this.btnResetHomeForeColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetHomeForeColor.Location = new System.Drawing.Point(283, 20);
            this.btnResetHomeForeColor.Name = "btnResetHomeForeColor";
            this.btnResetHomeForeColor.Size = new System.Drawing.Size(47, 23);
            this.btnResetHomeForeColor.TabIndex = 39;
            this.btnResetHomeForeColor.Text = "恢复";
            this.btnResetHomeForeColor.UseVisualStyleBackColor = false;
            this.btnResetHomeForeColor.Visible = false;
            this.btnResetHomeForeColor.Click += new System.EventHandler(this.btnResetHomeForeColor_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Image = global::com.YW.Properties.Resources.close;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(548, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 23);
            this.btnClose.TabIndex = 30;
            this.btnClose.Text = "关闭";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSetHomeForeColor
            // 
            this.btnSetHomeForeColor.BackColor = System.Drawing.SystemColors.Control;
            this.btnSetHomeForeColor.FlatAppearance.BorderSize = 0;
            this.btnSetHomeForeColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetHomeForeColor.Location = new System.Drawing.Point(226, 20);
            this.btnSetHomeForeColor.Name = "btnSetHomeForeColor";
            this.btnSetHomeForeColor.Size = new System.Drawing.Size(49, 23);
            this.btnSetHomeForeColor.TabIndex = 38;
            this.btnSetHomeForeColor.Text = "设置";
            this.btnSetHomeForeColor.UseVisualStyleBackColor = false;
            this.btnSetHomeForeColor.Visible = false;
            this.btnSetHomeForeColor.Click += new System.EventHandler(this.btnSetHomeForeColor_Click);
            // 
            // gbSmallReport
            // 
            this.gbSmallReport.Controls.Add(this.chkSmallReport);
            this.gbSmallReport.Controls.Add(this.lblSmallReport);
            this.gbSmallReport.Controls.Add(this.chkIL);
            this.gbSmallReport.Location = new System.Drawing.Point(31, 24);
            this.gbSmallReport.Name = "gbSmallReport";
            this.gbSmallReport.Size = new System.Drawing.Size(208, 11);
            this.gbSmallReport.TabIndex = 4;
            this.gbSmallReport.TabStop = false;
            this.gbSmallReport.Text = "小小票";
            this.gbSmallReport.Visible = false;
            // 
            // chkSmallReport
            // 
            this.chkSmallReport.AutoSize = true;
            this.chkSmallReport.Location = new System.Drawing.Point(71, 24);
            this.chkSmallReport.Name = "chkSmallReport";
            this.chkSmallReport.Size = new System.Drawing.Size(84, 16);
            this.chkSmallReport.TabIndex = 38;
            this.chkSmallReport.Text = "启用";
            this.chkSmallReport.UseVisualStyleBackColor = true;
            // 
            // lblSmallReport
            // 
            this.lblSmallReport.AutoSize = true;
            this.lblSmallReport.Location = new System.Drawing.Point(7, 26);
            this.lblSmallReport.Name = "lblSmallReport";
            this.lblSmallReport.Size = new System.Drawing.Size(65, 12);
            this.lblSmallReport.TabIndex = 39;
            this.lblSmallReport.Text = "启用在流水里强制打印小小票。";
            // 
            // chkIL
            // 
            this.chkIL.AutoSize = true;
            this.chkIL.Enabled = false;
            this.chkIL.Location = new System.Drawing.Point(70, 52);
            this.chkIL.Name = "chkIL";
            this.chkIL.Size = new System.Drawing.Size(132, 16);
            this.chkIL.TabIndex = 45;
            this.chkIL.Text = "启用";
            this.chkIL.UseVisualStyleBackColor = true;
            this.chkIL.Visible = false;
            // 
            // btnSetHomeBgColor
            // 
            this.btnSetHomeBgColor.BackColor = System.Drawing.SystemColors.Control;
            this.btnSetHomeBgColor.FlatAppearance.BorderSize = 0;
            this.btnSetHomeBgColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetHomeBgColor.Location = new System.Drawing.Point(226, -9);
            this.btnSetHomeBgColor.Name = "btnSetHomeBgColor";
            this.btnSetHomeBgColor.Size = new System.Drawing.Size(49, 23);
            this.btnSetHomeBgColor.TabIndex = 34;
            this.btnSetHomeBgColor.Text = "设置";
            this.btnSetHomeBgColor.UseVisualStyleBackColor = false;
            this.btnSetHomeBgColor.Visible = false;
            this.btnSetHomeBgColor.Click += new System.EventHandler(this.btnSetHomeBgColor_Click);
            // 
            // lblHomeForeColor
            // 
            this.lblHomeForeColor.AutoSize = true;
            this.lblHomeForeColor.Location = new System.Drawing.Point(77, 27);
            this.lblHomeForeColor.Name = "lblHomeForeColor";
            this.lblHomeForeColor.Size = new System.Drawing.Size(89, 12);
            this.lblHomeForeColor.TabIndex = 40;
            this.lblHomeForeColor.Text = "主页文字颜色";
            this.lblHomeForeColor.Visible = false;
            // 
            // lblHomeBgColor
            // 
            this.lblHomeBgColor.AutoSize = true;
            this.lblHomeBgColor.Location = new System.Drawing.Point(77, -2);
            this.lblHomeBgColor.Name = "lblHomeBgColor";
            this.lblHomeBgColor.Size = new System.Drawing.Size(89, 12);
            this.lblHomeBgColor.TabIndex = 36;
            this.lblHomeBgColor.Text = "批量修改交货时间";
            this.lblHomeBgColor.Visible = false;
            // 
            // btnResetHomeBgColor
            // 
            this.btnResetHomeBgColor.BackColor = System.Drawing.SystemColors.Control;
            this.btnResetHomeBgColor.FlatAppearance.BorderSize = 0;
            this.btnResetHomeBgColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetHomeBgColor.Location = new System.Drawing.Point(283, -9);
            this.btnResetHomeBgColor.Name = "btnResetHomeBgColor";
            this.btnResetHomeBgColor.Size = new System.Drawing.Size(47, 23);
            this.btnResetHomeBgColor.TabIndex = 35;
            this.btnResetHomeBgColor.Text = "恢复";
            this.btnResetHomeBgColor.UseVisualStyleBackColor = false;
            this.btnResetHomeBgColor.Visible = false;
            this.btnResetHomeBgColor.Click += new System.EventHandler(this.btnResetHomeBgColor_Click);
            // 
            // gbNavMenu
            // 
            this.gbNavMenu.Controls.Add(this.btnResetTipMsgColor);
            this.gbNavMenu.Controls.Add(this.btnSetTipMsgColor);
            this.gbNavMenu.Controls.Add(this.tbTipMsgColor);
            this.gbNavMenu.Controls.Add(this.lblTipMsgColor);
            this.gbNavMenu.Controls.Add(this.tbNavForeColor);
            this.gbNavMenu.Controls.Add(this.tbNavSelectedBackColor);
            this.gbNavMenu.Controls.Add(this.btnResetNavBackColor);
            this.gbNavMenu.Controls.Add(this.btnSetNavBackColor);
            this.gbNavMenu.Controls.Add(this.btnResetNavForeColor);
            this.gbNavMenu.Controls.Add(this.tbNavBackColor);
            this.gbNavMenu.Controls.Add(this.lblNavBackColor);
            this.gbNavMenu.Controls.Add(this.lblNavForeColor);
            this.gbNavMenu.Controls.Add(this.btnSetNavForeColor);
            this.gbNavMenu.Controls.Add(this.lblNavSelectedBackColor);
            this.gbNavMenu.Controls.Add(this.btnSetNavSelectedBackColor);
            this.gbNavMenu.Controls.Add(this.btnResetNavSelectedForeColor);
            this.gbNavMenu.Controls.Add(this.btnResetNavSelectedBackColor);
            this.gbNavMenu.Controls.Add(this.btnSetNavSelectedForeColor);
            this.gbNavMenu.Controls.Add(this.tbNavSelectedForeColor);
            this.gbNavMenu.Controls.Add(this.lblNavSelectedForeColor);
            this.gbNavMenu.Location = new System.Drawing.Point(336, 12);
            this.gbNavMenu.Name = "gbNavMenu";
            this.gbNavMenu.Size = new System.Drawing.Size(306, 160);
            this.gbNavMenu.TabIndex = 3;
            this.gbNavMenu.TabStop = false;
            this.gbNavMenu.Text = "导航菜单";
            this.gbNavMenu.Enter += new System.EventHandler(this.gbNavMenu_Enter);
            // 
            // btnResetNavForeColor
            // 
            this.btnResetNavForeColor.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnResetNavForeColor.FlatAppearance.BorderSize = 0;
            this.btnResetNavForeColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetNavForeColor.ForeColor = System.Drawing.Color.White;
            this.btnResetNavForeColor.Location = new System.Drawing.Point(249, 41);
            this.btnResetNavForeColor.Name = "btnResetNavForeColor";
            this.btnResetNavForeColor.Size = new System.Drawing.Size(45, 23);
            this.btnResetNavForeColor.TabIndex = 28;
            this.btnResetNavForeColor.Text = "恢复";
            this.btnResetNavForeColor.UseVisualStyleBackColor = false;
            this.btnResetNavForeColor.Click += new System.EventHandler(this.btnResetNavForeColor_Click);
            // 
            // lblNavForeColor
            // 
            this.lblNavForeColor.AutoSize = true;
            this.lblNavForeColor.Location = new System.Drawing.Point(5, 49);
            this.lblNavForeColor.Name = "lblNavForeColor";
            this.lblNavForeColor.Size = new System.Drawing.Size(125, 12);
            this.lblNavForeColor.TabIndex = 24;
            this.lblNavForeColor.Text = "菜单文本色";
            // 
            // btnSetNavForeColor
            // 
            this.btnSetNavForeColor.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnSetNavForeColor.FlatAppearance.BorderSize = 0;
            this.btnSetNavForeColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetNavForeColor.ForeColor = System.Drawing.Color.White;
            this.btnSetNavForeColor.Location = new System.Drawing.Point(192, 41);
            this.btnSetNavForeColor.Name = "btnSetNavForeColor";
            this.btnSetNavForeColor.Size = new System.Drawing.Size(49, 23);
            this.btnSetNavForeColor.TabIndex = 27;
            this.btnSetNavForeColor.Text = "设置";
            this.btnSetNavForeColor.UseVisualStyleBackColor = false;
            this.btnSetNavForeColor.Click += new System.EventHandler(this.btnSetNavForeColor_Click);
            // 
            // lblNavSelectedBackColor
            // 
            this.lblNavSelectedBackColor.AutoSize = true;
            this.lblNavSelectedBackColor.Location = new System.Drawing.Point(17, 77);
            this.lblNavSelectedBackColor.Name = "lblNavSelectedBackColor";
            this.lblNavSelectedBackColor.Size = new System.Drawing.Size(113, 12);
            this.lblNavSelectedBackColor.TabIndex = 28;
            this.lblNavSelectedBackColor.Text = "导航菜单选中项背景色";
            // 
            // btnSetNavSelectedBackColor
            // 
            this.btnSetNavSelectedBackColor.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnSetNavSelectedBackColor.FlatAppearance.BorderSize = 0;
            this.btnSetNavSelectedBackColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetNavSelectedBackColor.ForeColor = System.Drawing.Color.White;
            this.btnSetNavSelectedBackColor.Location = new System.Drawing.Point(192, 70);
            this.btnSetNavSelectedBackColor.Name = "btnSetNavSelectedBackColor";
            this.btnSetNavSelectedBackColor.Size = new System.Drawing.Size(49, 23);
            this.btnSetNavSelectedBackColor.TabIndex = 25;
            this.btnSetNavSelectedBackColor.Text = "设置";
            this.btnSetNavSelectedBackColor.UseVisualStyleBackColor = false;
            this.btnSetNavSelectedBackColor.Click += new System.EventHandler(this.btnSetNavSelectedBackColor_Click);
            // 
            // btnResetNavSelectedForeColor
            // 
            this.btnResetNavSelectedForeColor.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnResetNavSelectedForeColor.FlatAppearance.BorderSize = 0;
            this.btnResetNavSelectedForeColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetNavSelectedForeColor.ForeColor = System.Drawing.Color.White;
            this.btnResetNavSelectedForeColor.Location = new System.Drawing.Point(249, 98);
            this.btnResetNavSelectedForeColor.Name = "btnResetNavSelectedForeColor";
            this.btnResetNavSelectedForeColor.Size = new System.Drawing.Size(47, 23);
            this.btnResetNavSelectedForeColor.TabIndex = 20;
            this.btnResetNavSelectedForeColor.Text = "恢复";
            this.btnResetNavSelectedForeColor.UseVisualStyleBackColor = false;
            this.btnResetNavSelectedForeColor.Click += new System.EventHandler(this.btnResetNavSelectedForeColor_Click);
            // 
            // btnResetNavSelectedBackColor
            // 
            this.btnResetNavSelectedBackColor.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnResetNavSelectedBackColor.FlatAppearance.BorderSize = 0;
            this.btnResetNavSelectedBackColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetNavSelectedBackColor.ForeColor = System.Drawing.Color.White;
            this.btnResetNavSelectedBackColor.Location = new System.Drawing.Point(249, 70);
            this.btnResetNavSelectedBackColor.Name = "btnResetNavSelectedBackColor";
            this.btnResetNavSelectedBackColor.Size = new System.Drawing.Size(47, 23);
            this.btnResetNavSelectedBackColor.TabIndex = 26;
            this.btnResetNavSelectedBackColor.Text = "恢复";
            this.btnResetNavSelectedBackColor.UseVisualStyleBackColor = false;
            this.btnResetNavSelectedBackColor.Click += new System.EventHandler(this.btnResetNavSelectedBackColor_Click);
            // 
            // btnSetNavSelectedForeColor
            // 
            this.btnSetNavSelectedForeColor.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnSetNavSelectedForeColor.FlatAppearance.BorderSize = 0;
            this.btnSetNavSelectedForeColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetNavSelectedForeColor.ForeColor = System.Drawing.Color.White;
            this.btnSetNavSelectedForeColor.Location = new System.Drawing.Point(192, 98);
            this.btnSetNavSelectedForeColor.Name = "btnSetNavSelectedForeColor";
            this.btnSetNavSelectedForeColor.Size = new System.Drawing.Size(49, 23);
            this.btnSetNavSelectedForeColor.TabIndex = 19;
            this.btnSetNavSelectedForeColor.Text = "设置";
            this.btnSetNavSelectedForeColor.UseVisualStyleBackColor = false;
            this.btnSetNavSelectedForeColor.Click += new System.EventHandler(this.btnSetNavSelectedForeColor_Click);
            // 
            // lblNavSelectedForeColor
            // 
            this.lblNavSelectedForeColor.AutoSize = true;
            this.lblNavSelectedForeColor.Location = new System.Drawing.Point(6, 105);
            this.lblNavSelectedForeColor.Name = "lblNavSelectedForeColor";
            this.lblNavSelectedForeColor.Size = new System.Drawing.Size(125, 12);
            this.lblNavSelectedForeColor.TabIndex = 32;
            this.lblNavSelectedForeColor.Text = "导航菜单选中项文本色";
            // 
            // gbDisplayName
            // 
            this.gbDisplayName.Controls.Add(this.lblDisplayNameNote2);
            this.gbDisplayName.Controls.Add(this.lblDisplayNameNote);
            this.gbDisplayName.Controls.Add(this.chkDisplayName);
            this.gbDisplayName.Controls.Add(this.lblDisplayName);
            this.gbDisplayName.Location = new System.Drawing.Point(336, 232);
            this.gbDisplayName.Name = "gbDisplayName";
            this.gbDisplayName.Size = new System.Drawing.Size(306, 129);
            this.gbDisplayName.TabIndex = 7;
            this.gbDisplayName.TabStop = false;
            this.gbDisplayName.Text = "企业名";
            // 
            // lblDisplayNameNote2
            // 
            this.lblDisplayNameNote2.AutoSize = true;
            this.lblDisplayNameNote2.Location = new System.Drawing.Point(8, 72);
            this.lblDisplayNameNote2.Name = "lblDisplayNameNote2";
            this.lblDisplayNameNote2.Size = new System.Drawing.Size(125, 12);
            this.lblDisplayNameNote2.TabIndex = 11;
            this.lblDisplayNameNote2.Text = "通知单中开时还显示：";
            // 
            // lblDisplayNameNote
            // 
            this.lblDisplayNameNote.AutoSize = true;
            this.lblDisplayNameNote.Location = new System.Drawing.Point(8, 50);
            this.lblDisplayNameNote.Name = "lblDisplayNameNote";
            this.lblDisplayNameNote.Size = new System.Drawing.Size(281, 12);
            this.lblDisplayNameNote.TabIndex = 10;
            this.lblDisplayNameNote.Text = "此设置适用于通知单的正官和打印及供应和客户对账单等";
            // 
            // chkDisplayName
            // 
            this.chkDisplayName.AutoSize = true;
            this.chkDisplayName.Location = new System.Drawing.Point(115, 24);
            this.chkDisplayName.Name = "chkDisplayName";
            this.chkDisplayName.Size = new System.Drawing.Size(120, 16);
            this.chkDisplayName.TabIndex = 3;
            this.chkDisplayName.Text = "在界面上显示企业名";
            this.chkDisplayName.UseVisualStyleBackColor = true;
            // 
            // lblDisplayName
            // 
            this.lblDisplayName.AutoSize = true;
            this.lblDisplayName.Location = new System.Drawing.Point(8, 26);
            this.lblDisplayName.Name = "lblDisplayName";
            this.lblDisplayName.Size = new System.Drawing.Size(113, 12);
            this.lblDisplayName.TabIndex = 2;
            this.lblDisplayName.Text = "程序的企业名字设置";
            // 
            // btnResetGridHoverColor
            // 
            this.btnResetGridHoverColor.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnResetGridHoverColor.FlatAppearance.BorderSize = 0;
            this.btnResetGridHoverColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetGridHoverColor.ForeColor = System.Drawing.Color.White;
            this.btnResetGridHoverColor.Location = new System.Drawing.Point(265, 152);
            this.btnResetGridHoverColor.Name = "btnResetGridHoverColor";
            this.btnResetGridHoverColor.Size = new System.Drawing.Size(47, 23);
            this.btnResetGridHoverColor.TabIndex = 52;
            this.btnResetGridHoverColor.Text = "恢复";
            this.btnResetGridHoverColor.UseVisualStyleBackColor = false;
            this.btnResetGridHoverColor.Click += new System.EventHandler(this.btnResetGridHoverColor_Click);
            // 
            // btnSetGridHoverColor
            // 
            this.btnSetGridHoverColor.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnSetGridHoverColor.FlatAppearance.BorderSize = 0;
            this.btnSetGridHoverColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetGridHoverColor.ForeColor = System.Drawing.Color.White;
            this.btnSetGridHoverColor.Location = new System.Drawing.Point(208, 152);
            this.btnSetGridHoverColor.Name = "btnSetGridHoverColor";
            this.btnSetGridHoverColor.Size = new System.Drawing.Size(49, 23);
            this.btnSetGridHoverColor.TabIndex = 51;
            this.btnSetGridHoverColor.Text = "设置";
            this.btnSetGridHoverColor.UseVisualStyleBackColor = false;
            this.btnSetGridHoverColor.Click += new System.EventHandler(this.btnSetGridHoverColor_Click);
            // 
            // lblGridHoverColor
            // 
            this.lblGridHoverColor.AutoSize = true;
            this.lblGridHoverColor.Location = new System.Drawing.Point(6, 158);
            this.lblGridHoverColor.Name = "lblGridHoverColor";
            this.lblGridHoverColor.Size = new System.Drawing.Size(113, 12);
            this.lblGridHoverColor.TabIndex = 53;
            this.lblGridHoverColor.Text = "鼠标悬停行颜色";
            // 
            // tbTipMsgColor
            // 
            this.tbTipMsgColor.BackColor = System.Drawing.Color.White;
            this.tbTipMsgColor.BorderColor = System.Drawing.Color.Black;
            this.tbTipMsgColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbTipMsgColor.Location = new System.Drawing.Point(125, 127);
            this.tbTipMsgColor.Name = "tbTipMsgColor";
            this.tbTipMsgColor.ReadOnly = true;
            this.tbTipMsgColor.Size = new System.Drawing.Size(61, 21);
            this.tbTipMsgColor.TabIndex = 25;
            this.tbTipMsgColor.TabStop = false;
            // 
            // tbNavForeColor
            // 
            this.tbNavForeColor.BackColor = System.Drawing.Color.White;
            this.tbNavForeColor.BorderColor = System.Drawing.Color.Black;
            this.tbNavForeColor.Location = new System.Drawing.Point(125, 43);
            this.tbNavForeColor.Name = "tbNavForeColor";
            this.tbNavForeColor.ReadOnly = true;
            this.tbNavForeColor.Size = new System.Drawing.Size(61, 21);
            this.tbNavForeColor.TabIndex = 25;
            this.tbNavForeColor.TabStop = false;
            // 
            // tbNavSelectedBackColor
            // 
            this.tbNavSelectedBackColor.BackColor = System.Drawing.Color.White;
            this.tbNavSelectedBackColor.BorderColor = System.Drawing.Color.Black;
            this.tbNavSelectedBackColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbNavSelectedBackColor.Location = new System.Drawing.Point(125, 71);
            this.tbNavSelectedBackColor.Name = "tbNavSelectedBackColor";
            this.tbNavSelectedBackColor.ReadOnly = true;
            this.tbNavSelectedBackColor.Size = new System.Drawing.Size(61, 21);
            this.tbNavSelectedBackColor.TabIndex = 29;
            this.tbNavSelectedBackColor.TabStop = false;
            // 
            // tbNavBackColor
            // 
            this.tbNavBackColor.BackColor = System.Drawing.Color.White;
            this.tbNavBackColor.BorderColor = System.Drawing.Color.Black;
            this.tbNavBackColor.Location = new System.Drawing.Point(125, 15);
            this.tbNavBackColor.Name = "tbNavBackColor";
            this.tbNavBackColor.ReadOnly = true;
            this.tbNavBackColor.Size = new System.Drawing.Size(61, 21);
            this.tbNavBackColor.TabIndex = 17;
            this.tbNavBackColor.TabStop = false;
            // 
            // tbNavSelectedForeColor
            // 
            this.tbNavSelectedForeColor.BackColor = System.Drawing.Color.White;
            this.tbNavSelectedForeColor.BorderColor = System.Drawing.Color.Black;
            this.tbNavSelectedForeColor.Location = new System.Drawing.Point(125, 99);
            this.tbNavSelectedForeColor.Name = "tbNavSelectedForeColor";
            this.tbNavSelectedForeColor.ReadOnly = true;
            this.tbNavSelectedForeColor.Size = new System.Drawing.Size(61, 21);
            this.tbNavSelectedForeColor.TabIndex = 33;
            this.tbNavSelectedForeColor.TabStop = false;
            // 
            // tbButtonForeColor
            // 
            this.tbButtonForeColor.BackColor = System.Drawing.Color.White;
            this.tbButtonForeColor.BorderColor = System.Drawing.Color.Black;
            this.tbButtonForeColor.Location = new System.Drawing.Point(419, 16);
            this.tbButtonForeColor.Name = "tbButtonForeColor";
            this.tbButtonForeColor.ReadOnly = true;
            this.tbButtonForeColor.Size = new System.Drawing.Size(87, 21);
            this.tbButtonForeColor.TabIndex = 22;
            this.tbButtonForeColor.TabStop = false;
            // 
            // tbButtonBackColor
            // 
            this.tbButtonBackColor.BackColor = System.Drawing.Color.White;
            this.tbButtonBackColor.BorderColor = System.Drawing.Color.Black;
            this.tbButtonBackColor.Location = new System.Drawing.Point(113, 19);
            this.tbButtonBackColor.Name = "tbButtonBackColor";
            this.tbButtonBackColor.ReadOnly = true;
            this.tbButtonBackColor.Size = new System.Drawing.Size(87, 21);
            this.tbButtonBackColor.TabIndex = 18;
            this.tbButtonBackColor.TabStop = false;
            // 
            // tbInputBgColor
            // 
            this.tbInputBgColor.BackColor = System.Drawing.Color.White;
            this.tbInputBgColor.BorderColor = System.Drawing.Color.Black;
            this.tbInputBgColor.Location = new System.Drawing.Point(101, -2);
            this.tbInputBgColor.Name = "tbInputBgColor";
            this.tbInputBgColor.ReadOnly = true;
            this.tbInputBgColor.Size = new System.Drawing.Size(61, 21);
            this.tbInputBgColor.TabIndex = 45;
            this.tbInputBgColor.TabStop = false;
            this.tbInputBgColor.Visible = false;
            // 
            // cmbSkin
            // 
            this.cmbSkin.BackColor = System.Drawing.Color.White;
            this.cmbSkin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSkin.FormattingEnabled = true;
            this.cmbSkin.Items.AddRange(new object[] {
            "亮色模式",
            "暗色模式"});
            this.cmbSkin.Location = new System.Drawing.Point(95, 17);
            this.cmbSkin.Name = "cmbSkin";
            this.cmbSkin.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cmbSkin.Size = new System.Drawing.Size(121, 20);
            this.cmbSkin.TabIndex = 0;
            // 
            // tbHomeForeColor
            // 
            this.tbHomeForeColor.BackColor = System.Drawing.Color.White;
            this.tbHomeForeColor.BorderColor = System.Drawing.Color.Black;
            this.tbHomeForeColor.Location = new System.Drawing.Point(159, 21);
            this.tbHomeForeColor.Name = "tbHomeForeColor";
            this.tbHomeForeColor.ReadOnly = true;
            this.tbHomeForeColor.Size = new System.Drawing.Size(61, 21);
            this.tbHomeForeColor.TabIndex = 41;
            this.tbHomeForeColor.TabStop = false;
            this.tbHomeForeColor.Visible = false;
            // 
            // tbHomeBgColor
            // 
            this.tbHomeBgColor.BackColor = System.Drawing.Color.White;
            this.tbHomeBgColor.BorderColor = System.Drawing.Color.Black;
            this.tbHomeBgColor.Location = new System.Drawing.Point(159, -8);
            this.tbHomeBgColor.Name = "tbHomeBgColor";
            this.tbHomeBgColor.ReadOnly = true;
            this.tbHomeBgColor.Size = new System.Drawing.Size(61, 21);
            this.tbHomeBgColor.TabIndex = 37;
            this.tbHomeBgColor.TabStop = false;
            this.tbHomeBgColor.Visible = false;
            // 
            // tbGridHoverColor
            // 
            this.tbGridHoverColor.BackColor = System.Drawing.Color.White;
            this.tbGridHoverColor.BorderColor = System.Drawing.Color.Black;
            this.tbGridHoverColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbGridHoverColor.Location = new System.Drawing.Point(113, 153);
            this.tbGridHoverColor.Name = "tbGridHoverColor";
            this.tbGridHoverColor.ReadOnly = true;
            this.tbGridHoverColor.Size = new System.Drawing.Size(87, 21);
            this.tbGridHoverColor.TabIndex = 54;
            this.tbGridHoverColor.TabStop = false;
            // 
            // tbGridHeaderFColor
            // 
            this.tbGridHeaderFColor.BackColor = System.Drawing.Color.White;
            this.tbGridHeaderFColor.BorderColor = System.Drawing.Color.Black;
            this.tbGridHeaderFColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbGridHeaderFColor.Location = new System.Drawing.Point(113, 292);
            this.tbGridHeaderFColor.Name = "tbGridHeaderFColor";
            this.tbGridHeaderFColor.ReadOnly = true;
            this.tbGridHeaderFColor.Size = new System.Drawing.Size(87, 21);
            this.tbGridHeaderFColor.TabIndex = 45;
            this.tbGridHeaderFColor.TabStop = false;
            // 
            // tbGridHeaderBGColor
            // 
            this.tbGridHeaderBGColor.BackColor = System.Drawing.Color.White;
            this.tbGridHeaderBGColor.BorderColor = System.Drawing.Color.Black;
            this.tbGridHeaderBGColor.Location = new System.Drawing.Point(113, 265);
            this.tbGridHeaderBGColor.Name = "tbGridHeaderBGColor";
            this.tbGridHeaderBGColor.ReadOnly = true;
            this.tbGridHeaderBGColor.Size = new System.Drawing.Size(87, 21);
            this.tbGridHeaderBGColor.TabIndex = 39;
            this.tbGridHeaderBGColor.TabStop = false;
            // 
            // tbGridFColor
            // 
            this.tbGridFColor.BackColor = System.Drawing.Color.White;
            this.tbGridFColor.BorderColor = System.Drawing.Color.Black;
            this.tbGridFColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbGridFColor.Location = new System.Drawing.Point(113, 236);
            this.tbGridFColor.Name = "tbGridFColor";
            this.tbGridFColor.ReadOnly = true;
            this.tbGridFColor.Size = new System.Drawing.Size(87, 21);
            this.tbGridFColor.TabIndex = 37;
            this.tbGridFColor.TabStop = false;
            // 
            // tbGridBGColor
            // 
            this.tbGridBGColor.BackColor = System.Drawing.Color.White;
            this.tbGridBGColor.BorderColor = System.Drawing.Color.Black;
            this.tbGridBGColor.Location = new System.Drawing.Point(113, 209);
            this.tbGridBGColor.Name = "tbGridBGColor";
            this.tbGridBGColor.ReadOnly = true;
            this.tbGridBGColor.Size = new System.Drawing.Size(87, 21);
            this.tbGridBGColor.TabIndex = 31;
            this.tbGridBGColor.TabStop = false;
            // 
            // tbGridColor
            // 
            this.tbGridColor.BackColor = System.Drawing.Color.White;
            this.tbGridColor.BorderColor = System.Drawing.Color.Black;
            this.tbGridColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbGridColor.Location = new System.Drawing.Point(113, 181);
            this.tbGridColor.Name = "tbGridColor";
            this.tbGridColor.ReadOnly = true;
            this.tbGridColor.Size = new System.Drawing.Size(87, 21);
            this.tbGridColor.TabIndex = 29;
            this.tbGridColor.TabStop = false;
            // 
            // tbFSelectedColor
            // 
            this.tbFSelectedColor.BackColor = System.Drawing.Color.White;
            this.tbFSelectedColor.BorderColor = System.Drawing.Color.Black;
            this.tbFSelectedColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbFSelectedColor.Location = new System.Drawing.Point(113, 125);
            this.tbFSelectedColor.Name = "tbFSelectedColor";
            this.tbFSelectedColor.ReadOnly = true;
            this.tbFSelectedColor.Size = new System.Drawing.Size(87, 21);
            this.tbFSelectedColor.TabIndex = 21;
            this.tbFSelectedColor.TabStop = false;
            // 
            // tbFColor
            // 
            this.tbFColor.BackColor = System.Drawing.Color.White;
            this.tbFColor.BorderColor = System.Drawing.Color.Black;
            this.tbFColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbFColor.Location = new System.Drawing.Point(113, 72);
            this.tbFColor.Name = "tbFColor";
            this.tbFColor.ReadOnly = true;
            this.tbFColor.Size = new System.Drawing.Size(87, 21);
            this.tbFColor.TabIndex = 13;
            this.tbFColor.TabStop = false;
            // 
            // tbBGColorSelected
            // 
            this.tbBGColorSelected.BackColor = System.Drawing.Color.White;
            this.tbBGColorSelected.BorderColor = System.Drawing.Color.Black;
            this.tbBGColorSelected.Location = new System.Drawing.Point(113, 98);
            this.tbBGColorSelected.Name = "tbBGColorSelected";
            this.tbBGColorSelected.ReadOnly = true;
            this.tbBGColorSelected.Size = new System.Drawing.Size(87, 21);
            this.tbBGColorSelected.TabIndex = 5;
            this.tbBGColorSelected.TabStop = false;
            // 
            // tbBGColorT
            // 
            this.tbBGColorT.BackColor = System.Drawing.Color.White;
            this.tbBGColorT.BorderColor = System.Drawing.Color.Black;
            this.tbBGColorT.Location = new System.Drawing.Point(113, 44);
            this.tbBGColorT.Name = "tbBGColorT";
            this.tbBGColorT.ReadOnly = true;
            this.tbBGColorT.Size = new System.Drawing.Size(87, 21);
            this.tbBGColorT.TabIndex = 4;
            this.tbBGColorT.TabStop = false;
            // 
            // tbBGColor
            // 
            this.tbBGColor.BackColor = System.Drawing.Color.White;
            this.tbBGColor.BorderColor = System.Drawing.Color.Black;
            this.tbBGColor.Location = new System.Drawing.Point(113, 18);
            this.tbBGColor.Name = "tbBGColor";
            this.tbBGColor.ReadOnly = true;
            this.tbBGColor.Size = new System.Drawing.Size(87, 21);
            this.tbBGColor.TabIndex = 3;
            this.tbBGColor.TabStop = false;
            // 
            // frmSysSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(650, 411);
            this.Controls.Add(this.gbDisplayName);
            this.Controls.Add(this.gbNavMenu);
            this.Controls.Add(this.gbBottom);
            this.Controls.Add(this.gbTheme);
            this.Controls.Add(this.gbManageView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "main";
            this.Load += new System.EventHandler(this.frmSysSet_Load);
            this.gbManageView.ResumeLayout(false);
            this.gbManageView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudManagePageSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGoodsPageSize)).EndInit();
            this.gbTheme.ResumeLayout(false);
            this.gbTheme.PerformLayout();
            this.gbBottom.ResumeLayout(false);
            this.gbBottom.PerformLayout();
            this.gbSkin.ResumeLayout(false);
            this.gbSkin.PerformLayout();
            this.gbButton.ResumeLayout(false);
            this.gbButton.PerformLayout();
            this.gbView.ResumeLayout(false);
            this.gbView.PerformLayout();
            this.gbSmallReport.ResumeLayout(false);
            this.gbSmallReport.PerformLayout();
            this.gbNavMenu.ResumeLayout(false);
            this.gbNavMenu.PerformLayout();
            this.gbDisplayName.ResumeLayout(false);
            this.gbDisplayName.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbManageView;
        private System.Windows.Forms.Label lblManagePageSize;
        private System.Windows.Forms.Label lblGoodsPageSize;
        private System.Windows.Forms.NumericUpDown nudGoodsPageSize;
        private System.Windows.Forms.NumericUpDown nudManagePageSize;
        private System.Windows.Forms.GroupBox gbTheme;
        private System.Windows.Forms.Label lblBGColorSelected;
        private System.Windows.Forms.Label lblBGColorT;
        private System.Windows.Forms.Label lblBGColor;
        private YWControl.DLenTextBox tbBGColorSelected;
        private YWControl.DLenTextBox tbBGColorT;
        private YWControl.DLenTextBox tbBGColor;
        private System.Windows.Forms.Button btnSetBGColorSelected;
        private System.Windows.Forms.Button btnSetBGColorT;
        private System.Windows.Forms.Button btnSetBGColor;
        private System.Windows.Forms.Button btnResetBGColor;
        private System.Windows.Forms.Button btnResetGoodsPageSize;
        private System.Windows.Forms.Button btnResetManagePageSize;
        private System.Windows.Forms.Button btnResetBGColorSelected;
        private System.Windows.Forms.Button btnResetBGColorT;
        private System.Windows.Forms.GroupBox gbBottom;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnResetFColor;
        private System.Windows.Forms.Button btnSetFColor;
        private YWControl.DLenTextBox tbFColor;
        private System.Windows.Forms.Label lblFColor;
        private System.Windows.Forms.Button btnResetNavBackColor;
        private System.Windows.Forms.Button btnSetNavBackColor;
        private YWControl.DLenTextBox tbNavBackColor;
        private System.Windows.Forms.Label lblNavBackColor;
        private System.Windows.Forms.Button btnResetFSelectedColor;
        private System.Windows.Forms.Button btnSetFSelectedColor;
        private YWControl.DLenTextBox tbFSelectedColor;
        private System.Windows.Forms.Label lblFSelectedColor;
        private System.Windows.Forms.GroupBox gbNavMenu;
        private System.Windows.Forms.Button btnResetNavSelectedForeColor;
        private System.Windows.Forms.Button btnSetNavSelectedForeColor;
        private YWControl.DLenTextBox tbNavSelectedForeColor;
        private System.Windows.Forms.Label lblNavSelectedForeColor;
        private System.Windows.Forms.Button btnResetNavSelectedBackColor;
        private System.Windows.Forms.Button btnSetNavSelectedBackColor;
        private YWControl.DLenTextBox tbNavSelectedBackColor;
        private System.Windows.Forms.Label lblNavSelectedBackColor;
        private System.Windows.Forms.Button btnResetNavForeColor;
        private System.Windows.Forms.Button btnSetNavForeColor;
        private YWControl.DLenTextBox tbNavForeColor;
        private System.Windows.Forms.Label lblNavForeColor;
        private System.Windows.Forms.GroupBox gbSmallReport;
        private System.Windows.Forms.CheckBox chkSmallReport;
        private System.Windows.Forms.Label lblSmallReport;
        private System.Windows.Forms.CheckBox chkIL;
        private System.Windows.Forms.CheckBox chkLoadData;
        private System.Windows.Forms.GroupBox gbView;
        private System.Windows.Forms.Label lblLoadData;
        private System.Windows.Forms.Label lblIsOpen;
        private System.Windows.Forms.CheckBox chkIsOpen;
        private System.Windows.Forms.Button btnSetDateFormat;
        private System.Windows.Forms.Label lblLoadSupplyCustomerData;
        private System.Windows.Forms.CheckBox chkLoadSupplyCustomerData;
        private System.Windows.Forms.Button btnResetTipMsgColor;
        private System.Windows.Forms.Button btnSetTipMsgColor;
        private YWControl.DLenTextBox tbTipMsgColor;
        private System.Windows.Forms.Label lblTipMsgColor;
        private System.Windows.Forms.GroupBox gbButton;
        private System.Windows.Forms.Button btnResetButtonForeColor;
        private System.Windows.Forms.Button btnSetButtonForeColor;
        private YWControl.DLenTextBox tbButtonForeColor;
        private System.Windows.Forms.Label lblButtonForeColor;
        private System.Windows.Forms.Button btnResetButtonBackColor;
        private System.Windows.Forms.Button btnSetButtonBackColor;
        private YWControl.DLenTextBox tbButtonBackColor;
        private System.Windows.Forms.Label lblButtonBackColor;
        private System.Windows.Forms.Button btnResetHomeBgColor;
        private System.Windows.Forms.Button btnSetHomeBgColor;
        private YWControl.DLenTextBox tbHomeBgColor;
        private System.Windows.Forms.Label lblHomeBgColor;
        private System.Windows.Forms.Button btnResetHomeForeColor;
        private System.Windows.Forms.Button btnSetHomeForeColor;
        private YWControl.DLenTextBox tbHomeForeColor;
        private System.Windows.Forms.Label lblHomeForeColor;
        private System.Windows.Forms.Button btnResetGridColor;
        private System.Windows.Forms.Button btnSetGridColor;
        private YWControl.DLenTextBox tbGridColor;
        private System.Windows.Forms.Label lblGridColor;
        private System.Windows.Forms.Button btnResetGridHeaderFColor;
        private System.Windows.Forms.Button btnSetGridHeaderFColor;
        private YWControl.DLenTextBox tbGridHeaderFColor;
        private System.Windows.Forms.Label lblGridHeaderFColor;
        private System.Windows.Forms.Button btnResetGridHeaderBGColor;
        private System.Windows.Forms.Button btnSetGridHeaderBGColor;
        private YWControl.DLenTextBox tbGridHeaderBGColor;
        private System.Windows.Forms.Label lblGridHeaderBGColor;
        private System.Windows.Forms.Button btnResetGridFColor;
        private System.Windows.Forms.Button btnSetGridFColor;
        private YWControl.DLenTextBox tbGridFColor;
        private System.Windows.Forms.Label lblGridFColor;
        private System.Windows.Forms.Button btnResetGridBGColor;
        private System.Windows.Forms.Button btnSetGridBGColor;
        private YWControl.DLenTextBox tbGridBGColor;
        private System.Windows.Forms.Label lblGridBGColor;
        private System.Windows.Forms.CheckBox chkBorderNone;
        private System.Windows.Forms.GroupBox gbSkin;
        private System.Windows.Forms.Label lblSkin;
        private YWControl.ComboBoxEx cmbSkin;
        private System.Windows.Forms.Button btnApplySkin;
        private System.Windows.Forms.Button btnResetInputBgColor;
        private System.Windows.Forms.Button btnSetInputBgColor;
        private YWControl.DLenTextBox tbInputBgColor;
        private System.Windows.Forms.Label lblInputBgColor;
        private System.Windows.Forms.CheckBox chkDarkMode;
        private System.Windows.Forms.GroupBox gbDisplayName;
        private System.Windows.Forms.CheckBox chkDisplayName;
        private System.Windows.Forms.Label lblDisplayName;
        private System.Windows.Forms.Label lblDisplayNameNote2;
        private System.Windows.Forms.Label lblDisplayNameNote;
        private System.Windows.Forms.Button btnResetGridHoverColor;
        private System.Windows.Forms.Button btnSetGridHoverColor;
        private YWControl.DLenTextBox tbGridHoverColor;
        private System.Windows.Forms.Label lblGridHoverColor;
    }
}
