/*
 * Adds or edits a department record within the current project. The caller hands in the user, the
 * project and, for editing, the existing record through the three setters before showing the form.
 * The Load handler then picks add or edit mode from whether that record is null and fills the text
 * boxes. Saving escapes and validates the input, writes it inside a transaction and closes with
 * DialogResult.OK; an exception rolls the transaction back, shows the message and logs it.
 */
using System;
using System.Windows.Forms;
using com.PelraVo;
using com.YW.Models;
using com.PelraVo.Common;

namespace com.YW.Forms
{
    public partial class frmBumenAdd : Form
    {
        /// <summary>
        /// Starts non-null, so the form opens in edit mode unless setDWInfo is passed null.
        /// </summary>
        TBumen bumenInfo = new TBumen();
        /// <summary>
        /// Set only by the Load handler; saveButton_Click reads it to choose between Add and
        /// Update.
        /// </summary>
        bool isAdd = false;
        TUser userInfo = new TUser();
        TProject projectInfo = new TProject();

        public frmBumenAdd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each validation failure returns with a message and leaves the dialog open, so the user
        /// can correct the input and save again.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The previous name is kept so that an edit checks for a duplicate only when the
                // name really changes.
                string oldName = "";
                if (bumenInfo != null)
                {
                    oldName = bumenInfo.dName;
                }

                // Trimmed and escaped before the blank test, so whitespace-only input counts as
                // empty.
                string no = TUtil.ReplaceSQLSpecialChar(noText.Text.Trim());
                if (no == "")
                {
                    TMsgBox.showMsg("部门编号不允许为空！");
                    return;
                }
                string name = TUtil.ReplaceSQLSpecialChar(nameText.Text.Trim());
                if (name == "")
                {
                    TMsgBox.showMsg("部门名称不允许为空！");
                    return;
                }
                TBumen bumen = new TBumen();
                bumen.dNO = no;
                bumen.dName = name;
                bumen.dContactName = TUtil.ReplaceSQLSpecialChar(contactNameText.Text.Trim());
                bumen.dPhone = TUtil.ReplaceSQLSpecialChar(phoneText.Text.Trim());
                bumen.dMemo = TUtil.ReplaceSQLSpecialChar(memoText.Text.Trim());
                // Stamped with the project, time and user given by the caller; without SetUserInfo
                // and SetProjectInfo, the default objects created with the form are used.
                bumen.ProjectCode = projectInfo.ProjectCode;
                bumen.dUpdateDate = TDate.getNowDateTime();
                bumen.dUpdateUser = userInfo.username;

                TBumenManage bm = new TBumenManage();
                if (isAdd)
                {
                    // In add mode both the code and the name must be unused within the project,
                    // and the code is checked first.
                    if (bm.HasBumenNo(no, projectInfo.ProjectCode))
                    {
                        TMsgBox.showMsg("此部门编号已经存在，不允许再添加！");
                        return;
                    }
                    if (bm.HasBumenName(name, projectInfo.ProjectCode))
                    {
                        TMsgBox.showMsg("此部门名称已经存在，不允许再添加！");
                        return;
                    }
                    TDBTransation.BeginTransation();
                    bumen.Add();
                    TDBTransation.CommitTransation();
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    // The names are compared case-insensitively. Renaming "Sales" to "sales" skips
                    // the lookup, while renaming to a name another department already has is
                    // rejected.
                    if (name.ToLower() != oldName.ToLower() && bm.HasBumenName(name, projectInfo.ProjectCode))
                    {
                        TMsgBox.showMsg("此部门名称已经存在，不允许再添加！");
                        return;
                    }
                    TDBTransation.BeginTransation();
                    bumen.Update();
                    TDBTransation.CommitTransation();
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception err)
            {
                TDBTransation.RollBackTransation();
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void SetUserInfo(TUser user)
        {
            this.userInfo = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            this.projectInfo = _tp;
        }

        /// <summary>
        /// The record to edit; passing null switches the Load handler to add mode.
        /// </summary>
        public void setDWInfo(TBumen Info)
        {
            this.bumenInfo = Info;
        }

        private void frmBumenAdd_Load(object sender, EventArgs e)
        {
            try
            {
                this.AcceptButton = this.saveButton;
                this.CancelButton = this.closeButton;
                if (bumenInfo != null)//显示更新
                {
                    this.Text = TConst.ProgramName + "-部门修改";
                    noText.Text = bumenInfo.dNO;
                    nameText.Text = TUtil.reSpecialFlagConvert(bumenInfo.dName);
                    contactNameText.Text = TUtil.reSpecialFlagConvert(bumenInfo.dContactName);
                    phoneText.Text = TUtil.reSpecialFlagConvert(bumenInfo.dPhone);
                    memoText.Text = TUtil.reSpecialFlagConvert(bumenInfo.dMemo);
                    // The code becomes read-only in edit mode, so Update changes only the other
                    // fields.
                    noText.ReadOnly = true;
                    this.isAdd = false;
                }
                else//显示新增
                {
                    this.Text = TConst.ProgramName + "-部门新增";
                    TBumenManage bm = new TBumenManage();
                    // A generated code is proposed for a new department; the user can still change
                    // it, and the duplicate check on save covers the result.
                    noText.Text = bm.CreateCode();
                    this.isAdd = true;
                }
            }
            catch (Exception err)
            {
                // Errors here are shown and logged, but the form stays open with whatever was
                // filled in so far.
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
        }
    }
}
