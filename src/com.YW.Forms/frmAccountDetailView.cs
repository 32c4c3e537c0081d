/*
 * Shows one account's detail records for a date range in a grid, with a total row appended. A
 * caller passes the account number and dates through SetInfo before the form is shown, because the
 * Load handler reads them once to run the query. Load formats the grid, fetches the table from
 * TAccountManage.GetOneAccountDetail, sums the fourth column into a total row and binds the table.
 * Binding then fires DataBindingComplete, which sizes the columns, and RowStateChanged writes row
 * numbers into the row headers.
 */
namespace com.YW.Forms
{
    #region

    // system
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    // project
    using PelraVo.Common;
    using YW.Models;

    #endregion

    /// <summary>
    ///     账户明细查询窗体
    /// </summary>
    public class frmAccountDetailView : Form
    {
        /// <summary>
        ///     配置文件
        /// </summary>
        private readonly TConfigFile configFile;

        /// <summary>
        ///     当前登录系统的用户
        /// </summary>
        private TUser curUser;

        /// <summary>
        ///     开始日期
        /// </summary>
        private string dateFrom;

        /// <summary>
        ///     结束日期
        /// </summary>
        private string dateTo;

        private IContainer components;

        private System.Windows.Forms.GroupBox gb_dgv;
        private System.Windows.Forms.DataGridView dgv;

        /// <summary>
        ///     当前登录系统的工程
        /// </summary>
        private TProject ProjectInfo;

        /// <summary>
        ///     账号编号
        /// </summary>
        private string accountNo;

        /// <summary>
        ///     窗体构造方法
        /// </summary>
        public frmAccountDetailView()
        {
            // Until SetInfo is called, the query would run with an empty account number and empty
            // dates.
            this.configFile = TConfigFile.Instance;
            this.curUser = new TUser();
            this.ProjectInfo = new TProject();
            this.accountNo = "";
            this.dateFrom = "";
            this.dateTo = "";
            InitializeComponent();
        }

        /// <summary>
        ///     设置当前登录系统的用户
        /// </summary>
        /// <param name="user">当前用户</param>
        public void SetUserInfo(TUser user)
        {
            this.curUser = user;
        }

        /// <summary>
        ///     设置项目信息
        /// </summary>
        /// <param name="_tp">
        ///     <see cref="T:com.YW.Models.TProject">项目信息</see>
        /// </param>
        public void SetProjectInfo(TProject _tp)
        {
            ProjectInfo = _tp;
        }

        /// <summary>
        ///     设置窗口参数
        /// </summary>
        /// <param name="_AccountNo">账号编号</param>
        /// <param name="_DateFrom">开始日期</param>
        /// <param name="_DateTo">结束日期</param>
        public void SetInfo(string _AccountNo, string _DateFrom, string _DateTo)
        {
            // Only stores the values. Calling this after the form has loaded does not run the
            // query again.
            this.accountNo = _AccountNo;
            this.dateFrom = _DateFrom;
            this.dateTo = _DateTo;
        }

        private void frmAccountDetailView_Load(object sender, EventArgs e)
        {
            try
            {
                // 标题栏
                Text = TConst.ProgramName + "_" + "账户明细查询";

                // 样式设置
                TFormUtil.FormatDataGridView(dgv, configFile, false, true, true, true);

                // 启动画面
                TLoadingHelper.ShowLoadingScreen();

                // 查询账户明细信息
                var dt = TAccountManage.GetOneAccountDetail(accountNo, dateFrom, dateTo);

                // 合计计算
                if (dt.Rows.Count > 0)
                {
                    // Column index 3 is read through its string form, so a DBNull or non-numeric
                    // cell makes decimal.Parse throw. The catch below then handles it and the grid
                    // stays unbound. Example: amounts 10.5 and 4.5 give a sum of 15.0, because
                    // decimal keeps the scale.
                    var sum = 0m;

                    for (var i = 0; i < dt.Rows.Count; i++) sum += decimal.Parse(dt.Rows[i][3].ToString());

                    // The six values fill columns by position. DataRowCollection.Add throws if the
                    // table has fewer than six columns.
                    dt.Rows.Add("合计", "", "", sum.ToString(), "", "");
                }

                // Binding raises DataBindingComplete, which sizes the columns to the new data.
                dgv.DataSource = dt;
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and logged under the form title as the page name.
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);

                var l = new TLog(TConst.LogFileName)
                {
                    PageName = Text
                    , Message = ex.Message
                };
                l.ErrorLog();
            }
            finally
            {
                // Runs on success too, so the loading screen closes either way.
                TLoadingHelper.CloseForm();
            }
        }

        private void dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // 类型 1 自动调整列宽
            var dummy = 0;

            // Each column is first sized to fit all its cells, and the natural widths are summed.
            for (var i = 0; i < dgv.Columns.Count; ++i)
            {
                dgv.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                dummy += dgv.Columns[i].Width;
            }

            // If the columns are wider than the grid in total, they keep their content widths and
            // the grid scrolls. Otherwise Fill stretches them to the grid width. Example: three
            // 200-pixel columns total 600, which is below 769, so Fill is chosen.
            if (dummy > dgv.Size.Width)
            {
                dgv.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgv.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        private void dgv_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
        }

        private void dgv_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Numbering is 1-based. It is rewritten on each row state change, so the total row
                // gets a number too.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);

                var l = new TLog(TConst.LogFileName)
                {
                    PageName = Text
                    , Message = ex.Message
                };
                l.ErrorLog();
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only during explicit disposal and only when it is set.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccountDetailView));
            this.gb_dgv = new System.Windows.Forms.GroupBox();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.gb_dgv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_dgv
            // 
            this.gb_dgv.Controls.Add(this.dgv);
            this.gb_dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_dgv.Location = new System.Drawing.Point(0, 0);
            this.gb_dgv.Name = "gb_dgv";
            this.gb_dgv.Size = new System.Drawing.Size(775, 426);
            this.gb_dgv.TabIndex = 3;
            this.gb_dgv.TabStop = false;
            this.gb_dgv.Text = "查询";
            // 
            // dgv
            // 
            this.dgv.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(3, 17);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(769, 406);
            this.dgv.TabIndex = 0;
            this.dgv.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_DataBindingComplete);
            this.dgv.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgv_RowStateChanged);
            this.dgv.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseDoubleClick);
            // 
            // frmAccountDetailView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 426);
            this.Controls.Add(this.gb_dgv);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmAccountDetailView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmAccountDetailView_Load);
            this.gb_dgv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
