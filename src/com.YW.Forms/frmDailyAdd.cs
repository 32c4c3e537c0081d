/*
 * Dialog that creates or edits one payment or receipt record for a project: a signed amount, date,
 * counterparty, account, method, handler, summary, category and memo. The caller hands in the
 * user, the project and optionally an existing record through the Set methods before showing it.
 * The Load handler then fills the pick lists from dictionary and customer tables, and picks edit
 * mode when dailyInfo is non-null or add mode otherwise. Both save buttons run the same validation
 * chain, register any new counterparty or dictionary value, build a fresh TDaily with a signed
 * amount, and call Add or Update according to isadd. Save-and-close ends the dialog with OK.
 * Save-and-continue keeps it open, counts saves and resets the per-entry fields, and Cancel still
 * returns OK once anything was saved that way.
 */
using com.PelraVo;
using com.PelraVo.Common;
using com.YW.Models;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace com.YW.Forms
{
    /// <summary>
    /// The caller gets its result only through DialogResult and the database writes made by TDaily,
    /// TCustomer and TDictionaryDataManage; the form has no return value of its own.
    /// </summary>
    public class frmDailyAdd : Form
    {
        /// <summary>
        /// Amount shown when an existing record was loaded, taken after the sign was stripped, so
        /// it is never negative; set only in edit mode.
        /// </summary>
        private decimal oldZong;

        /// <summary>
        /// Account number that matched the loaded record's account name in edit mode; stays null
        /// when no combo item matched.
        /// </summary>
        private string oldAccountNo;

        /// <summary>
        /// Account numbers filled by FillAccountComboBox in the same call that fills cmbAccount. A
        /// save looks up the number by cmbAccount.SelectedIndex, so this list and the combo items
        /// must stay in the same order.
        /// </summary>
        private ArrayList accountNos;

        /// <summary>
        /// Chooses Add or Update on save; set in Load, true when no record was passed in and false
        /// when one was.
        /// </summary>
        private bool isadd;

        /// <summary>
        /// Current user; its username is stamped as the updater on every save, and its real name
        /// prefills the handler box for new records. Replaced by SetUserInfo, which must run before
        /// Load.
        /// </summary>
        private TUser UserInfo;

        /// <summary>
        /// Project whose code scopes the date check, the customer lookup, the account list and
        /// every saved record. Must be set before the form loads.
        /// </summary>
        private TProject PInfo;

        /// <summary>
        /// Record being edited. The constructor gives it a fresh TDaily, so Load treats the form as
        /// an edit unless SetInfo(null) was called. Each save replaces it with a new TDaily built
        /// from the controls.
        /// </summary>
        private TDaily dailyInfo;

        /// <summary>
        /// Number of records saved with the save-and-continue button since the form opened; Cancel
        /// uses it to return OK when at least one was saved.
        /// </summary>
        private int count;

        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private IContainer components;

        private GroupBox groupBox1;

        private GroupBox groupBox2;

        /// <summary>
        /// Registered as CancelButton in Load, so Esc runs btnCancel_Click.
        /// </summary>
        private Button btnCancel;

        /// <summary>
        /// Registered as AcceptButton in Load, so Enter runs save-and-close.
        /// </summary>
        private Button btnOk;

        private YWControl.DLenTextBox txtMemo;

        private Label label8;

        /// <summary>
        /// Read-only; holds the code generated in add mode or the stored code in edit mode, and
        /// every save writes it to yCode.
        /// </summary>
        private YWControl.DLenTextBox txtDailyCode;

        private Label label6;

        private Label label3;

        private Label label1;

        /// <summary>
        /// Unsigned size of the amount. The direction comes from the two radio buttons and is
        /// applied as a sign when saving.
        /// </summary>
        private NumericUpDown nZong;

        private Label label7;

        private DateTimePicker dtpDate;

        private Label label5;

        private Label label4;

        private ComboBox cmbJingBanUser;

        private ComboBox cmbType;

        /// <summary>
        /// DropDownList style, so its text can only be one of the filled account names.
        /// </summary>
        private ComboBox cmbAccount;

        private Label label11;

        private Label label14;

        /// <summary>
        /// Receipt direction; a save keeps the amount positive.
        /// </summary>
        private RadioButton rbtShouRu;

        /// <summary>
        /// Payment direction and the default for new records; a save negates the amount.
        /// </summary>
        private RadioButton rbtXiaoFei;

        private Label label12;

        private ComboBox cmbShuoMing;

        private PictureBox pictureBox1;

        private ComboBox cmbleibie;

        private Label label16;

        private ComboBox cmbCustomer;

        private Button btnSelectDanWei;

        private YWControl.DLenTextBox txtshenheUser;

        private Label labelshenheuser;

        /// <summary>
        /// Save-and-continue button; Load shows it only in add mode.
        /// </summary>
        private Button btnaddandcancel;

        private Label label9;

        /// <summary>
        /// Builds the controls and gives every model field a new empty object. Because dailyInfo
        /// starts non-null, a form created here opens in edit mode unless SetInfo(null) follows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmDailyAdd()
        {
            this.InitializeComponent();
            this.accountNos = new ArrayList();
            this.UserInfo = new TUser();
            this.PInfo = new TProject();
            this.dailyInfo = new TDaily();
        }

        /// <summary>
        /// Stores the current user. Call it before the form is shown, since Load reads the real
        /// name and each save reads the username.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetUserInfo(TUser user)
        {
            this.UserInfo = user;
        }

        /// <summary>
        /// Stores the project. Call it before showing the form, since Load and both save handlers
        /// read its ProjectCode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetProjectInfo(TProject _tp)
        {
            this.PInfo = _tp;
        }

        /// <summary>
        /// Stores the record to edit. Load treats any non-null value as edit mode and null as a
        /// request for a new record with a generated code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetInfo(TDaily Info)
        {
            this.dailyInfo = Info;
        }

        /// <summary>
        /// Save-and-close. Checks run in order: project date validity, counterparty, non-zero
        /// amount, account, method, handler, summary, category. The first failure shows its message
        /// and leaves the form open with nothing written. Past them, the loading screen appears,
        /// missing counterparty and dictionary values are created, a new TDaily is filled from the
        /// controls and added or updated, and DialogResult OK closes the dialog.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                string text = null;
                // The project date check comes first; on failure text carries the message to show
                // and no other field is checked.
                if (!TDBDateTimeUtil.CheckDateIsValid(this.PInfo.ProjectCode, out text))
                {
                    TMsgBox.showMsg(text);
                }
                else
                {
                    string customerName = this.cmbCustomer.Text.Trim();
                    if (customerName == "")
                    {
                        TMsgBox.showMsg("对象不能为空!");
                    }
                    else
                    {
                        // Minimum is 0, so this rejects the only value that is not a real amount.
                        // A payment is entered as a positive number with the payment button, not
                        // as a negative value.
                        if (this.nZong.Value == 0m)
                        {
                            TMsgBox.showMsg("总数不能为0!");
                        }
                        else
                        {
                            if (this.cmbAccount.Text.Trim() == "")
                            {
                                TMsgBox.showMsg("项目科目不能为空!");
                            }
                            else
                            {
                                string kuanType = this.cmbType.Text.Trim();
                                if (kuanType == "")
                                {
                                    TMsgBox.showMsg("款项方式不能为空!");
                                }
                                else
                                {
                                    string jingBanRen = this.cmbJingBanUser.Text.Trim();
                                    if (jingBanRen == "")
                                    {
                                        TMsgBox.showMsg("款项经办人不能为空!");
                                    }
                                    else
                                    {
                                        string tag = this.cmbShuoMing.Text.Trim();
                                        if (tag == "")
                                        {
                                            TMsgBox.showMsg("收支摘要不能为空!");
                                        }
                                        else
                                        {
                                            string fenLei = this.cmbleibie.Text.Trim();
                                            if (fenLei == "")
                                            {
                                                TMsgBox.showMsg("款项分类不能为空!");
                                            }
                                            else
                                            {
                                                // Everything below writes to the database. The
                                                // loading screen stays up until CloseForm runs in
                                                // this block, in the catch or in the finally.
                                                TLoadingHelper.ShowLoadingScreen();
                                                if (customerName != "")
                                                {
                                                    // The cleaned name is used both for the existence
                                                    // check and for the new customer, so the check looks
                                                    // for exactly what would be stored.
                                                    customerName = TUtil.ReplaceSQLSpecialChar(customerName);
                                                    if (!TCustomerManage.Exists(customerName, this.PInfo.ProjectCode))
                                                    {
                                                        // A counterparty typed in, rather than picked,
                                                        // becomes a new customer in the current project,
                                                        // with a generated code and an opening balance of 0.
                                                        TCustomerManage tCustomerManage = new TCustomerManage();
                                                        new TCustomer
                                                        {
                                                            sNO = tCustomerManage.CreateCode(),
                                                            sSupplyName = customerName,
                                                            sShangQiJieYu = 0m,
                                                            ProjectCode = this.PInfo.ProjectCode
                                                        }.Add();
                                                    }
                                                }
                                                if (kuanType != "")
                                                {
                                                    kuanType = TUtil.ReplaceSQLSpecialChar(kuanType);
                                                    // Each typed method, handler, summary and category
                                                    // that is not yet in its dictionary is added, so it
                                                    // shows in the pick lists the next time Load runs.
                                                    if (!TDictionaryDataManage.ExistsKuanFangShiValue(kuanType))
                                                    {
                                                        TDictionaryDataManage.AddKuanFangShiValue(kuanType);
                                                    }
                                                }
                                                if (jingBanRen != "")
                                                {
                                                    jingBanRen = TUtil.ReplaceSQLSpecialChar(jingBanRen);
                                                    if (!TDictionaryDataManage.ExistsKuanJingBanRenValue(jingBanRen))
                                                    {
                                                        TDictionaryDataManage.AddKuanJingBanRenValue(jingBanRen);
                                                    }
                                                }
                                                if (tag != "")
                                                {
                                                    tag = TUtil.ReplaceSQLSpecialChar(tag);
                                                    if (!TDictionaryDataManage.ExistsKuanTagValue(tag))
                                                    {
                                                        TDictionaryDataManage.AddKuanTagValue(tag);
                                                    }
                                                }
                                                if (fenLei != "")
                                                {
                                                    fenLei = TUtil.ReplaceSQLSpecialChar(fenLei);
                                                    if (!TDictionaryDataManage.ExistsKuanFenLeiValue(fenLei))
                                                    {
                                                        TDictionaryDataManage.AddKuanFenLeiValue(fenLei);
                                                    }
                                                }
                                                // A fresh object is built rather than the one passed
                                                // in, so only the fields set below are saved; in
                                                // edit mode Update receives the unchanged code from
                                                // the read-only txtDailyCode.
                                                this.dailyInfo = new TDaily();
                                                this.dailyInfo.yShenHeUser = TUtil.ReplaceSQLSpecialChar(this.txtshenheUser.Text.Trim());
                                                this.dailyInfo.yCode = this.txtDailyCode.Text.Trim();
                                                // Stored as a yyyy-MM-dd string, the form Load reads
                                                // back with DateTime.Parse.
                                                this.dailyInfo.yDate = this.dtpDate.Value.ToString("yyyy-MM-dd");
                                                this.dailyInfo.yName = TUtil.ReplaceSQLSpecialChar(this.cmbCustomer.Text.Trim());
                                                // Sign rule: a payment of 150.00 is stored as
                                                // -150.00 and a receipt of 150.00 as 150.00. Load
                                                // reverses this by showing Math.Abs and choosing the
                                                // button from the sign.
                                                decimal num = this.nZong.Value;
                                                if (this.rbtXiaoFei.Checked)
                                                {
                                                    num = 0m - num;
                                                }
                                                else
                                                {
                                                    if (this.rbtShouRu.Checked)
                                                    {
                                                        num = 0m + num;
                                                    }
                                                }
                                                this.dailyInfo.yZong = num;
                                                // The account number is taken from the parallel
                                                // accountNos list at the combo's selected position,
                                                // which relies on both being filled in the same
                                                // order.
                                                this.dailyInfo.AccountNo = this.accountNos[this.cmbAccount.SelectedIndex].ToString();
                                                this.dailyInfo.yType = TUtil.ReplaceSQLSpecialChar(this.cmbType.Text.Trim());
                                                this.dailyInfo.yJingBanUser = this.cmbJingBanUser.Text.Trim();
                                                this.dailyInfo.yShuoMing = TUtil.ReplaceSQLSpecialChar(this.cmbShuoMing.Text.Trim());
                                                this.dailyInfo.yleibie = TUtil.ReplaceSQLSpecialChar(this.cmbleibie.Text.Trim());
                                                this.dailyInfo.yMemo = TUtil.ReplaceSQLSpecialChar(this.txtMemo.Text.Trim());
                                                // Update time and user are stamped on every save,
                                                // add or edit alike.
                                                this.dailyInfo.yUpdateDate = TDate.getNowDateTime();
                                                this.dailyInfo.yUpdateUser = this.UserInfo.username;
                                                this.dailyInfo.ProjectCode = this.PInfo.ProjectCode;
                                                // isadd was fixed in Load and this handler does not
                                                // change it, so an edited record is always saved
                                                // through Update.
                                                if (this.isadd)
                                                {
                                                    this.dailyInfo.Add();
                                                }
                                                else
                                                {
                                                    this.dailyInfo.Update();
                                                }
                                                TLoadingHelper.CloseForm();
                                                // Setting DialogResult on a modal form closes it and
                                                // returns OK to the ShowDialog caller.
                                                base.DialogResult = DialogResult.OK;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any database or lookup error closes the loading screen, shows the exception
                // message and writes it to the log file named by TConst.LogFileName under the
                // form's title; the form stays open.
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
            finally
            {
                // CloseForm also runs on every exit path, including validation failures where the
                // loading screen was never shown.
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Sets up the controls, fills every pick list, then either loads the passed record for
        /// editing or prepares a new record with a generated code. It reads PInfo, UserInfo and
        /// dailyInfo, so the Set methods must have run before the form is shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void frmDailyAdd_Load(object sender, EventArgs e)
        {
            try
            {
                // The custom yyyy-MM-dd display matches the string format written on save.
                this.dtpDate.Format = DateTimePickerFormat.Custom;
                this.dtpDate.CustomFormat = "yyyy-MM-dd";
                // Payment is the default direction; the edit branch may switch it below.
                this.rbtXiaoFei.Checked = true;
                this.Text = TConst.ProgramName + "  款项新增";
                base.AcceptButton = this.btnOk;
                base.CancelButton = this.btnCancel;
                // Replaces the designer's maximum, so the allowed range becomes 0 to 10000000000
                // with two decimal places.
                this.nZong.Maximum = 10000000000m;
                this.nZong.Minimum = 0m;
                // Fills the account combo and accountNos together. This must run before the edit
                // branch sets cmbAccount.Text and reads SelectedIndex.
                TFormUtil.FillAccountComboBox(this.cmbAccount, ref this.accountNos, this.PInfo.ProjectCode);
                // Each dictionary table supplies its display text from column 1; the same table
                // variable and loop counter are reused for all five lists.
                DataTable kuanTag = TDictionaryDataManage.GetKuanTag();
                int rowCount = kuanTag.Rows.Count;
                int i;
                for (i = 0; i < rowCount; i++)
                {
                    this.cmbShuoMing.Items.Add(kuanTag.Rows[i][1].ToString());
                }
                kuanTag = TDictionaryDataManage.GetKuanJingBanRen();
                rowCount = kuanTag.Rows.Count;
                for (i = 0; i < rowCount; i++)
                {
                    this.cmbJingBanUser.Items.Add(kuanTag.Rows[i][1].ToString());
                }
                kuanTag = TDictionaryDataManage.GetKuanFangShi();
                rowCount = kuanTag.Rows.Count;
                for (i = 0; i < rowCount; i++)
                {
                    this.cmbType.Items.Add(kuanTag.Rows[i][1].ToString());
                }
                kuanTag = TDictionaryDataManage.GetKuanFenLei();
                rowCount = kuanTag.Rows.Count;
                for (i = 0; i < rowCount; i++)
                {
                    this.cmbleibie.Items.Add(kuanTag.Rows[i][1].ToString());
                }
                // The project's existing customers, again from column 1, feed the counterparty
                // list.
                kuanTag = TCustomerManage.GetCustomerDataForDGV(this.PInfo.ProjectCode);
                rowCount = kuanTag.Rows.Count;
                for (i = 0; i < rowCount; i++)
                {
                    this.cmbCustomer.Items.Add(kuanTag.Rows[i][1].ToString());
                }
                // Edit mode: every control is filled from the passed record.
                if (this.dailyInfo != null)
                {
                    this.txtDailyCode.Text = this.dailyInfo.yCode;
                    this.txtshenheUser.Text = this.dailyInfo.yShenHeUser;
                    this.txtMemo.Text = this.dailyInfo.yMemo;
                    decimal yZong = this.dailyInfo.yZong;
                    // The amount is shown without its sign. For example, a stored -150.00 shows as
                    // 150.00 with payment checked.
                    this.nZong.Value = Math.Abs(yZong);
                    if (yZong < 0m)
                    {
                        this.rbtXiaoFei.Checked = true;
                    }
                    else
                    {
                        this.rbtShouRu.Checked = true;
                    }
                    // Both direction buttons are disabled when editing, so the sign of an existing
                    // record cannot be flipped in this form.
                    this.rbtShouRu.Enabled = (this.rbtXiaoFei.Enabled = false);
                    // A yDate that DateTime.Parse cannot read throws and lands in the catch,
                    // leaving the fields below unset.
                    this.dtpDate.Value = DateTime.Parse(this.dailyInfo.yDate);
                    this.cmbCustomer.Text = this.dailyInfo.yName;
                    // A stored value that is no longer in its list is added back, so the record's
                    // own value stays selectable. The same step follows for method, summary,
                    // category and handler.
                    if (!this.cmbCustomer.Items.Contains(this.dailyInfo.yName))
                    {
                        this.cmbCustomer.Items.Add(this.dailyInfo.yName);
                    }
                    this.cmbType.Text = this.dailyInfo.yType;
                    if (!this.cmbType.Items.Contains(this.dailyInfo.yType))
                    {
                        this.cmbType.Items.Add(this.dailyInfo.yType);
                    }
                    this.cmbShuoMing.Text = this.dailyInfo.yShuoMing;
                    if (!this.cmbShuoMing.Items.Contains(this.dailyInfo.yShuoMing))
                    {
                        this.cmbShuoMing.Items.Add(this.dailyInfo.yShuoMing);
                    }
                    this.cmbleibie.Text = this.dailyInfo.yleibie;
                    if (!this.cmbleibie.Items.Contains(this.dailyInfo.yleibie))
                    {
                        this.cmbleibie.Items.Add(this.dailyInfo.yleibie);
                    }
                    this.cmbJingBanUser.Text = this.dailyInfo.yJingBanUser;
                    if (!this.cmbJingBanUser.Items.Contains(this.dailyInfo.yJingBanUser))
                    {
                        this.cmbJingBanUser.Items.Add(this.dailyInfo.yJingBanUser);
                    }
                    // On a DropDownList combo, setting Text selects the item whose text matches
                    // the stored account name. If none matches, the guard below leaves
                    // oldAccountNo unset.
                    this.cmbAccount.Text = this.dailyInfo.AccountName;
                    this.oldZong = this.nZong.Value;
                    if (this.cmbAccount.SelectedIndex >= 0)
                    {
                        this.oldAccountNo = this.accountNos[this.cmbAccount.SelectedIndex].ToString();
                    }
                    // Edited records save through Update, and the save-and-continue button is
                    // hidden, leaving only save-and-close.
                    this.isadd = false;
                    this.btnaddandcancel.Visible = false;
                }
                else
                {
                    // Add mode: a new code is generated for display, and the handler defaults to
                    // the user's real name when it has one.
                    TDailyManage tDailyManage = new TDailyManage();
                    this.txtDailyCode.Text = tDailyManage.CreateCode();
                    this.btnaddandcancel.Visible = true;
                    this.isadd = true;
                    if (this.UserInfo.userRealName != "")
                    {
                        this.cmbJingBanUser.Text = this.UserInfo.userRealName;
                    }
                }
            }
            catch (Exception ex)
            {
                // Load errors are shown and logged with the current code put in front of the
                // message; the form still opens with whatever was filled before the failure.
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = this.txtDailyCode.Text + ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// A count above zero means save-and-continue wrote at least one record, so the dialog
        /// returns OK rather than the Cancel result that Close gives a modal form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (this.count > 0)
            {
                base.DialogResult = DialogResult.OK;
            }
            base.Close();
        }

        /// <summary>
        /// Runs TCUtil.SelectAll on the amount box each time it receives focus.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void nZong_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(this.nZong);
        }

        /// <summary>
        /// Target of frmCustomerSelect.TransfEvent. The picked name only goes into the combo text;
        /// the next save creates a customer for it only if one does not already exist.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnCustomerSelected(string param)
        {
            this.cmbCustomer.Text = param;
        }

        /// <summary>
        /// Opens the customer picker modally for the same user and project. The handler is attached
        /// before ShowDialog so a pick made while the picker is open reaches OnCustomerSelected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnSelectDanWei_Click(object sender, EventArgs e)
        {
            try
            {
                frmCustomerSelect frmCustomerSelect = new frmCustomerSelect();
                frmCustomerSelect.ShowInTaskbar = false;
                frmCustomerSelect.SetUserInfo(this.UserInfo);
                frmCustomerSelect.SetGetStatus(true);
                frmCustomerSelect.SetProjectInfo(this.PInfo);
                frmCustomerSelect.TransfEvent += new frmCustomerSelect.TransfDelegate(this.OnCustomerSelected);
                frmCustomerSelect.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Save-and-continue: the same checks, registration and save as btnOk_Click, but the form
        /// stays open. After a save it raises count, generates the next code and clears the
        /// reviewer, amount and memo. Counterparty, account, method, handler, summary, category and
        /// date carry over to the next record.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnaddandcancel_Click(object sender, EventArgs e)
        {
            try
            {
                string text = null;
                if (!TDBDateTimeUtil.CheckDateIsValid(this.PInfo.ProjectCode, out text))
                {
                    TMsgBox.showMsg(text);
                }
                else
                {
                    string customerName = this.cmbCustomer.Text.Trim();
                    if (customerName == "")
                    {
                        TMsgBox.showMsg("对象不能为空!");
                    }
                    else
                    {
                        if (this.nZong.Value == 0m)
                        {
                            TMsgBox.showMsg("总数不能为0!");
                        }
                        else
                        {
                            if (this.cmbAccount.Text.Trim() == "")
                            {
                                TMsgBox.showMsg("项目科目不能为空!");
                            }
                            else
                            {
                                string kuanType = this.cmbType.Text.Trim();
                                if (kuanType == "")
                                {
                                    TMsgBox.showMsg("款项方式不能为空!");
                                }
                                else
                                {
                                    string jingBanRen = this.cmbJingBanUser.Text.Trim();
                                    if (jingBanRen == "")
                                    {
                                        TMsgBox.showMsg("款项经办人不能为空!");
                                    }
                                    else
                                    {
                                        string tag = this.cmbShuoMing.Text.Trim();
                                        if (tag == "")
                                        {
                                            TMsgBox.showMsg("收支摘要不能为空!");
                                        }
                                        else
                                        {
                                            string fenLei = this.cmbleibie.Text.Trim();
                                            if (fenLei == "")
                                            {
                                                TMsgBox.showMsg("款项分类不能为空!");
                                            }
                                            else
                                            {
                                                TLoadingHelper.ShowLoadingScreen();
                                                if (customerName != "")
                                                {
                                                    customerName = TUtil.ReplaceSQLSpecialChar(customerName);
                                                    if (!TCustomerManage.Exists(customerName, this.PInfo.ProjectCode))
                                                    {
                                                        string sNO = new TCustomerManage().CreateCode();
                                                        new TCustomer
                                                        {
                                                            sNO = sNO,
                                                            sSupplyName = customerName,
                                                            sShangQiJieYu = 0m,
                                                            ProjectCode = this.PInfo.ProjectCode
                                                        }.Add();
                                                    }
                                                }
                                                if (kuanType != "")
                                                {
                                                    kuanType = TUtil.ReplaceSQLSpecialChar(kuanType);
                                                    if (!TDictionaryDataManage.ExistsKuanFangShiValue(kuanType))
                                                    {
                                                        TDictionaryDataManage.AddKuanFangShiValue(kuanType);
                                                    }
                                                }
                                                if (jingBanRen != "")
                                                {
                                                    jingBanRen = TUtil.ReplaceSQLSpecialChar(jingBanRen);
                                                    if (!TDictionaryDataManage.ExistsKuanJingBanRenValue(jingBanRen))
                                                    {
                                                        TDictionaryDataManage.AddKuanJingBanRenValue(jingBanRen);
                                                    }
                                                }
                                                if (tag != "")
                                                {
                                                    tag = TUtil.ReplaceSQLSpecialChar(tag);
                                                    if (!TDictionaryDataManage.ExistsKuanTagValue(tag))
                                                    {
                                                        TDictionaryDataManage.AddKuanTagValue(tag);
                                                    }
                                                }
                                                if (fenLei != "")
                                                {
                                                    fenLei = TUtil.ReplaceSQLSpecialChar(fenLei);
                                                    if (!TDictionaryDataManage.ExistsKuanFenLeiValue(fenLei))
                                                    {
                                                        TDictionaryDataManage.AddKuanFenLeiValue(fenLei);
                                                    }
                                                }
                                                this.dailyInfo = new TDaily();
                                                this.dailyInfo.yShenHeUser = TUtil.ReplaceSQLSpecialChar(this.txtshenheUser.Text.Trim());
                                                this.dailyInfo.yCode = this.txtDailyCode.Text.Trim();
                                                this.dailyInfo.yDate = this.dtpDate.Value.ToString("yyyy-MM-dd");
                                                this.dailyInfo.yName = TUtil.ReplaceSQLSpecialChar(this.cmbCustomer.Text.Trim());
                                                decimal num = this.nZong.Value;
                                                if (this.rbtXiaoFei.Checked)
                                                {
                                                    num = 0m - num;
                                                }
                                                else
                                                {
                                                    if (this.rbtShouRu.Checked)
                                                    {
                                                        num = 0m + num;
                                                    }
                                                }
                                                this.dailyInfo.yZong = num;
                                                this.dailyInfo.AccountNo = this.accountNos[this.cmbAccount.SelectedIndex].ToString();
                                                this.dailyInfo.yType = TUtil.ReplaceSQLSpecialChar(this.cmbType.Text.Trim());
                                                this.dailyInfo.yJingBanUser = this.cmbJingBanUser.Text.Trim();
                                                this.dailyInfo.yShuoMing = TUtil.ReplaceSQLSpecialChar(this.cmbShuoMing.Text.Trim());
                                                this.dailyInfo.yleibie = TUtil.ReplaceSQLSpecialChar(this.cmbleibie.Text.Trim());
                                                this.dailyInfo.yMemo = TUtil.ReplaceSQLSpecialChar(this.txtMemo.Text.Trim());
                                                this.dailyInfo.yUpdateDate = TDate.getNowDateTime();
                                                this.dailyInfo.yUpdateUser = this.UserInfo.username;
                                                this.dailyInfo.ProjectCode = this.PInfo.ProjectCode;
                                                // This button is visible only in add mode, so isadd
                                                // is true here and each press adds a new record.
                                                if (this.isadd)
                                                {
                                                    this.dailyInfo.Add();
                                                }
                                                else
                                                {
                                                    this.dailyInfo.Update();
                                                }
                                                TLoadingHelper.CloseForm();
                                                // Lets btnCancel_Click return OK later.
                                                this.count++;
                                                TDailyManage tDailyManage = new TDailyManage();
                                                // The next record gets a freshly generated code,
                                                // since the current one now belongs to the record
                                                // just saved.
                                                this.txtDailyCode.Text = tDailyManage.CreateCode();
                                                this.txtshenheUser.Text = "";
                                                // With the amount back at 0, pressing save again
                                                // without entering a new amount stops at the
                                                // non-zero check.
                                                this.nZong.Value = 0m;
                                                this.txtMemo.Text = "";
                                                // Direction goes back to payment, and both buttons
                                                // are enabled again for the next record.
                                                this.rbtXiaoFei.Checked = true;
                                                this.rbtShouRu.Checked = false;
                                                this.rbtShouRu.Enabled = true;
                                                this.rbtXiaoFei.Enabled = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Same error handling as save-and-close: the loading screen is closed, the message
                // shown and logged, and the form stays open with its fields intact.
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Disposes the designer components when called through Dispose(), then lets the base form
        /// release its own resources.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates the controls, places them in two group boxes under a banner
        /// picture, sets tab order and maximum lengths, and wires the button clicks, the amount
        /// Enter event and the form Load event. The amount maximum set here is replaced in Load.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmDailyAdd));
            this.groupBox1 = new GroupBox();
            this.txtshenheUser = new YWControl.DLenTextBox();
            this.labelshenheuser = new Label();
            this.btnSelectDanWei = new Button();
            this.cmbCustomer = new ComboBox();
            this.cmbleibie = new ComboBox();
            this.label16 = new Label();
            this.cmbShuoMing = new ComboBox();
            this.label12 = new Label();
            this.cmbType = new ComboBox();
            this.label11 = new Label();
            this.rbtShouRu = new RadioButton();
            this.label7 = new Label();
            this.rbtXiaoFei = new RadioButton();
            this.cmbAccount = new ComboBox();
            this.cmbJingBanUser = new ComboBox();
            this.label4 = new Label();
            this.label5 = new Label();
            this.dtpDate = new DateTimePicker();
            this.label6 = new Label();
            this.nZong = new NumericUpDown();
            this.label3 = new Label();
            this.txtMemo = new YWControl.DLenTextBox();
            this.label8 = new Label();
            this.txtDailyCode = new YWControl.DLenTextBox();
            this.label1 = new Label();
            this.label14 = new Label();
            this.groupBox2 = new GroupBox();
            this.label9 = new Label();
            this.btnaddandcancel = new Button();
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.pictureBox1 = new PictureBox();
            this.groupBox1.SuspendLayout();
            this.nZong.BeginInit();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.groupBox1.Controls.Add(this.txtshenheUser);
            this.groupBox1.Controls.Add(this.labelshenheuser);
            this.groupBox1.Controls.Add(this.btnSelectDanWei);
            this.groupBox1.Controls.Add(this.cmbCustomer);
            this.groupBox1.Controls.Add(this.cmbleibie);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.cmbShuoMing);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.cmbType);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.rbtShouRu);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.rbtXiaoFei);
            this.groupBox1.Controls.Add(this.cmbAccount);
            this.groupBox1.Controls.Add(this.cmbJingBanUser);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.dtpDate);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.nZong);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtMemo);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtDailyCode);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Location = new Point(10, 72);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(510, 237);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "款项内容";
            this.txtshenheUser.BorderColor = Color.Black;
            this.txtshenheUser.Location = new Point(330, 47);
            this.txtshenheUser.MaxLength = 25;
            this.txtshenheUser.Name = "txtshenheUser";
            this.txtshenheUser.Size = new Size(165, 21);
            this.txtshenheUser.TabIndex = 4;
            this.labelshenheuser.AutoSize = true;
            this.labelshenheuser.Location = new Point(255, 53);
            this.labelshenheuser.Name = "labelshenheuser";
            this.labelshenheuser.Size = new Size(77, 12);
            this.labelshenheuser.TabIndex = 68;
            this.labelshenheuser.Text = "审核人(制单):";
            this.btnSelectDanWei.BackColor = Color.FromArgb(100, 188, 89);
            this.btnSelectDanWei.FlatAppearance.BorderSize = 0;
            this.btnSelectDanWei.FlatStyle = FlatStyle.Flat;
            this.btnSelectDanWei.ForeColor = Color.White;
            this.btnSelectDanWei.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSelectDanWei.Location = new Point(468, 77);
            this.btnSelectDanWei.Name = "btnSelectDanWei";
            this.btnSelectDanWei.Size = new Size(27, 23);
            this.btnSelectDanWei.TabIndex = 5;
            this.btnSelectDanWei.Text = "...";
            this.btnSelectDanWei.TextAlign = ContentAlignment.MiddleRight;
            this.btnSelectDanWei.UseVisualStyleBackColor = false;
            this.btnSelectDanWei.Click += new EventHandler(this.btnSelectDanWei_Click);
            this.cmbCustomer.FormattingEnabled = true;
            this.cmbCustomer.Location = new Point(85, 80);
            this.cmbCustomer.MaxLength = 32;
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Size = new Size(377, 20);
            this.cmbCustomer.TabIndex = 4;
            this.cmbleibie.FormattingEnabled = true;
            this.cmbleibie.Location = new Point(331, 175);
            this.cmbleibie.MaxLength = 32;
            this.cmbleibie.Name = "cmbleibie";
            this.cmbleibie.Size = new Size(164, 20);
            this.cmbleibie.TabIndex = 11;
            this.label16.AutoSize = true;
            this.label16.Location = new Point(263, 180);
            this.label16.Name = "label16";
            this.label16.Size = new Size(65, 12);
            this.label16.TabIndex = 66;
            this.label16.Text = "款项分类:";
            this.cmbShuoMing.FormattingEnabled = true;
            this.cmbShuoMing.Location = new Point(86, 175);
            this.cmbShuoMing.MaxLength = 32;
            this.cmbShuoMing.Name = "cmbShuoMing";
            this.cmbShuoMing.Size = new Size(164, 20);
            this.cmbShuoMing.TabIndex = 10;
            this.label12.AutoSize = true;
            this.label12.Location = new Point(263, 22);
            this.label12.Name = "label12";
            this.label12.Size = new Size(65, 12);
            this.label12.TabIndex = 62;
            this.label12.Text = "总数(大写):";
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new Point(86, 145);
            this.cmbType.MaxLength = 32;
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new Size(164, 20);
            this.cmbType.TabIndex = 8;
            this.label11.AutoSize = true;
            this.label11.Location = new Point(17, 150);
            this.label11.Name = "label11";
            this.label11.Size = new Size(65, 12);
            this.label11.TabIndex = 55;
            this.label11.Text = "款项方式:";
            this.rbtShouRu.AutoSize = true;
            this.rbtShouRu.Location = new Point(412, 21);
            this.rbtShouRu.Name = "rbtShouRu";
            this.rbtShouRu.Size = new Size(83, 16);
            this.rbtShouRu.TabIndex = 2;
            this.rbtShouRu.TabStop = true;
            this.rbtShouRu.Text = "收款(+)";
            this.rbtShouRu.UseVisualStyleBackColor = true;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(18, 180);
            this.label7.Name = "label7";
            this.label7.Size = new Size(65, 12);
            this.label7.TabIndex = 64;
            this.label7.Text = "收支摘要:";
            this.rbtXiaoFei.AutoSize = true;
            this.rbtXiaoFei.Location = new Point(331, 21);
            this.rbtXiaoFei.Name = "rbtXiaoFei";
            this.rbtXiaoFei.Size = new Size(83, 16);
            this.rbtXiaoFei.TabIndex = 1;
            this.rbtXiaoFei.TabStop = true;
            this.rbtXiaoFei.Text = "付款(-)";
            this.rbtXiaoFei.UseVisualStyleBackColor = true;
            this.cmbAccount.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAccount.FormattingEnabled = true;
            this.cmbAccount.Location = new Point(331, 114);
            this.cmbAccount.MaxLength = 32;
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.Size = new Size(165, 20);
            this.cmbAccount.TabIndex = 7;
            this.cmbJingBanUser.FormattingEnabled = true;
            this.cmbJingBanUser.Location = new Point(331, 145);
            this.cmbJingBanUser.Name = "cmbJingBanUser";
            this.cmbJingBanUser.Size = new Size(165, 20);
            this.cmbJingBanUser.TabIndex = 9;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(263, 150);
            this.label4.Name = "label4";
            this.label4.Size = new Size(65, 12);
            this.label4.TabIndex = 35;
            this.label4.Text = "款项经办人:";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(263, 119);
            this.label5.Name = "label5";
            this.label5.Size = new Size(65, 12);
            this.label5.TabIndex = 59;
            this.label5.Text = "项目科目:*";
            this.dtpDate.Location = new Point(85, 47);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new Size(165, 21);
            this.dtpDate.TabIndex = 3;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(17, 53);
            this.label6.Name = "label6";
            this.label6.Size = new Size(65, 12);
            this.label6.TabIndex = 53;
            this.label6.Text = "出纳日期:";
            this.nZong.DecimalPlaces = 2;
            this.nZong.Location = new Point(85, 113);
            this.nZong.Maximum = new decimal(new int[]
            {
                500000000,
                0,
                0,
                131072
            });
            this.nZong.Name = "nZong";
            this.nZong.Size = new Size(166, 21);
            this.nZong.TabIndex = 6;
            this.nZong.Enter += new EventHandler(this.nZong_Enter);
            this.label3.AutoSize = true;
            this.label3.Location = new Point(18, 119);
            this.label3.Name = "label3";
            this.label3.Size = new Size(65, 12);
            this.label3.TabIndex = 51;
            this.label3.Text = "总数(小写):";
            this.txtMemo.BorderColor = Color.Black;
            this.txtMemo.Location = new Point(86, 203);
            this.txtMemo.MaxLength = 128;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new Size(409, 21);
            this.txtMemo.TabIndex = 12;
            this.label8.AutoSize = true;
            this.label8.Location = new Point(29, 212);
            this.label8.Name = "label8";
            this.label8.Size = new Size(53, 12);
            this.label8.TabIndex = 49;
            this.label8.Text = "备注信息:";
            this.txtDailyCode.BorderColor = Color.Black;
            this.txtDailyCode.Location = new Point(85, 17);
            this.txtDailyCode.Name = "txtDailyCode";
            this.txtDailyCode.ReadOnly = true;
            this.txtDailyCode.Size = new Size(165, 21);
            this.txtDailyCode.TabIndex = 0;
            this.txtDailyCode.TabStop = false;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(18, 23);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 47;
            this.label1.Text = "款项编号:";
            this.label14.AutoSize = true;
            this.label14.Location = new Point(18, 84);
            this.label14.Name = "label14";
            this.label14.Size = new Size(65, 12);
            this.label14.TabIndex = 39;
            this.label14.Text = "对象:";
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.btnaddandcancel);
            this.groupBox2.Controls.Add(this.btnCancel);
            this.groupBox2.Controls.Add(this.btnOk);
            this.groupBox2.Location = new Point(10, 308);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(510, 43);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(18, 19);
            this.label9.Name = "label9";
            this.label9.Size = new Size(185, 12);
            this.label9.TabIndex = 52;
            this.label9.Text = "(保存快捷键为 Ctrl + Y)";
            this.btnaddandcancel.BackColor = Color.FromArgb(100, 188, 89);
            this.btnaddandcancel.FlatAppearance.BorderSize = 0;
            this.btnaddandcancel.FlatStyle = FlatStyle.Flat;
            this.btnaddandcancel.ForeColor = Color.White;
            this.btnaddandcancel.Image = Properties.Resources.保存1;
            this.btnaddandcancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnaddandcancel.Location = new Point(254, 14);
            this.btnaddandcancel.Name = "btnaddandcancel";
            this.btnaddandcancel.Size = new Size(70, 23);
            this.btnaddandcancel.TabIndex = 15;
            this.btnaddandcancel.Text = "&A保存";
            this.btnaddandcancel.TextAlign = ContentAlignment.MiddleRight;
            this.btnaddandcancel.UseVisualStyleBackColor = false;
            this.btnaddandcancel.Click += new EventHandler(this.btnaddandcancel_Click);
            this.btnCancel.BackColor = Color.FromArgb(100, 188, 89);
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.ForeColor = Color.White;
            this.btnCancel.Image = Properties.Resources.取消;
            this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new Point(426, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(70, 23);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "&C取消";
            this.btnCancel.TextAlign = ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnOk.BackColor = Color.FromArgb(100, 188, 89);
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.FlatStyle = FlatStyle.Flat;
            this.btnOk.ForeColor = Color.White;
            this.btnOk.Image = Properties.Resources.保存1;
            this.btnOk.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnOk.Location = new Point(330, 14);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(90, 23);
            this.btnOk.TabIndex = 13;
            this.btnOk.Text = "&S保存并关闭";
            this.btnOk.TextAlign = ContentAlignment.MiddleRight;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.pictureBox1.Image = Properties.Resources._40063002I4o0_1200x601_1_;
            this.pictureBox1.Location = new Point(10, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(510, 60);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(532, 359);
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmDailyAdd";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "款项";
            base.Load += new EventHandler(this.frmDailyAdd_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.nZong.EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
