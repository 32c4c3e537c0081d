/*
 * Creates a new dictionary data entry or edits an existing one under a single dictionary type. The
 * caller calls setInfo before showing the form: a null model means add mode, and the type number
 * given there is used both for the duplicate checks and on the saved record. On load, the form
 * either asks TDictionaryDataManage for a new code or fills its fields from the model. On OK it
 * validates the input, rejects a code or content already used in the same type, calls Add or
 * Update, and sets DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using com.YW.Models;

namespace com.YW.Forms
{
    /// <summary>
    /// 字典数据(字典值)的新增与修改
    /// </summary>
    public partial class frmDictionaryDataAdd : Form
    {
        private TUser loginUser;
        private TProject project;

        //要修改的字典数据，为null时新增
        private TDictionaryData dataInfo;
        //所属字典分类
        private string dictypeNo;

        public frmDictionaryDataAdd()
        {
            InitializeComponent();

            loginUser = new TUser();
            project = new TProject();
            dataInfo = null;
            dictypeNo = "";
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
        /// 设置要修改的字典数据(null为新增)和所属字典分类
        /// </summary>
        public void setInfo(TDictionaryData model, string _dictypeNo, string _dictypeName)
        {
            // setInfo has to run before the form loads, because the Load handler reads dataInfo to
            // choose between add and edit mode.
            dataInfo = model;
            dictypeNo = _dictypeNo;
            // Only the type name is shown; the type number stays in dictypeNo for saving.
            txtType.Text = _dictypeName;
        }

        private void frmDictionaryDataAdd_Load(object sender, EventArgs e)
        {
            try
            {
                // Enter clicks OK and Esc clicks Cancel.
                this.AcceptButton = btnOK;
                this.CancelButton = btnCancel;

                if (dataInfo == null)
                {
                    this.Text = TConst.ProgramName + "-新增字典数据";
                    // The generated code is only placed in txtNo; btnOK_Click saves whatever txtNo
                    // holds at that moment.
                    txtNo.Text = TDictionaryDataManage.CreateCode();
                }
                else
                {
                    this.Text = TConst.ProgramName + "-修改字典数据";
                    // Stored text goes through TUtil.reSpecialFlagConvert for display, and
                    // btnOK_Click applies TUtil.ReplaceSQLSpecialChar before saving; seq is shown
                    // unconverted.
                    txtNo.Text = TUtil.reSpecialFlagConvert(dataInfo.no);
                    txtContent.Text = TUtil.reSpecialFlagConvert(dataInfo.content);
                    txtSeq.Text = dataInfo.seq;
                    txtMemo.Text = TUtil.reSpecialFlagConvert(dataInfo.memo);
                }
            }
            catch (Exception err)
            {
                // The error is shown and logged under the window title, and the form stays open.
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = err.Message; log.ErrorLog();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                string no = txtNo.Text.Trim();
                string content = txtContent.Text.Trim();
                // The check runs after Trim, so whitespace-only input counts as empty.
                if (no == "")
                {
                    TMsgBox.showMsg("请输入字典编码！");
                    return;
                }
                if (content == "")
                {
                    TMsgBox.showMsg("请输入字典项！");
                    return;
                }
                // Conversion comes after the empty checks and before the duplicate checks, so
                // Exists and ExistsValue receive the converted text.
                no = TUtil.ReplaceSQLSpecialChar(no);
                content = TUtil.ReplaceSQLSpecialChar(content);

                //同一分类下编码和字典项都不可重复
                if ((dataInfo == null || no.ToLower() != dataInfo.no.ToLower()) && TDictionaryDataManage.Exists(no, dictypeNo))
                {
                    // This is reached only if the code is new or differs from the edited record's
                    // code ignoring case, and Exists finds it in dictypeNo. For example, editing
                    // "A01" to "a01" skips the lookup entirely.
                    TMsgBox.showMsg("此字典编码已经存在，请更换编码！");
                    return;
                }
                // Content follows the same rule: content that is unchanged apart from case is not
                // checked, so an edited record never collides with itself.
                if ((dataInfo == null || content.ToLower() != dataInfo.content.ToLower()) && TDictionaryDataManage.ExistsValue(content, dictypeNo))
                {
                    TMsgBox.showMsg("此字典项已经存在，请更换名称！");
                    return;
                }

                // Edit mode reuses dataInfo; add mode starts from a new object.
                TDictionaryData model = dataInfo ?? new TDictionaryData();
                model.no = no;
                model.content = content;
                model.seq = TUtil.ReplaceSQLSpecialChar(txtSeq.Text.Trim());
                model.memo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
                // The type is set on every save, in add and in edit mode.
                model.dictypeno = dictypeNo;

                if (dataInfo == null)
                {
                    model.Add();
                }
                else
                {
                    model.Update();
                }

                // Setting DialogResult closes the modal form. This line runs only if Add or Update
                // did not throw.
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
            // DialogResult is not set here, so the caller never gets OK from this path.
            this.Close();
        }
    }
}
