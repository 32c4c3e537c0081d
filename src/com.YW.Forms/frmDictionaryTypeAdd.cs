/*
 * Creates a new dictionary type or edits an existing one, placing it under a parent type. The
 * caller passes the model (null for add) and the parent through setInfo before the form loads.
 * Load fills the fields in edit mode, or defaults the delete flag in add mode. On OK the name is
 * validated and checked for duplicates, a new type gets a generated code, the fields and the
 * parent are written, and Add or Update runs before DialogResult.OK closes the dialog.
 */
using System;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using com.YW.Models;

namespace com.YW.Forms
{
    /// <summary>
    /// 字典分类的新增与修改
    /// </summary>
    public partial class frmDictionaryTypeAdd : Form
    {
        private TUser loginUser;
        private TProject project;

        //要修改的字典分类，为null时新增
        private TDictionaryType typeInfo;
        //上级分类编号，根分类为"0"
        private string parentNo;

        public frmDictionaryTypeAdd()
        {
            InitializeComponent();

            loginUser = new TUser();
            project = new TProject();
            typeInfo = null;
            // Defaults to the root parent "0" until setInfo replaces it.
            parentNo = "0";
        }

        /// <summary>
        /// 设置当前登录的用户
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            this.loginUser = user;
        }

        /// <summary>
        /// 设置当前项目信息
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            this.project = _tp;
        }

        /// <summary>
        /// 设置要修改的字典分类(null为新增)和上级分类
        /// </summary>
        public void setInfo(TDictionaryType model, string _parentNo, string _parentName)
        {
            typeInfo = model;
            parentNo = _parentNo;
            // Only the parent's name is displayed; its number stays in parentNo.
            txtParent.Text = _parentName;
        }

        private void frmDictionaryTypeAdd_Load(object sender, EventArgs e)
        {
            try
            {
                this.AcceptButton = btnOK;
                this.CancelButton = btnCancel;

                if (typeInfo == null)
                {
                    this.Text = TConst.ProgramName + "-新增字典分类";
                    // New types start out as deletable.
                    chkAllowDelete.Checked = true;
                }
                else
                {
                    this.Text = TConst.ProgramName + "-修改字典分类";
                    txtContent.Text = TUtil.reSpecialFlagConvert(typeInfo.content);
                    txtSeq.Text = typeInfo.seq;
                    txtMemo.Text = TUtil.reSpecialFlagConvert(typeInfo.memo);
                    // The flag is stored as the string "1" or "0"; any other value leaves the box
                    // unchecked.
                    chkAllowDelete.Checked = typeInfo.isallowdelete == "1";
                }
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = err.Message; log.ErrorLog();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                string content = txtContent.Text.Trim();
                if (content == "")
                {
                    TMsgBox.showMsg("请输入字典分类名称！");
                    return;
                }
                // Conversion happens before the duplicate check, so Exists compares the converted
                // text.
                content = TUtil.ReplaceSQLSpecialChar(content);

                //名称不可重复
                if ((typeInfo == null || content.ToLower() != typeInfo.content.ToLower()) && TDictionaryTypeManage.Exists(content))
                {
                    // This is reached only for a new name, or for a name that differs from the
                    // edited one ignoring case, that Exists already finds.
                    TMsgBox.showMsg("此字典分类已经存在，请更换名称！");
                    return;
                }

                // CreateCode is called only in the ?? fallback, so an edited type keeps its
                // existing no.
                TDictionaryType model = typeInfo ?? new TDictionaryType() { no = TDictionaryTypeManage.CreateCode() };
                model.content = content;
                model.seq = TUtil.ReplaceSQLSpecialChar(txtSeq.Text.Trim());
                model.memo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
                // Maps the checkbox back to "1"/"0", matching how Load reads it.
                model.isallowdelete = chkAllowDelete.Checked ? "1" : "0";
                // parentno is rewritten on every save, so an edit places the type under the parent
                // passed to setInfo.
                model.parentno = parentNo;

                if (typeInfo == null)
                {
                    model.Add();
                }
                else
                {
                    model.Update();
                }

                // Reached only if Add or Update did not throw; setting DialogResult closes the
                // modal form.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = err.Message; log.ErrorLog();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
