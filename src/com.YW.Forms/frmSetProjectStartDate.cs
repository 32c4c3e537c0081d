/*
 * Dialog that records a project's start date only once. On load it shows the database server's
 * current date in a read-only picker. On OK it stores a start date only when the project has none,
 * then sets the shared isProjectStarted flag and returns DialogResult.OK to the caller. A project
 * that already has a start date keeps it and a message is shown. SetProjectInfo must be called
 * before the form is shown, because the project code drives both the lookup and the update.
 */
namespace com.YW.Forms
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using com.YW.Models;
    using com.PelraVo.Common;
    using System.ComponentModel;
    using com.YW.Properties;

    public class frmSetProjectStartDate : Form
    {
        private TUser m_User;
        private TProject m_Project;

        /// <summary>
        /// Shared through TConfigFile.Instance; btnOk_Click sets its isProjectStarted flag after a
        /// successful update.
        /// </summary>
        TConfigFile m_TConfig = TConfigFile.Instance;

        private IContainer components = null;
        private GroupBox groupBox1;
        private Label label1;
        private GroupBox groupBox2;
        private Button btnOk;
        private Button btnCancel;
        private DateTimePicker dateTimePicker1;

        public frmSetProjectStartDate()
        {
            InitializeComponent();
            m_User = new TUser();
            m_Project = new TProject();
        }
        public void SetUserInfo(TUser user)
        {
            m_User = user;
        }

        /// <summary>
        /// 传来的项目信息
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            m_Project = _tp;
        }

        private void frmSetProjectStartDate_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + EncodedText.TextTable.Get(45572);

                CancelButton = this.btnCancel;
                AcceptButton = this.btnOk;
                // The picker shows the server's date rather than the local clock; an unparsable
                // server string throws into the catch below.
                DateTime now = DateTime.Parse(TDBDateTimeUtil.GetDBServerDate());
                dateTimePicker1.Format = DateTimePickerFormat.Custom;
                dateTimePicker1.CustomFormat = EncodedText.TextTable.Get(898);
                dateTimePicker1.Value = now;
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
            // Clearing DialogResult first means this button never hands OK back to the caller.
            DialogResult = DialogResult.None;
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                TProjectManage pm = new TProjectManage();
                // IsNullOrEmpty treats both a missing and an empty start date as not started, so a
                // start date can be set only once per project.
                if (string.IsNullOrEmpty(pm.GetProjectStartDate(m_Project.ProjectCode)))
                {
                    // The stored date comes from TDBDateTimeUtil.GetNowDate, not from the picker,
                    // which only displays the date; a result of zero rows leaves the flag and
                    // DialogResult unchanged.
                    if (TProject.UpdateProjectStartDate(TDBDateTimeUtil.GetNowDate(), m_Project.ProjectCode) > 0)
                    {
                        m_TConfig.isProjectStarted = true;
                        // Setting DialogResult on a modal form closes it, so the dialog ends here
                        // only after a successful update.
                        DialogResult = DialogResult.OK;
                    }
                }
                else
                {
                    TMsgBox.showMsg(Resources.Resources_Error_ProjectStarted);
                    // None keeps the dialog open, so the message is the only outcome for an
                    // already started project.
                    DialogResult = DialogResult.None;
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
                // The finally block closes the loading overlay on every path, whether or not the
                // update succeeded.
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
        /// Designer layout: the date picker is disabled, so the date shown cannot be edited, and
        /// both buttons are wired to their click handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSetProjectStartDate));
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
            this.groupBox1.Size = new Size(213, 49);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = EncodedText.TextTable.Get(45642);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Enabled = false;
            this.dateTimePicker1.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new Point(93, 18);
            this.dateTimePicker1.Name = EncodedText.TextTable.Get(45666);
            this.dateTimePicker1.Size = new Size(110, 21);
            this.dateTimePicker1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(9, 24);
            this.label1.Name = EncodedText.TextTable.Get(41158);
            this.label1.Size = new Size(89, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = EncodedText.TextTable.Get(45682);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnOk);
            this.groupBox2.Controls.Add(this.btnCancel);
            this.groupBox2.Location = new Point(12, 63);
            this.groupBox2.Name = EncodedText.TextTable.Get(41184);
            this.groupBox2.Size = new Size(213, 47);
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
            this.btnOk.Location = new Point(57, 18);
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
            this.btnCancel.Location = new Point(133, 18);
            this.btnCancel.Name = EncodedText.TextTable.Get(41732);
            this.btnCancel.Size = new Size(70, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = EncodedText.TextTable.Get(41224);
            this.btnCancel.TextAlign = ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // frmSetProjectStartDate
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(235, 117);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject(EncodedText.TextTable.Get(41266));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = EncodedText.TextTable.Get(45700);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = EncodedText.TextTable.Get(45748);
            this.Load += new EventHandler(this.frmSetProjectStartDate_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
