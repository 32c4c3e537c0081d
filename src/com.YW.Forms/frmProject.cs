/*
 * Shows and saves the basic data of the current project. Load re-reads the project by code. If it
 * has no start date, Load first opens frmSetProjectStartDate and re-reads the project after OK,
 * then fills the fields. Save validates the name and the balance text, writes name, memo and
 * update stamp through TProject.Update, writes the balance through TProject.UpdateJieYu, and then
 * copies the saved values into the Tpro object that was handed in.
 */
using System;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using com.YW.Models;

namespace com.YW.Forms
{
    public partial class frmProject : Form
    {
        private TUser LoginUser;//--登录用户
        /// <summary>
        /// Replaced by SetProjectInfo. Save writes name, memo and shangqijieyu back into this
        /// object.
        /// </summary>
        private TProject Tpro;//--当前项目

        public frmProject()
        {
            InitializeComponent();
            LoginUser = new TUser();
            Tpro = new TProject();
        }

        /// <summary>
        /// 将用户的信息设置到本窗口
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            this.LoginUser = user;
        }

        /// <summary>
        /// 将项目的信息设置到本窗口
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            this.Tpro = _tp;
        }

        /// <summary>
        /// 显示项目信息
        /// </summary>
        private void ShowProject(TProject project)
        {
            txtCode.Text = project.ProjectCode;
            txtName.Text = project.ProjectName;
            txtStartDate.Text = project.ProjectStartDate;
            // The balance is shown through ToString, and btnSave_Click parses it back with
            // decimal.TryParse.
            txtJieYu.Text = project.shangqijieyu.ToString();
            txtMemo.Text = project.ProjectMemo;
        }

        private void frmProject_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + "-" + "项目管理";
                // Enter clicks Save; no cancel button is assigned.
                this.AcceptButton = btnSave;

                TProjectManage pm = new TProjectManage();
                // The fields come from stored data fetched by code, not from the Tpro object
                // itself.
                TProject project = pm.GetProject(Tpro.ProjectCode);
                if (project == null)
                {
                    // When the project is not found, the form stays open with its fields empty.
                    TMsgBox.showMsg("无此有效项目");
                    return;
                }
                //项目未设启用日期时先设启用日期
                if (string.IsNullOrEmpty(project.ProjectStartDate))
                {
                    // The start-date dialog gets the same user and project objects.
                    frmSetProjectStartDate frmsd = new frmSetProjectStartDate();
                    frmsd.ShowInTaskbar = false;
                    frmsd.SetUserInfo(LoginUser);
                    frmsd.SetProjectInfo(Tpro);
                    if (frmsd.ShowDialog() == DialogResult.OK)
                    {
                        // After OK the project is fetched again so its new start date is shown,
                        // and Tpro gets the same date. On any other result the project is shown
                        // without a start date.
                        project = pm.GetProject(Tpro.ProjectCode);
                        Tpro.ProjectStartDate = project.ProjectStartDate;
                    }
                }
                ShowProject(project);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        /// <summary>
        /// 保存项目名称、备注和期初余额
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Conversion happens after Trim and before the empty check.
                string sName = TUtil.ReplaceSQLSpecialChar(txtName.Text.Trim());
                if (sName == "")
                {
                    TMsgBox.showMsg("项目名称不能为空！");
                    return;
                }
                decimal jieyu = 0;
                // Empty or non-numeric text fails here, and nothing is saved.
                if (!decimal.TryParse(txtJieYu.Text.Trim(), out jieyu))
                {
                    TMsgBox.showMsg("期初余额必须是数字！");
                    return;
                }
                // The new object carries only code, name, memo and update stamp into Update; the
                // start date and the balance are not set on it.
                TProject project = new TProject();
                project.ProjectCode = Tpro.ProjectCode;
                project.ProjectName = sName;
                project.ProjectMemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
                project.UpdateUser = LoginUser.username;
                project.UpdateDate = TDate.getNowDateTime();
                project.Update();
                // The balance is written by a separate static call after Update. If this call
                // throws, this code does not reverse the earlier Update.
                TProject.UpdateJieYu(jieyu, Tpro.ProjectCode);

                // Tpro is changed only after both writes have returned.
                Tpro.ProjectName = project.ProjectName;
                Tpro.ProjectMemo = project.ProjectMemo;
                Tpro.shangqijieyu = jieyu;
                TMsgBox.showMsg("保存成功！");
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }
    }
}
