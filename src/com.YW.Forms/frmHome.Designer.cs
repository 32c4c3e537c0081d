namespace com.YW.Forms
{
    public partial class frmHome : global::System.Windows.Forms.Form
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new global::System.Windows.Forms.DataVisualization.Charting.ChartArea();
            global::System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new global::System.Windows.Forms.DataVisualization.Charting.Legend();
            global::System.Windows.Forms.DataVisualization.Charting.Series series1 = new global::System.Windows.Forms.DataVisualization.Charting.Series();
            global::System.Windows.Forms.DataVisualization.Charting.Series series2 = new global::System.Windows.Forms.DataVisualization.Charting.Series();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::com.YW.Forms.frmHome));
            this.panelTop = new global::System.Windows.Forms.Panel();
            this.cardPanel2 = new global::YWControl.RoundPanel();
            this.labelCard2Value3 = new global::System.Windows.Forms.Label();
            this.labelCard2Caption3 = new global::System.Windows.Forms.Label();
            this.labelCard2Value2 = new global::System.Windows.Forms.Label();
            this.labelCard2Value1 = new global::System.Windows.Forms.Label();
            this.labelCard2Caption2 = new global::System.Windows.Forms.Label();
            this.labelCard2Caption1 = new global::System.Windows.Forms.Label();
            this.labelCard2Title = new global::System.Windows.Forms.Label();
            this.cardPanel6 = new global::YWControl.RoundPanel();
            this.labelCard6Value3 = new global::System.Windows.Forms.Label();
            this.labelCard6Caption3 = new global::System.Windows.Forms.Label();
            this.labelCard6Value2 = new global::System.Windows.Forms.Label();
            this.labelCard6Value1 = new global::System.Windows.Forms.Label();
            this.labelCard6Caption2 = new global::System.Windows.Forms.Label();
            this.labelCard6Caption1 = new global::System.Windows.Forms.Label();
            this.labelCard6Title = new global::System.Windows.Forms.Label();
            this.cardPanel5 = new global::YWControl.RoundPanel();
            this.labelCard5Value3 = new global::System.Windows.Forms.Label();
            this.labelCard5Caption3 = new global::System.Windows.Forms.Label();
            this.labelCard5Value2 = new global::System.Windows.Forms.Label();
            this.labelCard5Value1 = new global::System.Windows.Forms.Label();
            this.labelCard5Caption2 = new global::System.Windows.Forms.Label();
            this.labelCard5Caption1 = new global::System.Windows.Forms.Label();
            this.labelCard5Title = new global::System.Windows.Forms.Label();
            this.cardPanel4 = new global::YWControl.RoundPanel();
            this.labelCard4Value3 = new global::System.Windows.Forms.Label();
            this.labelCard4Caption3 = new global::System.Windows.Forms.Label();
            this.labelCard4Value2 = new global::System.Windows.Forms.Label();
            this.labelCard4Value1 = new global::System.Windows.Forms.Label();
            this.labelCard4Caption2 = new global::System.Windows.Forms.Label();
            this.labelCard4Caption1 = new global::System.Windows.Forms.Label();
            this.labelCard4Title = new global::System.Windows.Forms.Label();
            this.cardPanel3 = new global::YWControl.RoundPanel();
            this.labelCard3Value3 = new global::System.Windows.Forms.Label();
            this.labelCard3Caption3 = new global::System.Windows.Forms.Label();
            this.labelCard3Value2 = new global::System.Windows.Forms.Label();
            this.labelCard3Value1 = new global::System.Windows.Forms.Label();
            this.labelCard3Caption2 = new global::System.Windows.Forms.Label();
            this.labelCard3Caption1 = new global::System.Windows.Forms.Label();
            this.labelCard3Title = new global::System.Windows.Forms.Label();
            this.cardPanel1 = new global::YWControl.RoundPanel();
            this.labelCard1Value3 = new global::System.Windows.Forms.Label();
            this.labelCard1Caption3 = new global::System.Windows.Forms.Label();
            this.labelCard1Value2 = new global::System.Windows.Forms.Label();
            this.labelCard1Value1 = new global::System.Windows.Forms.Label();
            this.labelCard1Caption2 = new global::System.Windows.Forms.Label();
            this.labelCard1Caption1 = new global::System.Windows.Forms.Label();
            this.labelCard1Title = new global::System.Windows.Forms.Label();
            this.tabControlMain = new global::YWControl.TabControlExt();
            this.tabPageList = new global::System.Windows.Forms.TabPage();
            this.panelList = new global::System.Windows.Forms.Panel();
            this.dataGridViewList = new global::System.Windows.Forms.DataGridView();
            this.panelListToolbar = new global::System.Windows.Forms.Panel();
            this.flowLayoutPanelList = new global::System.Windows.Forms.FlowLayoutPanel();
            this.labelListDate = new global::System.Windows.Forms.Label();
            this.dateTimePickerListStart = new global::System.Windows.Forms.DateTimePicker();
            this.labelListTo = new global::System.Windows.Forms.Label();
            this.dateTimePickerListEnd = new global::System.Windows.Forms.DateTimePicker();
            this.buttonListWangLai = new global::System.Windows.Forms.Button();
            this.buttonListFenLei = new global::System.Windows.Forms.Button();
            this.buttonListTag = new global::System.Windows.Forms.Button();
            this.buttonListJingBanRen = new global::System.Windows.Forms.Button();
            this.numericUpDownListYear = new global::System.Windows.Forms.NumericUpDown();
            this.buttonListByYear = new global::System.Windows.Forms.Button();
            this.buttonListWangLaiYear = new global::System.Windows.Forms.Button();
            this.buttonListFenLeiYear = new global::System.Windows.Forms.Button();
            this.buttonListTagYear = new global::System.Windows.Forms.Button();
            this.buttonListJingBanRenYear = new global::System.Windows.Forms.Button();
            this.tabPageChart = new global::System.Windows.Forms.TabPage();
            this.chartMain = new global::System.Windows.Forms.DataVisualization.Charting.Chart();
            this.flowLayoutPanelChart = new global::System.Windows.Forms.FlowLayoutPanel();
            this.labelChartDate = new global::System.Windows.Forms.Label();
            this.dateTimePickerChartStart = new global::System.Windows.Forms.DateTimePicker();
            this.labelChartTo = new global::System.Windows.Forms.Label();
            this.dateTimePickerChartEnd = new global::System.Windows.Forms.DateTimePicker();
            this.buttonChartWangLai = new global::System.Windows.Forms.Button();
            this.buttonChartFenLei = new global::System.Windows.Forms.Button();
            this.buttonChartTag = new global::System.Windows.Forms.Button();
            this.buttonChartJingBanRen = new global::System.Windows.Forms.Button();
            this.numericUpDownChartYear = new global::System.Windows.Forms.NumericUpDown();
            this.buttonChartByYear = new global::System.Windows.Forms.Button();
            this.imageListTabs = new global::System.Windows.Forms.ImageList(this.components);
            this.panelTop.SuspendLayout();
            this.cardPanel2.SuspendLayout();
            this.cardPanel6.SuspendLayout();
            this.cardPanel5.SuspendLayout();
            this.cardPanel4.SuspendLayout();
            this.cardPanel3.SuspendLayout();
            this.cardPanel1.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPageList.SuspendLayout();
            this.panelList.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dataGridViewList)).BeginInit();
            this.panelListToolbar.SuspendLayout();
            this.flowLayoutPanelList.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.numericUpDownListYear)).BeginInit();
            this.tabPageChart.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.chartMain)).BeginInit();
            this.flowLayoutPanelChart.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.numericUpDownChartYear)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.cardPanel2);
            this.panelTop.Controls.Add(this.cardPanel6);
            this.panelTop.Controls.Add(this.cardPanel5);
            this.panelTop.Controls.Add(this.cardPanel4);
            this.panelTop.Controls.Add(this.cardPanel3);
            this.panelTop.Controls.Add(this.cardPanel1);
            this.panelTop.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new global::System.Drawing.Point(0, 0);
            this.panelTop.Name = global::EncodedText.TextTable.Get(53646);
            this.panelTop.Size = new global::System.Drawing.Size(1205, 128);
            this.panelTop.TabIndex = 2;
            // 
            // cardPanel2
            // 
            this.cardPanel2.Back = global::System.Drawing.Color.FromArgb(128, 128, 255);
            this.cardPanel2.Controls.Add(this.labelCard2Value3);
            this.cardPanel2.Controls.Add(this.labelCard2Caption3);
            this.cardPanel2.Controls.Add(this.labelCard2Value2);
            this.cardPanel2.Controls.Add(this.labelCard2Value1);
            this.cardPanel2.Controls.Add(this.labelCard2Caption2);
            this.cardPanel2.Controls.Add(this.labelCard2Caption1);
            this.cardPanel2.Controls.Add(this.labelCard2Title);
            this.cardPanel2.Location = new global::System.Drawing.Point(201, 6);
            this.cardPanel2.Name = global::EncodedText.TextTable.Get(53662);
            this.cardPanel2.Radius = 8;
            this.cardPanel2.Size = new global::System.Drawing.Size(188, 116);
            this.cardPanel2.TabIndex = 6;
            // 
            // labelCard2Value3
            // 
            this.labelCard2Value3.AutoSize = true;
            this.labelCard2Value3.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard2Value3.Location = new global::System.Drawing.Point(94, 84);
            this.labelCard2Value3.Name = global::EncodedText.TextTable.Get(53688);
            this.labelCard2Value3.Size = new global::System.Drawing.Size(0, 12);
            this.labelCard2Value3.TabIndex = 11;
            // 
            // labelCard2Caption3
            // 
            this.labelCard2Caption3.AutoSize = true;
            this.labelCard2Caption3.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard2Caption3.Location = new global::System.Drawing.Point(34, 84);
            this.labelCard2Caption3.Name = global::EncodedText.TextTable.Get(47638);
            this.labelCard2Caption3.Size = new global::System.Drawing.Size(65, 12);
            this.labelCard2Caption3.TabIndex = 10;
            this.labelCard2Caption3.Text = global::EncodedText.TextTable.Get(53712);
            // 
            // labelCard2Value2
            // 
            this.labelCard2Value2.AutoSize = true;
            this.labelCard2Value2.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard2Value2.Location = new global::System.Drawing.Point(94, 61);
            this.labelCard2Value2.Name = global::EncodedText.TextTable.Get(53726);
            this.labelCard2Value2.Size = new global::System.Drawing.Size(0, 12);
            this.labelCard2Value2.TabIndex = 9;
            // 
            // labelCard2Value1
            // 
            this.labelCard2Value1.AutoSize = true;
            this.labelCard2Value1.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard2Value1.Location = new global::System.Drawing.Point(94, 37);
            this.labelCard2Value1.Name = global::EncodedText.TextTable.Get(53748);
            this.labelCard2Value1.Size = new global::System.Drawing.Size(0, 12);
            this.labelCard2Value1.TabIndex = 8;
            // 
            // labelCard2Caption2
            // 
            this.labelCard2Caption2.AutoSize = true;
            this.labelCard2Caption2.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard2Caption2.Location = new global::System.Drawing.Point(34, 61);
            this.labelCard2Caption2.Name = global::EncodedText.TextTable.Get(46662);
            this.labelCard2Caption2.Size = new global::System.Drawing.Size(65, 12);
            this.labelCard2Caption2.TabIndex = 7;
            this.labelCard2Caption2.Text = global::EncodedText.TextTable.Get(53772);
            // 
            // labelCard2Caption1
            // 
            this.labelCard2Caption1.AutoSize = true;
            this.labelCard2Caption1.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard2Caption1.Location = new global::System.Drawing.Point(34, 37);
            this.labelCard2Caption1.Name = global::EncodedText.TextTable.Get(46742);
            this.labelCard2Caption1.Size = new global::System.Drawing.Size(65, 12);
            this.labelCard2Caption1.TabIndex = 6;
            this.labelCard2Caption1.Text = global::EncodedText.TextTable.Get(53786);
            // 
            // labelCard2Title
            // 
            this.labelCard2Title.AutoSize = true;
            this.labelCard2Title.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard2Title.Location = new global::System.Drawing.Point(23, 13);
            this.labelCard2Title.Name = global::EncodedText.TextTable.Get(47562);
            this.labelCard2Title.Size = new global::System.Drawing.Size(53, 12);
            this.labelCard2Title.TabIndex = 5;
            this.labelCard2Title.Text = global::EncodedText.TextTable.Get(53800);
            // 
            // cardPanel6
            // 
            this.cardPanel6.Back = global::System.Drawing.Color.FromArgb(69, 156, 253);
            this.cardPanel6.Controls.Add(this.labelCard6Value3);
            this.cardPanel6.Controls.Add(this.labelCard6Caption3);
            this.cardPanel6.Controls.Add(this.labelCard6Value2);
            this.cardPanel6.Controls.Add(this.labelCard6Value1);
            this.cardPanel6.Controls.Add(this.labelCard6Caption2);
            this.cardPanel6.Controls.Add(this.labelCard6Caption1);
            this.cardPanel6.Controls.Add(this.labelCard6Title);
            this.cardPanel6.Location = new global::System.Drawing.Point(977, 5);
            this.cardPanel6.Name = global::EncodedText.TextTable.Get(53812);
            this.cardPanel6.Radius = 8;
            this.cardPanel6.Size = new global::System.Drawing.Size(222, 117);
            this.cardPanel6.TabIndex = 5;
            // 
            // labelCard6Value3
            // 
            this.labelCard6Value3.AutoSize = true;
            this.labelCard6Value3.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard6Value3.Location = new global::System.Drawing.Point(91, 85);
            this.labelCard6Value3.Name = global::EncodedText.TextTable.Get(53838);
            this.labelCard6Value3.Size = new global::System.Drawing.Size(0, 12);
            this.labelCard6Value3.TabIndex = 26;
            // 
            // labelCard6Caption3
            // 
            this.labelCard6Caption3.AutoSize = true;
            this.labelCard6Caption3.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard6Caption3.Location = new global::System.Drawing.Point(31, 85);
            this.labelCard6Caption3.Name = global::EncodedText.TextTable.Get(48822);
            this.labelCard6Caption3.Size = new global::System.Drawing.Size(65, 12);
            this.labelCard6Caption3.TabIndex = 25;
            this.labelCard6Caption3.Text = global::EncodedText.TextTable.Get(53864);
            // 
            // labelCard6Value2
            // 
            this.labelCard6Value2.AutoSize = true;
            this.labelCard6Value2.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard6Value2.Location = new global::System.Drawing.Point(91, 60);
            this.labelCard6Value2.Name = global::EncodedText.TextTable.Get(53878);
            this.labelCard6Value2.Size = new global::System.Drawing.Size(0, 12);
            this.labelCard6Value2.TabIndex = 24;
            // 
            // labelCard6Value1
            // 
            this.labelCard6Value1.AutoSize = true;
            this.labelCard6Value1.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard6Value1.Location = new global::System.Drawing.Point(91, 36);
            this.labelCard6Value1.Name = global::EncodedText.TextTable.Get(53902);
            this.labelCard6Value1.Size = new global::System.Drawing.Size(0, 12);
            this.labelCard6Value1.TabIndex = 23;
            // 
            // labelCard6Caption2
            // 
            this.labelCard6Caption2.AutoSize = true;
            this.labelCard6Caption2.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard6Caption2.Location = new global::System.Drawing.Point(31, 60);
            this.labelCard6Caption2.Name = global::EncodedText.TextTable.Get(46822);
            this.labelCard6Caption2.Size = new global::System.Drawing.Size(65, 12);
            this.labelCard6Caption2.TabIndex = 22;
            this.labelCard6Caption2.Text = global::EncodedText.TextTable.Get(53928);
            // 
            // labelCard6Caption1
            // 
            this.labelCard6Caption1.AutoSize = true;
            this.labelCard6Caption1.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard6Caption1.Location = new global::System.Drawing.Point(31, 36);
            this.labelCard6Caption1.Name = global::EncodedText.TextTable.Get(48060);
            this.labelCard6Caption1.Size = new global::System.Drawing.Size(65, 12);
            this.labelCard6Caption1.TabIndex = 21;
            this.labelCard6Caption1.Text = global::EncodedText.TextTable.Get(53942);
            // 
            // labelCard6Title
            // 
            this.labelCard6Title.AutoSize = true;
            this.labelCard6Title.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard6Title.Location = new global::System.Drawing.Point(20, 12);
            this.labelCard6Title.Name = global::EncodedText.TextTable.Get(48298);
            this.labelCard6Title.Size = new global::System.Drawing.Size(53, 12);
            this.labelCard6Title.TabIndex = 20;
            this.labelCard6Title.Text = global::EncodedText.TextTable.Get(53956);
            // 
            // cardPanel5
            // 
            this.cardPanel5.Back = global::System.Drawing.Color.FromArgb(246, 108, 105);
            this.cardPanel5.Controls.Add(this.labelCard5Value3);
            this.cardPanel5.Controls.Add(this.labelCard5Caption3);
            this.cardPanel5.Controls.Add(this.labelCard5Value2);
            this.cardPanel5.Controls.Add(this.labelCard5Value1);
            this.cardPanel5.Controls.Add(this.labelCard5Caption2);
            this.cardPanel5.Controls.Add(this.labelCard5Caption1);
            this.cardPanel5.Controls.Add(this.labelCard5Title);
            this.cardPanel5.Location = new global::System.Drawing.Point(783, 6);
            this.cardPanel5.Name = global::EncodedText.TextTable.Get(53968);
            this.cardPanel5.Radius = 8;
            this.cardPanel5.Size = new global::System.Drawing.Size(188, 116);
            this.cardPanel5.TabIndex = 4;
            // 
            // labelCard5Value3
            // 
            this.labelCard5Value3.AutoSize = true;
            this.labelCard5Value3.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard5Value3.Location = new global::System.Drawing.Point(90, 84);
            this.labelCard5Value3.Name = global::EncodedText.TextTable.Get(53994);
            this.labelCard5Value3.Size = new global::System.Drawing.Size(0, 12);
            this.labelCard5Value3.TabIndex = 21;
            // 
            // labelCard5Caption3
            // 
            this.labelCard5Caption3.AutoSize = true;
            this.labelCard5Caption3.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard5Caption3.Location = new global::System.Drawing.Point(30, 84);
            this.labelCard5Caption3.Name = global::EncodedText.TextTable.Get(48934);
            this.labelCard5Caption3.Size = new global::System.Drawing.Size(65, 12);
            this.labelCard5Caption3.TabIndex = 20;
            this.labelCard5Caption3.Text = global::EncodedText.TextTable.Get(54030);
            // 
            // labelCard5Value2
            // 
            this.labelCard5Value2.AutoSize = true;
            this.labelCard5Value2.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard5Value2.Location = new global::System.Drawing.Point(90, 60);
            this.labelCard5Value2.Name = global::EncodedText.TextTable.Get(54044);
            this.labelCard5Value2.Size = new global::System.Drawing.Size(0, 12);
            this.labelCard5Value2.TabIndex = 19;
            // 
            // labelCard5Value1
            // 
            this.labelCard5Value1.AutoSize = true;
            this.labelCard5Value1.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard5Value1.Location = new global::System.Drawing.Point(90, 36);
            this.labelCard5Value1.Name = global::EncodedText.TextTable.Get(54078);
            this.labelCard5Value1.Size = new global::System.Drawing.Size(0, 12);
            this.labelCard5Value1.TabIndex = 18;
            // 
            // labelCard5Caption2
            // 
            this.labelCard5Caption2.AutoSize = true;
            this.labelCard5Caption2.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard5Caption2.Location = new global::System.Drawing.Point(30, 60);
            this.labelCard5Caption2.Name = global::EncodedText.TextTable.Get(47976);
            this.labelCard5Caption2.Size = new global::System.Drawing.Size(65, 12);
            this.labelCard5Caption2.TabIndex = 17;
            this.labelCard5Caption2.Text = global::EncodedText.TextTable.Get(54114);
            // 
            // labelCard5Caption1
            // 
            this.labelCard5Caption1.AutoSize = true;
            this.labelCard5Caption1.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard5Caption1.Location = new global::System.Drawing.Point(30, 36);
            this.labelCard5Caption1.Name = global::EncodedText.TextTable.Get(46974);
            this.labelCard5Caption1.Size = new global::System.Drawing.Size(65, 12);
            this.labelCard5Caption1.TabIndex = 16;
            this.labelCard5Caption1.Text = global::EncodedText.TextTable.Get(54128);
            // 
            // labelCard5Title
            // 
            this.labelCard5Title.AutoSize = true;
            this.labelCard5Title.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard5Title.Location = new global::System.Drawing.Point(19, 12);
            this.labelCard5Title.Name = global::EncodedText.TextTable.Get(48134);
            this.labelCard5Title.Size = new global::System.Drawing.Size(53, 12);
            this.labelCard5Title.TabIndex = 15;
            this.labelCard5Title.Text = global::EncodedText.TextTable.Get(54142);
            // 
            // cardPanel4
            // 
            this.cardPanel4.Back = global::System.Drawing.Color.FromArgb(230, 162, 65);
            this.cardPanel4.Controls.Add(this.labelCard4Value3);
            this.cardPanel4.Controls.Add(this.labelCard4Caption3);
            this.cardPanel4.Controls.Add(this.labelCard4Value2);
            this.cardPanel4.Controls.Add(this.labelCard4Value1);
            this.cardPanel4.Controls.Add(this.labelCard4Caption2);
            this.cardPanel4.Controls.Add(this.labelCard4Caption1);
            this.cardPanel4.Controls.Add(this.labelCard4Title);
            this.cardPanel4.Location = new global::System.Drawing.Point(589, 6);
            this.cardPanel4.Name = global::EncodedText.TextTable.Get(54154);
            this.cardPanel4.Radius = 8;
            this.cardPanel4.Size = new global::System.Drawing.Size(188, 116);
            this.cardPanel4.TabIndex = 3;
            // 
            // labelCard4Value3
            // 
            this.labelCard4Value3.AutoSize = true;
            this.labelCard4Value3.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard4Value3.Location = new global::System.Drawing.Point(89, 84);
            this.labelCard4Value3.Name = global::EncodedText.TextTable.Get(54180);
            this.labelCard4Value3.Size = new global::System.Drawing.Size(0, 12);
            this.labelCard4Value3.TabIndex = 16;
            // 
            // labelCard4Caption3
            // 
            this.labelCard4Caption3.AutoSize = true;
            this.labelCard4Caption3.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard4Caption3.Location = new global::System.Drawing.Point(29, 84);
            this.labelCard4Caption3.Name = global::EncodedText.TextTable.Get(47778);
            this.labelCard4Caption3.Size = new global::System.Drawing.Size(65, 12);
            this.labelCard4Caption3.TabIndex = 15;
            this.labelCard4Caption3.Text = global::EncodedText.TextTable.Get(54208);
            // 
            // labelCard4Value2
            // 
            this.labelCard4Value2.AutoSize = true;
            this.labelCard4Value2.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard4Value2.Location = new global::System.Drawing.Point(89, 60);
            this.labelCard4Value2.Name = global::EncodedText.TextTable.Get(54222);
            this.labelCard4Value2.Size = new global::System.Drawing.Size(0, 12);
            this.labelCard4Value2.TabIndex = 14;
            // 
            // labelCard4Value1
            // 
            this.labelCard4Value1.AutoSize = true;
            this.labelCard4Value1.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard4Value1.Location = new global::System.Drawing.Point(89, 36);
            this.labelCard4Value1.Name = global::EncodedText.TextTable.Get(54248);
            this.labelCard4Value1.Size = new global::System.Drawing.Size(0, 12);
            this.labelCard4Value1.TabIndex = 13;
            // 
            // labelCard4Caption2
            // 
            this.labelCard4Caption2.AutoSize = true;
            this.labelCard4Caption2.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard4Caption2.Location = new global::System.Drawing.Point(29, 60);
            this.labelCard4Caption2.Name = global::EncodedText.TextTable.Get(42556);
            this.labelCard4Caption2.Size = new global::System.Drawing.Size(65, 12);
            this.labelCard4Caption2.TabIndex = 12;
            this.labelCard4Caption2.Text = global::EncodedText.TextTable.Get(54276);
            // 
            // labelCard4Caption1
            // 
            this.labelCard4Caption1.AutoSize = true;
            this.labelCard4Caption1.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard4Caption1.Location = new global::System.Drawing.Point(29, 36);
            this.labelCard4Caption1.Name = global::EncodedText.TextTable.Get(48546);
            this.labelCard4Caption1.Size = new global::System.Drawing.Size(65, 12);
            this.labelCard4Caption1.TabIndex = 11;
            this.labelCard4Caption1.Text = global::EncodedText.TextTable.Get(54290);
            // 
            // labelCard4Title
            // 
            this.labelCard4Title.AutoSize = true;
            this.labelCard4Title.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard4Title.Location = new global::System.Drawing.Point(18, 12);
            this.labelCard4Title.Name = global::EncodedText.TextTable.Get(48398);
            this.labelCard4Title.Size = new global::System.Drawing.Size(53, 12);
            this.labelCard4Title.TabIndex = 10;
            this.labelCard4Title.Text = global::EncodedText.TextTable.Get(54304);
            // 
            // cardPanel3
            // 
            this.cardPanel3.Back = global::System.Drawing.Color.FromArgb(146, 146, 156);
            this.cardPanel3.Controls.Add(this.labelCard3Value3);
            this.cardPanel3.Controls.Add(this.labelCard3Caption3);
            this.cardPanel3.Controls.Add(this.labelCard3Value2);
            this.cardPanel3.Controls.Add(this.labelCard3Value1);
            this.cardPanel3.Controls.Add(this.labelCard3Caption2);
            this.cardPanel3.Controls.Add(this.labelCard3Caption1);
            this.cardPanel3.Controls.Add(this.labelCard3Title);
            this.cardPanel3.Location = new global::System.Drawing.Point(395, 7);
            this.cardPanel3.Name = global::EncodedText.TextTable.Get(54316);
            this.cardPanel3.Radius = 8;
            this.cardPanel3.Size = new global::System.Drawing.Size(188, 116);
            this.cardPanel3.TabIndex = 2;
            // 
            // labelCard3Value3
            // 
            this.labelCard3Value3.AutoSize = true;
            this.labelCard3Value3.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard3Value3.Location = new global::System.Drawing.Point(92, 83);
            this.labelCard3Value3.Name = global::EncodedText.TextTable.Get(54342);
            this.labelCard3Value3.Size = new global::System.Drawing.Size(0, 12);
            this.labelCard3Value3.TabIndex = 11;
            // 
            // labelCard3Caption3
            // 
            this.labelCard3Caption3.AutoSize = true;
            this.labelCard3Caption3.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard3Caption3.Location = new global::System.Drawing.Point(32, 83);
            this.labelCard3Caption3.Name = global::EncodedText.TextTable.Get(47816);
            this.labelCard3Caption3.Size = new global::System.Drawing.Size(65, 12);
            this.labelCard3Caption3.TabIndex = 10;
            this.labelCard3Caption3.Text = global::EncodedText.TextTable.Get(54368);
            // 
            // labelCard3Value2
            // 
            this.labelCard3Value2.AutoSize = true;
            this.labelCard3Value2.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard3Value2.Location = new global::System.Drawing.Point(92, 60);
            this.labelCard3Value2.Name = global::EncodedText.TextTable.Get(54382);
            this.labelCard3Value2.Size = new global::System.Drawing.Size(0, 12);
            this.labelCard3Value2.TabIndex = 9;
            // 
            // labelCard3Value1
            // 
            this.labelCard3Value1.AutoSize = true;
            this.labelCard3Value1.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard3Value1.Location = new global::System.Drawing.Point(92, 36);
            this.labelCard3Value1.Name = global::EncodedText.TextTable.Get(54406);
            this.labelCard3Value1.Size = new global::System.Drawing.Size(0, 12);
            this.labelCard3Value1.TabIndex = 8;
            // 
            // labelCard3Caption2
            // 
            this.labelCard3Caption2.AutoSize = true;
            this.labelCard3Caption2.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard3Caption2.Location = new global::System.Drawing.Point(32, 60);
            this.labelCard3Caption2.Name = global::EncodedText.TextTable.Get(44746);
            this.labelCard3Caption2.Size = new global::System.Drawing.Size(65, 12);
            this.labelCard3Caption2.TabIndex = 7;
            this.labelCard3Caption2.Text = global::EncodedText.TextTable.Get(54432);
            // 
            // labelCard3Caption1
            // 
            this.labelCard3Caption1.AutoSize = true;
            this.labelCard3Caption1.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard3Caption1.Location = new global::System.Drawing.Point(32, 36);
            this.labelCard3Caption1.Name = global::EncodedText.TextTable.Get(48434);
            this.labelCard3Caption1.Size = new global::System.Drawing.Size(65, 12);
            this.labelCard3Caption1.TabIndex = 6;
            this.labelCard3Caption1.Text = global::EncodedText.TextTable.Get(54446);
            // 
            // labelCard3Title
            // 
            this.labelCard3Title.AutoSize = true;
            this.labelCard3Title.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard3Title.Location = new global::System.Drawing.Point(21, 12);
            this.labelCard3Title.Name = global::EncodedText.TextTable.Get(42592);
            this.labelCard3Title.Size = new global::System.Drawing.Size(53, 12);
            this.labelCard3Title.TabIndex = 5;
            this.labelCard3Title.Text = global::EncodedText.TextTable.Get(54460);
            // 
            // cardPanel1
            // 
            this.cardPanel1.Back = global::System.Drawing.Color.FromArgb(105, 192, 61);
            this.cardPanel1.Controls.Add(this.labelCard1Value3);
            this.cardPanel1.Controls.Add(this.labelCard1Caption3);
            this.cardPanel1.Controls.Add(this.labelCard1Value2);
            this.cardPanel1.Controls.Add(this.labelCard1Value1);
            this.cardPanel1.Controls.Add(this.labelCard1Caption2);
            this.cardPanel1.Controls.Add(this.labelCard1Caption1);
            this.cardPanel1.Controls.Add(this.labelCard1Title);
            this.cardPanel1.Location = new global::System.Drawing.Point(7, 6);
            this.cardPanel1.Name = global::EncodedText.TextTable.Get(54472);
            this.cardPanel1.Radius = 8;
            this.cardPanel1.Size = new global::System.Drawing.Size(188, 117);
            this.cardPanel1.TabIndex = 1;
            this.cardPanel1.Paint += new global::System.Windows.Forms.PaintEventHandler(this.cardPanel1_Paint);
            // 
            // labelCard1Value3
            // 
            this.labelCard1Value3.AutoSize = true;
            this.labelCard1Value3.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard1Value3.Location = new global::System.Drawing.Point(87, 84);
            this.labelCard1Value3.Name = global::EncodedText.TextTable.Get(54498);
            this.labelCard1Value3.Size = new global::System.Drawing.Size(0, 12);
            this.labelCard1Value3.TabIndex = 6;
            // 
            // labelCard1Caption3
            // 
            this.labelCard1Caption3.AutoSize = true;
            this.labelCard1Caption3.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard1Caption3.Location = new global::System.Drawing.Point(27, 84);
            this.labelCard1Caption3.Name = global::EncodedText.TextTable.Get(47304);
            this.labelCard1Caption3.Size = new global::System.Drawing.Size(65, 12);
            this.labelCard1Caption3.TabIndex = 5;
            this.labelCard1Caption3.Text = global::EncodedText.TextTable.Get(54522);
            // 
            // labelCard1Value2
            // 
            this.labelCard1Value2.AutoSize = true;
            this.labelCard1Value2.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard1Value2.Location = new global::System.Drawing.Point(87, 60);
            this.labelCard1Value2.Name = global::EncodedText.TextTable.Get(54536);
            this.labelCard1Value2.Size = new global::System.Drawing.Size(0, 12);
            this.labelCard1Value2.TabIndex = 4;
            // 
            // labelCard1Value1
            // 
            this.labelCard1Value1.AutoSize = true;
            this.labelCard1Value1.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard1Value1.Location = new global::System.Drawing.Point(87, 36);
            this.labelCard1Value1.Name = global::EncodedText.TextTable.Get(54558);
            this.labelCard1Value1.Size = new global::System.Drawing.Size(0, 12);
            this.labelCard1Value1.TabIndex = 3;
            // 
            // labelCard1Caption2
            // 
            this.labelCard1Caption2.AutoSize = true;
            this.labelCard1Caption2.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard1Caption2.Location = new global::System.Drawing.Point(27, 60);
            this.labelCard1Caption2.Name = global::EncodedText.TextTable.Get(41028);
            this.labelCard1Caption2.Size = new global::System.Drawing.Size(65, 12);
            this.labelCard1Caption2.TabIndex = 2;
            this.labelCard1Caption2.Text = global::EncodedText.TextTable.Get(54582);
            // 
            // labelCard1Caption1
            // 
            this.labelCard1Caption1.AutoSize = true;
            this.labelCard1Caption1.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard1Caption1.Location = new global::System.Drawing.Point(27, 36);
            this.labelCard1Caption1.Name = global::EncodedText.TextTable.Get(41080);
            this.labelCard1Caption1.Size = new global::System.Drawing.Size(65, 12);
            this.labelCard1Caption1.TabIndex = 1;
            this.labelCard1Caption1.Text = global::EncodedText.TextTable.Get(54596);
            // 
            // labelCard1Title
            // 
            this.labelCard1Title.AutoSize = true;
            this.labelCard1Title.BackColor = global::System.Drawing.Color.Transparent;
            this.labelCard1Title.Location = new global::System.Drawing.Point(16, 12);
            this.labelCard1Title.Name = global::EncodedText.TextTable.Get(41128);
            this.labelCard1Title.Size = new global::System.Drawing.Size(53, 12);
            this.labelCard1Title.TabIndex = 0;
            this.labelCard1Title.Text = global::EncodedText.TextTable.Get(54610);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageList);
            this.tabControlMain.Controls.Add(this.tabPageChart);
            this.tabControlMain.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.ImageList = this.imageListTabs;
            this.tabControlMain.Location = new global::System.Drawing.Point(0, 128);
            this.tabControlMain.Name = global::EncodedText.TextTable.Get(54622);
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new global::System.Drawing.Size(1205, 493);
            this.tabControlMain.TabBackNormalColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
            this.tabControlMain.TabBackSelectedColor = global::System.Drawing.Color.FromArgb(100, 188, 89);
            this.tabControlMain.TabCloseBackColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
            this.tabControlMain.TabIndex = 7;
            this.tabControlMain.TabPageBorderColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
            this.tabControlMain.TabTextNormalColor = global::System.Drawing.Color.FromArgb(255, 255, 255);
            this.tabControlMain.TabTextSelectedColor = global::System.Drawing.Color.FromArgb(255, 255, 255);
            // 
            // tabPageList
            // 
            this.tabPageList.Controls.Add(this.panelList);
            this.tabPageList.ImageIndex = 0;
            this.tabPageList.Location = new global::System.Drawing.Point(4, 26);
            this.tabPageList.Name = global::EncodedText.TextTable.Get(51470);
            this.tabPageList.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPageList.Size = new global::System.Drawing.Size(1197, 463);
            this.tabPageList.TabIndex = 0;
            this.tabPageList.Text = global::EncodedText.TextTable.Get(54654);
            this.tabPageList.UseVisualStyleBackColor = true;
            // 
            // panelList
            // 
            this.panelList.Controls.Add(this.dataGridViewList);
            this.panelList.Controls.Add(this.panelListToolbar);
            this.panelList.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panelList.Location = new global::System.Drawing.Point(3, 3);
            this.panelList.Name = global::EncodedText.TextTable.Get(54666);
            this.panelList.Size = new global::System.Drawing.Size(1191, 457);
            this.panelList.TabIndex = 6;
            // 
            // dataGridViewList
            // 
            this.dataGridViewList.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewList.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewList.Location = new global::System.Drawing.Point(0, 28);
            this.dataGridViewList.Name = global::EncodedText.TextTable.Get(54686);
            this.dataGridViewList.RowTemplate.Height = 23;
            this.dataGridViewList.Size = new global::System.Drawing.Size(1191, 429);
            this.dataGridViewList.TabIndex = 1;
            this.dataGridViewList.DataBindingComplete += new global::System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewList_DataBindingComplete);
            this.dataGridViewList.RowStateChanged += new global::System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridViewList_RowStateChanged);
            this.dataGridViewList.MouseDoubleClick += new global::System.Windows.Forms.MouseEventHandler(this.dataGridViewList_MouseDoubleClick);
            // 
            // panelListToolbar
            // 
            this.panelListToolbar.Controls.Add(this.flowLayoutPanelList);
            this.panelListToolbar.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.panelListToolbar.Location = new global::System.Drawing.Point(0, 0);
            this.panelListToolbar.Name = global::EncodedText.TextTable.Get(54708);
            this.panelListToolbar.Size = new global::System.Drawing.Size(1191, 28);
            this.panelListToolbar.TabIndex = 0;
            // 
            // flowLayoutPanelList
            // 
            this.flowLayoutPanelList.BackColor = global::System.Drawing.SystemColors.ControlLight;
            this.flowLayoutPanelList.Controls.Add(this.labelListDate);
            this.flowLayoutPanelList.Controls.Add(this.dateTimePickerListStart);
            this.flowLayoutPanelList.Controls.Add(this.labelListTo);
            this.flowLayoutPanelList.Controls.Add(this.dateTimePickerListEnd);
            this.flowLayoutPanelList.Controls.Add(this.buttonListWangLai);
            this.flowLayoutPanelList.Controls.Add(this.buttonListFenLei);
            this.flowLayoutPanelList.Controls.Add(this.buttonListTag);
            this.flowLayoutPanelList.Controls.Add(this.buttonListJingBanRen);
            this.flowLayoutPanelList.Controls.Add(this.numericUpDownListYear);
            this.flowLayoutPanelList.Controls.Add(this.buttonListByYear);
            this.flowLayoutPanelList.Controls.Add(this.buttonListWangLaiYear);
            this.flowLayoutPanelList.Controls.Add(this.buttonListFenLeiYear);
            this.flowLayoutPanelList.Controls.Add(this.buttonListTagYear);
            this.flowLayoutPanelList.Controls.Add(this.buttonListJingBanRenYear);
            this.flowLayoutPanelList.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelList.Location = new global::System.Drawing.Point(0, 0);
            this.flowLayoutPanelList.Name = global::EncodedText.TextTable.Get(54732);
            this.flowLayoutPanelList.Size = new global::System.Drawing.Size(1191, 28);
            this.flowLayoutPanelList.TabIndex = 0;
            // 
            // labelListDate
            // 
            this.labelListDate.AutoSize = true;
            this.labelListDate.Font = new global::System.Drawing.Font(global::EncodedText.TextTable.Get(1092), 11F);
            this.labelListDate.Location = new global::System.Drawing.Point(0, 7);
            this.labelListDate.Margin = new global::System.Windows.Forms.Padding(0, 7, 3, 0);
            this.labelListDate.Name = global::EncodedText.TextTable.Get(41158);
            this.labelListDate.Size = new global::System.Drawing.Size(52, 15);
            this.labelListDate.TabIndex = 4;
            this.labelListDate.Text = global::EncodedText.TextTable.Get(54754);
            // 
            // dateTimePickerListStart
            // 
            this.dateTimePickerListStart.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerListStart.Location = new global::System.Drawing.Point(58, 3);
            this.dateTimePickerListStart.Name = global::EncodedText.TextTable.Get(54764);
            this.dateTimePickerListStart.Size = new global::System.Drawing.Size(97, 21);
            this.dateTimePickerListStart.TabIndex = 6;
            // 
            // labelListTo
            // 
            this.labelListTo.AutoSize = true;
            this.labelListTo.Font = new global::System.Drawing.Font(global::EncodedText.TextTable.Get(1092), 11F);
            this.labelListTo.Location = new global::System.Drawing.Point(158, 7);
            this.labelListTo.Margin = new global::System.Windows.Forms.Padding(0, 7, 3, 0);
            this.labelListTo.Name = global::EncodedText.TextTable.Get(40962);
            this.labelListTo.Size = new global::System.Drawing.Size(22, 15);
            this.labelListTo.TabIndex = 7;
            this.labelListTo.Text = global::EncodedText.TextTable.Get(54780);
            // 
            // dateTimePickerListEnd
            // 
            this.dateTimePickerListEnd.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerListEnd.Location = new global::System.Drawing.Point(186, 3);
            this.dateTimePickerListEnd.Name = global::EncodedText.TextTable.Get(54786);
            this.dateTimePickerListEnd.Size = new global::System.Drawing.Size(97, 21);
            this.dateTimePickerListEnd.TabIndex = 8;
            // 
            // buttonListWangLai
            // 
            this.buttonListWangLai.BackColor = global::System.Drawing.Color.FromArgb(100, 188, 89);
            this.buttonListWangLai.FlatAppearance.BorderSize = 0;
            this.buttonListWangLai.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.buttonListWangLai.ForeColor = global::System.Drawing.Color.White;
            this.buttonListWangLai.Location = new global::System.Drawing.Point(289, 3);
            this.buttonListWangLai.Name = global::EncodedText.TextTable.Get(54798);
            this.buttonListWangLai.Size = new global::System.Drawing.Size(73, 23);
            this.buttonListWangLai.TabIndex = 2;
            this.buttonListWangLai.Text = global::EncodedText.TextTable.Get(54830);
            this.buttonListWangLai.UseVisualStyleBackColor = false;
            this.buttonListWangLai.Click += new global::System.EventHandler(this.btnLsQuery_Click);
            // 
            // buttonListFenLei
            // 
            this.buttonListFenLei.BackColor = global::System.Drawing.Color.FromArgb(100, 188, 89);
            this.buttonListFenLei.FlatAppearance.BorderSize = 0;
            this.buttonListFenLei.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.buttonListFenLei.ForeColor = global::System.Drawing.Color.White;
            this.buttonListFenLei.Location = new global::System.Drawing.Point(368, 3);
            this.buttonListFenLei.Name = global::EncodedText.TextTable.Get(54844);
            this.buttonListFenLei.Size = new global::System.Drawing.Size(64, 23);
            this.buttonListFenLei.TabIndex = 0;
            this.buttonListFenLei.Text = global::EncodedText.TextTable.Get(54866);
            this.buttonListFenLei.UseVisualStyleBackColor = false;
            this.buttonListFenLei.Click += new global::System.EventHandler(this.BtnFenLei_Click);
            // 
            // buttonListTag
            // 
            this.buttonListTag.BackColor = global::System.Drawing.Color.FromArgb(100, 188, 89);
            this.buttonListTag.FlatAppearance.BorderSize = 0;
            this.buttonListTag.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.buttonListTag.ForeColor = global::System.Drawing.Color.White;
            this.buttonListTag.Location = new global::System.Drawing.Point(438, 3);
            this.buttonListTag.Name = global::EncodedText.TextTable.Get(54878);
            this.buttonListTag.Size = new global::System.Drawing.Size(64, 23);
            this.buttonListTag.TabIndex = 1;
            this.buttonListTag.Text = global::EncodedText.TextTable.Get(54894);
            this.buttonListTag.UseVisualStyleBackColor = false;
            this.buttonListTag.Click += new global::System.EventHandler(this.BtnTag_Click);
            // 
            // buttonListJingBanRen
            // 
            this.buttonListJingBanRen.BackColor = global::System.Drawing.Color.FromArgb(100, 188, 89);
            this.buttonListJingBanRen.FlatAppearance.BorderSize = 0;
            this.buttonListJingBanRen.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.buttonListJingBanRen.ForeColor = global::System.Drawing.Color.White;
            this.buttonListJingBanRen.Location = new global::System.Drawing.Point(508, 3);
            this.buttonListJingBanRen.Name = global::EncodedText.TextTable.Get(54906);
            this.buttonListJingBanRen.Size = new global::System.Drawing.Size(64, 23);
            this.buttonListJingBanRen.TabIndex = 3;
            this.buttonListJingBanRen.Text = global::EncodedText.TextTable.Get(54924);
            this.buttonListJingBanRen.UseVisualStyleBackColor = false;
            this.buttonListJingBanRen.Click += new global::System.EventHandler(this.BtnJingBanRen_Click);
            // 
            // numericUpDownListYear
            // 
            this.numericUpDownListYear.Location = new global::System.Drawing.Point(578, 3);
            this.numericUpDownListYear.Maximum = new global::System.Decimal(new int[] {
            2100,
            0,
            0,
            0});
            this.numericUpDownListYear.Minimum = new global::System.Decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDownListYear.Name = global::EncodedText.TextTable.Get(54936);
            this.numericUpDownListYear.Size = new global::System.Drawing.Size(48, 21);
            this.numericUpDownListYear.TabIndex = 9;
            this.numericUpDownListYear.Value = new global::System.Decimal(new int[] {
            2021,
            0,
            0,
            0});
            // 
            // buttonListByYear
            // 
            this.buttonListByYear.BackColor = global::System.Drawing.Color.FromArgb(100, 188, 89);
            this.buttonListByYear.FlatAppearance.BorderSize = 0;
            this.buttonListByYear.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.buttonListByYear.ForeColor = global::System.Drawing.Color.White;
            this.buttonListByYear.Location = new global::System.Drawing.Point(632, 3);
            this.buttonListByYear.Name = global::EncodedText.TextTable.Get(54954);
            this.buttonListByYear.Size = new global::System.Drawing.Size(73, 23);
            this.buttonListByYear.TabIndex = 14;
            this.buttonListByYear.Text = global::EncodedText.TextTable.Get(54978);
            this.buttonListByYear.UseVisualStyleBackColor = false;
            this.buttonListByYear.Click += new global::System.EventHandler(this.cmdFlowByMonth_Click);
            // 
            // buttonListWangLaiYear
            // 
            this.buttonListWangLaiYear.BackColor = global::System.Drawing.Color.FromArgb(100, 188, 89);
            this.buttonListWangLaiYear.FlatAppearance.BorderSize = 0;
            this.buttonListWangLaiYear.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.buttonListWangLaiYear.ForeColor = global::System.Drawing.Color.White;
            this.buttonListWangLaiYear.Location = new global::System.Drawing.Point(711, 3);
            this.buttonListWangLaiYear.Name = global::EncodedText.TextTable.Get(54990);
            this.buttonListWangLaiYear.Size = new global::System.Drawing.Size(98, 23);
            this.buttonListWangLaiYear.TabIndex = 12;
            this.buttonListWangLaiYear.Text = global::EncodedText.TextTable.Get(55024);
            this.buttonListWangLaiYear.UseVisualStyleBackColor = false;
            this.buttonListWangLaiYear.Click += new global::System.EventHandler(this.BtnWangLai_Click);
            // 
            // buttonListFenLeiYear
            // 
            this.buttonListFenLeiYear.BackColor = global::System.Drawing.Color.FromArgb(100, 188, 89);
            this.buttonListFenLeiYear.FlatAppearance.BorderSize = 0;
            this.buttonListFenLeiYear.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.buttonListFenLeiYear.ForeColor = global::System.Drawing.Color.White;
            this.buttonListFenLeiYear.Location = new global::System.Drawing.Point(815, 3);
            this.buttonListFenLeiYear.Name = global::EncodedText.TextTable.Get(55042);
            this.buttonListFenLeiYear.Size = new global::System.Drawing.Size(86, 23);
            this.buttonListFenLeiYear.TabIndex = 10;
            this.buttonListFenLeiYear.Text = global::EncodedText.TextTable.Get(55074);
            this.buttonListFenLeiYear.UseVisualStyleBackColor = false;
            this.buttonListFenLeiYear.Click += new global::System.EventHandler(this.BtnFenLeiYear_Click);
            // 
            // buttonListTagYear
            // 
            this.buttonListTagYear.BackColor = global::System.Drawing.Color.FromArgb(100, 188, 89);
            this.buttonListTagYear.FlatAppearance.BorderSize = 0;
            this.buttonListTagYear.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.buttonListTagYear.ForeColor = global::System.Drawing.Color.White;
            this.buttonListTagYear.Location = new global::System.Drawing.Point(907, 3);
            this.buttonListTagYear.Name = global::EncodedText.TextTable.Get(55090);
            this.buttonListTagYear.Size = new global::System.Drawing.Size(87, 23);
            this.buttonListTagYear.TabIndex = 11;
            this.buttonListTagYear.Text = global::EncodedText.TextTable.Get(55116);
            this.buttonListTagYear.UseVisualStyleBackColor = false;
            this.buttonListTagYear.Click += new global::System.EventHandler(this.BtnTagYear_Click);
            // 
            // buttonListJingBanRenYear
            // 
            this.buttonListJingBanRenYear.BackColor = global::System.Drawing.Color.FromArgb(100, 188, 89);
            this.buttonListJingBanRenYear.FlatAppearance.BorderSize = 0;
            this.buttonListJingBanRenYear.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.buttonListJingBanRenYear.ForeColor = global::System.Drawing.Color.White;
            this.buttonListJingBanRenYear.Location = new global::System.Drawing.Point(1000, 3);
            this.buttonListJingBanRenYear.Name = global::EncodedText.TextTable.Get(55132);
            this.buttonListJingBanRenYear.Size = new global::System.Drawing.Size(86, 23);
            this.buttonListJingBanRenYear.TabIndex = 13;
            this.buttonListJingBanRenYear.Text = global::EncodedText.TextTable.Get(55160);
            this.buttonListJingBanRenYear.UseVisualStyleBackColor = false;
            this.buttonListJingBanRenYear.Click += new global::System.EventHandler(this.cmdFlowByRen_Click);
            // 
            // tabPageChart
            // 
            this.tabPageChart.Controls.Add(this.chartMain);
            this.tabPageChart.Controls.Add(this.flowLayoutPanelChart);
            this.tabPageChart.ImageIndex = 1;
            this.tabPageChart.Location = new global::System.Drawing.Point(4, 26);
            this.tabPageChart.Name = global::EncodedText.TextTable.Get(51678);
            this.tabPageChart.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPageChart.Size = new global::System.Drawing.Size(1197, 463);
            this.tabPageChart.TabIndex = 1;
            this.tabPageChart.Text = global::EncodedText.TextTable.Get(55176);
            this.tabPageChart.UseVisualStyleBackColor = true;
            // 
            // chartMain
            // 
            this.chartMain.BackGradientStyle = global::System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            this.chartMain.BorderlineWidth = 2;
            chartArea1.Name = global::EncodedText.TextTable.Get(43250);
            this.chartMain.ChartAreas.Add(chartArea1);
            this.chartMain.Dock = global::System.Windows.Forms.DockStyle.Fill;
            legend1.Name = global::EncodedText.TextTable.Get(43274);
            this.chartMain.Legends.Add(legend1);
            this.chartMain.Location = new global::System.Drawing.Point(3, 31);
            this.chartMain.Name = global::EncodedText.TextTable.Get(43292);
            this.chartMain.Palette = global::System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            this.chartMain.PaletteCustomColors = new global::System.Drawing.Color[] {
        global::System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(225)))), ((int)(((byte)(210))))),
        global::System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(217)))), ((int)(((byte)(141)))))};
            series1.ChartArea = global::EncodedText.TextTable.Get(43250);
            series1.Legend = global::EncodedText.TextTable.Get(43274);
            series1.Name = global::EncodedText.TextTable.Get(43314);
            series2.ChartArea = global::EncodedText.TextTable.Get(43250);
            series2.Legend = global::EncodedText.TextTable.Get(43274);
            series2.Name = global::EncodedText.TextTable.Get(43332);
            this.chartMain.Series.Add(series1);
            this.chartMain.Series.Add(series2);
            this.chartMain.Size = new global::System.Drawing.Size(1191, 429);
            this.chartMain.TabIndex = 2;
            this.chartMain.Text = global::EncodedText.TextTable.Get(43350);
            // 
            // flowLayoutPanelChart
            // 
            this.flowLayoutPanelChart.BackColor = global::System.Drawing.SystemColors.ControlLight;
            this.flowLayoutPanelChart.Controls.Add(this.labelChartDate);
            this.flowLayoutPanelChart.Controls.Add(this.dateTimePickerChartStart);
            this.flowLayoutPanelChart.Controls.Add(this.labelChartTo);
            this.flowLayoutPanelChart.Controls.Add(this.dateTimePickerChartEnd);
            this.flowLayoutPanelChart.Controls.Add(this.buttonChartWangLai);
            this.flowLayoutPanelChart.Controls.Add(this.buttonChartFenLei);
            this.flowLayoutPanelChart.Controls.Add(this.buttonChartTag);
            this.flowLayoutPanelChart.Controls.Add(this.buttonChartJingBanRen);
            this.flowLayoutPanelChart.Controls.Add(this.numericUpDownChartYear);
            this.flowLayoutPanelChart.Controls.Add(this.buttonChartByYear);
            this.flowLayoutPanelChart.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanelChart.Location = new global::System.Drawing.Point(3, 3);
            this.flowLayoutPanelChart.Name = global::EncodedText.TextTable.Get(44382);
            this.flowLayoutPanelChart.Size = new global::System.Drawing.Size(1191, 28);
            this.flowLayoutPanelChart.TabIndex = 1;
            // 
            // labelChartDate
            // 
            this.labelChartDate.AutoSize = true;
            this.labelChartDate.Font = new global::System.Drawing.Font(global::EncodedText.TextTable.Get(1092), 11F);
            this.labelChartDate.Location = new global::System.Drawing.Point(0, 7);
            this.labelChartDate.Margin = new global::System.Windows.Forms.Padding(0, 7, 3, 0);
            this.labelChartDate.Name = global::EncodedText.TextTable.Get(44792);
            this.labelChartDate.Size = new global::System.Drawing.Size(52, 15);
            this.labelChartDate.TabIndex = 4;
            this.labelChartDate.Text = global::EncodedText.TextTable.Get(54754);
            // 
            // dateTimePickerChartStart
            // 
            this.dateTimePickerChartStart.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerChartStart.Location = new global::System.Drawing.Point(58, 3);
            this.dateTimePickerChartStart.Name = global::EncodedText.TextTable.Get(55188);
            this.dateTimePickerChartStart.Size = new global::System.Drawing.Size(97, 21);
            this.dateTimePickerChartStart.TabIndex = 6;
            // 
            // labelChartTo
            // 
            this.labelChartTo.AutoSize = true;
            this.labelChartTo.Font = new global::System.Drawing.Font(global::EncodedText.TextTable.Get(1092), 11F);
            this.labelChartTo.Location = new global::System.Drawing.Point(158, 7);
            this.labelChartTo.Margin = new global::System.Windows.Forms.Padding(0, 7, 3, 0);
            this.labelChartTo.Name = global::EncodedText.TextTable.Get(44888);
            this.labelChartTo.Size = new global::System.Drawing.Size(22, 15);
            this.labelChartTo.TabIndex = 7;
            this.labelChartTo.Text = global::EncodedText.TextTable.Get(54780);
            // 
            // dateTimePickerChartEnd
            // 
            this.dateTimePickerChartEnd.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerChartEnd.Location = new global::System.Drawing.Point(186, 3);
            this.dateTimePickerChartEnd.Name = global::EncodedText.TextTable.Get(55206);
            this.dateTimePickerChartEnd.Size = new global::System.Drawing.Size(97, 21);
            this.dateTimePickerChartEnd.TabIndex = 8;
            // 
            // buttonChartWangLai
            // 
            this.buttonChartWangLai.BackColor = global::System.Drawing.Color.FromArgb(100, 188, 89);
            this.buttonChartWangLai.FlatAppearance.BorderSize = 0;
            this.buttonChartWangLai.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.buttonChartWangLai.ForeColor = global::System.Drawing.Color.White;
            this.buttonChartWangLai.Location = new global::System.Drawing.Point(289, 3);
            this.buttonChartWangLai.Name = global::EncodedText.TextTable.Get(41236);
            this.buttonChartWangLai.Size = new global::System.Drawing.Size(73, 23);
            this.buttonChartWangLai.TabIndex = 2;
            this.buttonChartWangLai.Text = global::EncodedText.TextTable.Get(54830);
            this.buttonChartWangLai.UseVisualStyleBackColor = false;
            this.buttonChartWangLai.Click += new global::System.EventHandler(this.ShowWangLaiChart);
            // 
            // buttonChartFenLei
            // 
            this.buttonChartFenLei.BackColor = global::System.Drawing.Color.FromArgb(100, 188, 89);
            this.buttonChartFenLei.FlatAppearance.BorderSize = 0;
            this.buttonChartFenLei.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.buttonChartFenLei.ForeColor = global::System.Drawing.Color.White;
            this.buttonChartFenLei.Location = new global::System.Drawing.Point(368, 3);
            this.buttonChartFenLei.Name = global::EncodedText.TextTable.Get(41206);
            this.buttonChartFenLei.Size = new global::System.Drawing.Size(64, 23);
            this.buttonChartFenLei.TabIndex = 0;
            this.buttonChartFenLei.Text = global::EncodedText.TextTable.Get(54866);
            this.buttonChartFenLei.UseVisualStyleBackColor = false;
            this.buttonChartFenLei.Click += new global::System.EventHandler(this.ShowFenLeiChart);
            // 
            // buttonChartTag
            // 
            this.buttonChartTag.BackColor = global::System.Drawing.Color.FromArgb(100, 188, 89);
            this.buttonChartTag.FlatAppearance.BorderSize = 0;
            this.buttonChartTag.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.buttonChartTag.ForeColor = global::System.Drawing.Color.White;
            this.buttonChartTag.Location = new global::System.Drawing.Point(438, 3);
            this.buttonChartTag.Name = global::EncodedText.TextTable.Get(47184);
            this.buttonChartTag.Size = new global::System.Drawing.Size(64, 23);
            this.buttonChartTag.TabIndex = 1;
            this.buttonChartTag.Text = global::EncodedText.TextTable.Get(54894);
            this.buttonChartTag.UseVisualStyleBackColor = false;
            this.buttonChartTag.Click += new global::System.EventHandler(this.ShowTagChart);
            // 
            // buttonChartJingBanRen
            // 
            this.buttonChartJingBanRen.BackColor = global::System.Drawing.Color.FromArgb(100, 188, 89);
            this.buttonChartJingBanRen.FlatAppearance.BorderSize = 0;
            this.buttonChartJingBanRen.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.buttonChartJingBanRen.ForeColor = global::System.Drawing.Color.White;
            this.buttonChartJingBanRen.Location = new global::System.Drawing.Point(508, 3);
            this.buttonChartJingBanRen.Name = global::EncodedText.TextTable.Get(47166);
            this.buttonChartJingBanRen.Size = new global::System.Drawing.Size(64, 23);
            this.buttonChartJingBanRen.TabIndex = 3;
            this.buttonChartJingBanRen.Text = global::EncodedText.TextTable.Get(54924);
            this.buttonChartJingBanRen.UseVisualStyleBackColor = false;
            this.buttonChartJingBanRen.Click += new global::System.EventHandler(this.ShowJingBanRenChart);
            // 
            // numericUpDownChartYear
            // 
            this.numericUpDownChartYear.Location = new global::System.Drawing.Point(578, 3);
            this.numericUpDownChartYear.Maximum = new global::System.Decimal(new int[] {
            2100,
            0,
            0,
            0});
            this.numericUpDownChartYear.Minimum = new global::System.Decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDownChartYear.Name = global::EncodedText.TextTable.Get(55220);
            this.numericUpDownChartYear.Size = new global::System.Drawing.Size(48, 21);
            this.numericUpDownChartYear.TabIndex = 9;
            this.numericUpDownChartYear.Value = new global::System.Decimal(new int[] {
            2021,
            0,
            0,
            0});
            // 
            // buttonChartByYear
            // 
            this.buttonChartByYear.BackColor = global::System.Drawing.Color.FromArgb(100, 188, 89);
            this.buttonChartByYear.FlatAppearance.BorderSize = 0;
            this.buttonChartByYear.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.buttonChartByYear.ForeColor = global::System.Drawing.Color.White;
            this.buttonChartByYear.Location = new global::System.Drawing.Point(632, 3);
            this.buttonChartByYear.Name = global::EncodedText.TextTable.Get(47344);
            this.buttonChartByYear.Size = new global::System.Drawing.Size(73, 23);
            this.buttonChartByYear.TabIndex = 15;
            this.buttonChartByYear.Text = global::EncodedText.TextTable.Get(54978);
            this.buttonChartByYear.UseVisualStyleBackColor = false;
            this.buttonChartByYear.Click += new global::System.EventHandler(this.ShowYearChart);
            // 
            // imageListTabs
            // 
            this.imageListTabs.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(resources.GetObject(global::EncodedText.TextTable.Get(44294))));
            this.imageListTabs.TransparentColor = global::System.Drawing.Color.Transparent;
            this.imageListTabs.Images.SetKeyName(0, global::EncodedText.TextTable.Get(55240));
            this.imageListTabs.Images.SetKeyName(1, global::EncodedText.TextTable.Get(55260));
            // 
            // frmHome
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(1205, 621);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.panelTop);
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject(global::EncodedText.TextTable.Get(41266))));
            this.MinimizeBox = false;
            this.Name = global::EncodedText.TextTable.Get(55354);
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = global::EncodedText.TextTable.Get(55354);
            this.Load += new global::System.EventHandler(this.frmHome_Load);
            this.panelTop.ResumeLayout(false);
            this.cardPanel2.ResumeLayout(false);
            this.cardPanel2.PerformLayout();
            this.cardPanel6.ResumeLayout(false);
            this.cardPanel6.PerformLayout();
            this.cardPanel5.ResumeLayout(false);
            this.cardPanel5.PerformLayout();
            this.cardPanel4.ResumeLayout(false);
            this.cardPanel4.PerformLayout();
            this.cardPanel3.ResumeLayout(false);
            this.cardPanel3.PerformLayout();
            this.cardPanel1.ResumeLayout(false);
            this.cardPanel1.PerformLayout();
            this.tabControlMain.ResumeLayout(false);
            this.tabPageList.ResumeLayout(false);
            this.panelList.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.dataGridViewList)).EndInit();
            this.panelListToolbar.ResumeLayout(false);
            this.flowLayoutPanelList.ResumeLayout(false);
            this.flowLayoutPanelList.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.numericUpDownListYear)).EndInit();
            this.tabPageChart.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.chartMain)).EndInit();
            this.flowLayoutPanelChart.ResumeLayout(false);
            this.flowLayoutPanelChart.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.numericUpDownChartYear)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
