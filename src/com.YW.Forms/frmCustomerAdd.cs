/*
 * Dialog for adding or editing a purchaser (customer) record within one project. Before the form
 * loads, the caller passes in the user, the project and, for an edit, the existing customer
 * through the Set methods. Load then chooses add or edit mode from whether a customer is held, and
 * fills the controls. Save builds a new TCustomer from the controls, checks the name for
 * duplicates in the project when needed, and writes the record inside a transaction, closing the
 * dialog with OK. Errors during load or save are shown to the user and written to the log file.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using com.PelraVo;
using com.YW.Models;
using com.PelraVo.Common;

namespace com.YW.Forms
{
    public partial class frmCustomerAdd : Form
    {
        /// <summary>
        /// Starts non-null, so Load switches to add mode only if SetInfo(null) was called
        /// beforehand; otherwise the form edits.
        /// </summary>
        TCustomer customerInfo = new TCustomer();
        System.Collections.ArrayList bookList = new System.Collections.ArrayList();
        System.Collections.ArrayList addressList = new System.Collections.ArrayList();
        /// <summary>
        /// Set by Load and read by save to choose between Add and Update.
        /// </summary>
        bool isAdd = false;
        TUser userInfo = new TUser();
        TProject projectInfo = new TProject();

        TConfigFile tcf = TConfigFile.Instance;

        public frmCustomerAdd()
        {
            InitializeComponent();
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            try
            {
                string oldName = "";
                if (customerInfo != null)
                {
                    // Remembered so the edit path can tell whether the name was changed.
                    oldName = customerInfo.sSupplyName;
                    string oldXinyong = customerInfo.innerNo;
                }
               

                string name = nameText.Text.Trim();
                // A name of only spaces trims to empty and is rejected here.
                if (name == "")
                {
                    TMsgBox.showMsg("采购商名称不允许为空！");
                    return;
                }
                // Escaped before the duplicate check, so Exists compares the same form that is
                // stored.
                name = TUtil.ReplaceSQLSpecialChar(name);
                // Every saved field comes from the controls rather than the loaded record; the
                // record number is taken from noText.
                customerInfo = new TCustomer();
                customerInfo.sNO = noText.Text.Trim();
                customerInfo.sSupplyName = name;
                customerInfo.sPhone = TUtil.ReplaceSQLSpecialChar(phoneText.Text.Trim());
                customerInfo.sAddress = TUtil.ReplaceSQLSpecialChar(addressText.Text.Trim());
                customerInfo.sContactName = TUtil.ReplaceSQLSpecialChar(contactNameText.Text.Trim());
                customerInfo.sMemo = TUtil.ReplaceSQLSpecialChar(memoText.Text.Trim());
                customerInfo.ProjectCode = projectInfo.ProjectCode;
                customerInfo.sShortSupplyName = TUtil.ReplaceSQLSpecialChar(finName.Text.Trim());
                customerInfo.sShangQiJieYu = nudShangQiJieYu.Value;
                customerInfo.sUpdateDate = TDate.getNowDateTime();
                customerInfo.sUpdateUser = userInfo.username;

                TCustomerManage cm = new TCustomerManage();
                #region 新增采购商
                if (isAdd)
                {
                    if (TCustomerManage.Exists(customerInfo.sSupplyName, projectInfo.ProjectCode))
                    {
                        TMsgBox.showMsg("此采购商在本工程中已经存在，不允许再添加！");
                        return;
                    }
                    // The number shown at load may no longer be current, so the saved number is
                    // always the value CreateCode returns at save time.
                    string nextCode = cm.CreateCode();
                    if (nextCode != customerInfo.sNO)
                    {
                        customerInfo.sNO = nextCode;
                    }
                    TDBTransation.BeginTransation();
                    customerInfo.Add();
                    TDBTransation.CommitTransation();
                    DialogResult = DialogResult.OK;
                }
                #endregion
                else
                {
                    // Case-insensitive, so renaming "abc" to "ABC" counts as unchanged and skips
                    // the duplicate check, which would otherwise find the record itself.
                    if (name.ToLower() == oldName.ToLower())
                    {
                        //采购商名称没有修改一样
                        TDBTransation.BeginTransation();
                        customerInfo.Update();
                        TDBTransation.CommitTransation();
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        if (TCustomerManage.Exists(customerInfo.sSupplyName, projectInfo.ProjectCode))
                        {
                            TMsgBox.showMsg("此采购商在本工程中已经存在，不允许再添加！");
                            return;
                        }
                        TDBTransation.BeginTransation();
                        customerInfo.Update();
                        TDBTransation.CommitTransation();
                        DialogResult = DialogResult.OK;
                    }
                }
        }
            catch (Exception err)
            {
                // On any failure the transaction is rolled back, the message is shown, and it is
                // logged under the window title.
                TDBTransation.RollBackTransation();
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
        }
        //点击关闭按钮触发事件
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

        public void SetInfo(TCustomer Info)
        {
            this.customerInfo = Info;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Sets the Win32 WS_EX_COMPOSITED extended style, which double-buffers painting of
                // the form and its child controls to reduce flicker.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        private void frmCustomerAdd_Load(object sender, EventArgs e)
        {
            try
            {
                // Enter triggers save and Esc closes the dialog.
                this.Text = TConst.ProgramName + "采购商新增";
                this.AcceptButton = this.saveButton;
                this.CancelButton = this.closeButton;
                // The range must be widened before Value is assigned below, because the default
                // NumericUpDown range of 0–100 would throw for a negative or larger stored
                // balance.
                nudShangQiJieYu.Maximum = 10000000000;
                nudShangQiJieYu.Minimum = -10000000000;
                if (customerInfo != null)//显示更新
                {
                    noText.Text = customerInfo.sNO;
                    nameText.Text = TUtil.reSpecialFlagConvert(customerInfo.sSupplyName);
                    finName.Text = TUtil.reSpecialFlagConvert(customerInfo.sShortSupplyName);
                    addressText.Text = TUtil.reSpecialFlagConvert(customerInfo.sAddress);
                    contactNameText.Text = TUtil.reSpecialFlagConvert(customerInfo.sContactName);
                    memoText.Text = TUtil.reSpecialFlagConvert(customerInfo.sMemo);
                    phoneText.Text = TUtil.reSpecialFlagConvert(customerInfo.sPhone);
                    nudShangQiJieYu.Value = customerInfo.sShangQiJieYu;
                    this.isAdd = false;
                }
                else//显示新增
                {
                    TCustomerManage tcm = new TCustomerManage();
                    // Only a proposed number; save recomputes it.
                    noText.Text = tcm.CreateCode();
                    this.isAdd = true;
                }
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
        }

        private void nudShangQiJieYu_Enter(object sender, EventArgs e)
        {
            // Selects the whole number on focus, so typing replaces the value instead of inserting
            // into it.
            TCUtil.SelectAll(nudShangQiJieYu);
        }
    }
}
