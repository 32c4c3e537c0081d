/*
 * Month-end carry-forward dialog: on load it fills a read-only date picker with the database
 * server's date minus one month. On OK it writes Jieyu records for the project, chaining each
 * month's opening balance from the previous month's closing balance. SetUserInfo and
 * SetProjectInfo are expected before the form is shown, since btnOk_Click reads
 * m_Project.ProjectCode and m_user.username. Exceptions in the load and OK handlers are shown in a
 * message box and written to the error log instead of propagating.
 */
namespace com.YW.Forms
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using com.YW.Models;
    using com.PelraVo.Common;
    using System.ComponentModel;
    using com.PelraVo;
    using com.YW.Properties;
    public class frmJieCun : Form
    {
        /// <summary>
        /// Starts as an empty TUser from the constructor until SetUserInfo replaces it; only its
        /// username is read, to stamp each new Jieyu record.
        /// </summary>
        private TUser m_user;
        /// <summary>
        /// Its ProjectCode keys every lookup and insert in btnOk_Click; the blank TProject made in
        /// the constructor only holds the place until SetProjectInfo is called.
        /// </summary>
        private TProject m_Project;

        TConfigFile m_TConfig = TConfigFile.Instance;

        private IContainer components = null;
        private GroupBox groupBox1;
        private Label label1;
        private GroupBox groupBox2;
        private Button btnOk;
        private Button btnCancel;
        private DateTimePicker dateTimePicker1;

        public frmJieCun()
        {
            InitializeComponent();
            m_user = new TUser();
            m_Project = new TProject();
        }
        public void SetUserInfo(TUser user)
        {
            m_user = user;
        }
        public void SetProjectInfo(TProject _tp)
        {
            m_Project = _tp;
        }

        private void frmJieCun_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + EncodedText.TextTable.Get(45776);

                CancelButton = btnCancel;
                AcceptButton = btnOk;

                // The default selection comes from the server's date rather than the local clock,
                // moved back one month to the previous month; an unparsable server string throws
                // and is handled by the catch below.
                DateTime dt = DateTime.Parse(TDBDateTimeUtil.GetDBServerDate()).AddMonths(-1);
                dateTimePicker1.Format = DateTimePickerFormat.Custom;
                dateTimePicker1.CustomFormat = EncodedText.TextTable.Get(880);
                dateTimePicker1.Value = dt;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog l = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                l.ErrorLog();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Advances a year-month integer by one month and rolls December into the next January:
        /// 202211 becomes 202212, and 202212 becomes 202212 + 89 = 202301.
        /// </summary>
        private static int NextMonth(int yearMonth)
        {
            return yearMonth % 100 == 12 ? yearMonth + 89 : yearMonth + 1;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The carry-forward runs only when the project needs one; otherwise a message is
                // shown and the form stays open.
                if (TDBDateTimeUtil.isNeedJieYu(m_Project.ProjectCode))
                {
                    TProjectManage pm = new TProjectManage();

                    string t_StartDate = pm.GetProjectStartDate(m_Project.ProjectCode);
                    // A missing start date stops the run before any record is written.
                    if (t_StartDate == "")
                    {
                        TMsgBox.showError(Resources.Resources_Error_ProjectStartDate_Null);
                        return;
                    }

                    DateTime dtStart = DateTime.Parse(t_StartDate);
                    string t_StartDate_date = dtStart.ToString(EncodedText.TextTable.Get(880));//项目开始日期的日期部分
                    // Month keys are kept as integers so they can be compared and stepped with
                    // NextMonth; the selected month's key, t_NowDate_Year, becomes the month of
                    // the final record.
                    int t_StartDate_Year = int.Parse(dtStart.ToString(EncodedText.TextTable.Get(35686)));//项目开始日期 年 + 月    202204

                    string t_NowDate_date = dateTimePicker1.Value.ToString(EncodedText.TextTable.Get(880));//选中的日期的日期部分
                    int t_NowDate_Year = int.Parse(dateTimePicker1.Value.ToString(EncodedText.TextTable.Get(35686)));//选中的日期 年 + 月     202203
                    // Running balance: it starts as the project's opening balance or the last
                    // stored closing balance, and each inserted record's closing balance becomes
                    // the opening balance of the next record.
                    decimal t_shangQiDaiKuan = 0;

                    //获取最后一次结余日期
                    Jieyu t_Jieyu = Jieyu.GetLastJieyu(m_Project.ProjectCode);
                    if (t_Jieyu == null)
                    {
                        //因为之前没有结余信息
                        if (t_StartDate_date == t_NowDate_date)
                        {
                            // With no earlier record and the selected date equal to the start
                            // date, the chain starts from the project's own shangqijieyu and only
                            // the final record below is written.
                            t_shangQiDaiKuan = pm.GetProject(m_Project.ProjectCode).shangqijieyu;
                        }
                        else if (t_StartDate_Year < t_NowDate_Year)
                        {
                            //1.先添加项目日期月份
                            //2.添加选中月份
                            t_shangQiDaiKuan = pm.GetProject(m_Project.ProjectCode).shangqijieyu;
                            // When the selected month is after the start month, one catch-up
                            // record covers the whole span from the start date up to the month
                            // before the selected one, summed as a single range.
                            string t_fromDate = dtStart.ToString(EncodedText.TextTable.Get(880)) + EncodedText.TextTable.Get(45860);
                            string t_toDate = dateTimePicker1.Value.AddMonths(-1).ToString(EncodedText.TextTable.Get(880)) + EncodedText.TextTable.Get(45888);
                            decimal t_BenqiHSZ = TDailyManage.GetDailySumData(t_fromDate, t_toDate, m_Project.ProjectCode);//获取本期户数之和

                            Jieyu t_Jieyu1 = new Jieyu();
                            // The catch-up record is keyed to the month before the selected one
                            // (selected 202204 gives 202203), so the final 202204 record follows
                            // it directly.
                            t_Jieyu1.month = int.Parse(dateTimePicker1.Value.AddMonths(-1).ToString(EncodedText.TextTable.Get(35686)));
                            t_Jieyu1.shangqijieyu = t_shangQiDaiKuan;
                            t_Jieyu1.benqizong = t_BenqiHSZ;
                            // Closing balance = opening balance + the period's sum; for example,
                            // 100 opening plus 25 summed gives 125, which then opens the final
                            // record.
                            t_Jieyu1.benqijieyu = t_Jieyu1.shangqijieyu + t_Jieyu1.benqizong;
                            t_Jieyu1.projectcode = m_Project.ProjectCode;
                            t_Jieyu1.updatedate = TDate.getNowDate();
                            t_Jieyu1.updateuser = m_user.username;
                            Jieyu.Add(t_Jieyu1);
                            t_shangQiDaiKuan = t_Jieyu1.benqijieyu;
                        }
                        else
                        {
                            // A selected month earlier than the project start writes nothing.
                            TMsgBox.showError(Resources.Resources_Error_ProjectStartDate_ThanStart);
                            return;
                        }
                    }
                    else
                    {
                        //有结余信息
                        //之前结过的  少于1月，不用循环
                        if (t_Jieyu.month == (t_NowDate_Year - 1))
                        {
                            // The last stored record is the month just before the selected one, so
                            // its closing balance opens the selected month with no catch-up
                            // needed.
                            t_shangQiDaiKuan = t_Jieyu.benqijieyu;
                        }
                        else
                        {
                            //当前上期结余  到  选择上期结余 之间的月份需要插入数据
                            t_shangQiDaiKuan = t_Jieyu.benqijieyu;
                            // Writes one record for each month strictly between the last stored
                            // month and the selected one. With last 202211 and selected 202302 it
                            // writes 202212 and 202301, then the final 202302 record. With last
                            // 202212 and selected 202301, the check above fails because 202301 - 1
                            // is 202300, but this loop starts at 202301 and runs zero times, so
                            // the result is the same.
                            for (int i = NextMonth(t_Jieyu.month); i < t_NowDate_Year; i = NextMonth(i))
                            {
                                // The month key is split into its first four digits and next two
                                // to build the range bounds, so the key must have six digits.
                                string t_fromDate = i.ToString().Substring(0, 4) + EncodedText.TextTable.Get(45978) + i.ToString().Substring(4, 2) + EncodedText.TextTable.Get(45860);
                                string t_toDate = i.ToString().Substring(0, 4) + EncodedText.TextTable.Get(45978) + i.ToString().Substring(4, 2) + EncodedText.TextTable.Get(45888);
                                decimal t_BenqiHSZ = TDailyManage.GetDailySumData(t_fromDate, t_toDate, m_Project.ProjectCode);//获取本期户数之和

                                Jieyu t_Jieyu1 = new Jieyu();
                                t_Jieyu1.month = i;
                                t_Jieyu1.shangqijieyu = t_shangQiDaiKuan;
                                t_Jieyu1.benqizong = t_BenqiHSZ;
                                t_Jieyu1.benqijieyu = t_Jieyu1.shangqijieyu + t_Jieyu1.benqizong;
                                t_Jieyu1.projectcode = m_Project.ProjectCode;
                                t_Jieyu1.updatedate = TDate.getNowDate();
                                t_Jieyu1.updateuser = m_user.username;
                                Jieyu.Add(t_Jieyu1);
                                t_shangQiDaiKuan = t_Jieyu1.benqijieyu;
                            }
                        }
                    }

                    // The selected month's record is written last, after any catch-up records, and
                    // opens with the balance carried through t_shangQiDaiKuan.
                    string t_fromDate_Now = t_NowDate_date + EncodedText.TextTable.Get(45860);
                    string t_toDate_Now = t_NowDate_date + EncodedText.TextTable.Get(45888);
                    decimal t_BenqiHSZ_Now = TDailyManage.GetDailySumData(t_fromDate_Now, t_toDate_Now, m_Project.ProjectCode);//获取本期户数之和

                    Jieyu t_Jieyu_Now = new Jieyu();
                    t_Jieyu_Now.month = t_NowDate_Year;
                    t_Jieyu_Now.shangqijieyu = t_shangQiDaiKuan;
                    t_Jieyu_Now.benqizong = t_BenqiHSZ_Now;
                    t_Jieyu_Now.benqijieyu = t_Jieyu_Now.shangqijieyu + t_Jieyu_Now.benqizong;
                    t_Jieyu_Now.projectcode = m_Project.ProjectCode;
                    t_Jieyu_Now.updatedate = TDate.getNowDate();
                    t_Jieyu_Now.updateuser = m_user.username;
                    Jieyu.Add(t_Jieyu_Now);

                    TMsgBox.showMsg(Resources.Resources_Success_JieCun);

                    // The dialog closes only after the whole chain is saved; on any exception it
                    // stays open.
                    Close();
                }
                else
                {
                    TMsgBox.showMsg(Resources.Resources_Error_NEW_MONTH);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog l = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                l.ErrorLog();
            }
            finally
            {
                // The finally block closes the loading overlay on every exit, including the early
                // returns above.
                TLoadingHelper.CloseForm();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the date picker is disabled, so only the month chosen in the load
        /// handler can be used, and both buttons are wired to their click handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmJieCun));
            this.groupBox1 = new GroupBox();
            this.dateTimePicker1 = new DateTimePicker();
            this.label1 = new Label();
            this.groupBox2 = new GroupBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dateTimePicker1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = EncodedText.TextTable.Get(40866);
            this.groupBox1.Size = new Size(187, 49);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = EncodedText.TextTable.Get(46058);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Enabled = false;
            this.dateTimePicker1.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new Point(68, 18);
            this.dateTimePicker1.Name = EncodedText.TextTable.Get(45666);
            this.dateTimePicker1.Size = new Size(110, 21);
            this.dateTimePicker1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(9, 24);
            this.label1.Name = EncodedText.TextTable.Get(41158);
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = EncodedText.TextTable.Get(46082);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnOk);
            this.groupBox2.Controls.Add(this.btnCancel);
            this.groupBox2.Location = new Point(12, 63);
            this.groupBox2.Name = EncodedText.TextTable.Get(41184);
            this.groupBox2.Size = new Size(187, 47);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = Color.FromArgb(100, 188, 89);
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.FlatStyle = FlatStyle.Flat;
            this.btnOk.ForeColor = Color.White;
            this.btnOk.Image = Resources.ok;
            this.btnOk.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnOk.Location = new Point(32, 15);
            this.btnOk.Name = EncodedText.TextTable.Get(41754);
            this.btnOk.Size = new Size(70, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = EncodedText.TextTable.Get(41254);
            this.btnOk.TextAlign = ContentAlignment.MiddleRight;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.FromArgb(100, 188, 89);
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.ForeColor = Color.White;
            this.btnCancel.Image = Resources.cancel;
            this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new Point(108, 15);
            this.btnCancel.Name = EncodedText.TextTable.Get(41732);
            this.btnCancel.Size = new Size(70, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = EncodedText.TextTable.Get(41224);
            this.btnCancel.TextAlign = ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // frmJieCun
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(210, 117);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject(EncodedText.TextTable.Get(41266));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = EncodedText.TextTable.Get(46096);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = EncodedText.TextTable.Get(45748);
            this.Load += new EventHandler(this.frmJieCun_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
