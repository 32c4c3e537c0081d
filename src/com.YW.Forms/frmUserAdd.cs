/*
 * Dialog that adds a new user or edits an existing one and saves the result to the database
 * through TUser and TUserManage. Callers pass in the edited user, the signed-in user and the
 * project through the Set methods before showing the form. On load, the form picks add or edit
 * mode from the edited user. The save handler then validates the name and password, checks that
 * the name is unique, salts and hashes any new password, and saves. A successful save sets
 * DialogResult to OK, while a failure is shown, rolled back and logged.
 */
using com.PelraVo;
using com.PelraVo.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using com.YW.Models;
using YWControl;
using com.PelraVo.Security;

namespace com.YW.Forms
{
    public class frmUserAdd : Form
    {
        /// <summary>
        /// The defaults leave editUser non-null, so a form shown without calling SetInfo opens in
        /// edit mode on load.
        /// </summary>
        public frmUserAdd()
        {
            this.editUser = new TUser();
            this.currentUser = new TUser();
            this.project = new TProject();
            this.InitializeComponent();
        }

        /// <summary>
        /// Passing null here is what makes Load open the form in add mode. Any TUser, even the
        /// constructor's empty one, means edit mode.
        /// </summary>
        public void SetInfo(TUser Info)
        {
            this.editUser = Info;
        }

        /// <summary>
        /// This user's username is stored as userUpdateUser on every save.
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            this.currentUser = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            this.project = _tp;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The old name is kept for the case-insensitive comparison below, which decides
            // whether an edit needs a uniqueness check.
            string oldUserName = "";
            if (this.editUser != null)
            {
                oldUserName = this.editUser.username;
            }
            string value = TUtil.ReplaceSQLSpecialChar(this.txtUserName.Text.Trim());
            if (value == "")
            {
                TMsgBox.showMsg((string)StringTable.Get(59778));
                return;
            }
            // A password is required for every new user, and for edits unless the keep-password
            // box is ticked. Both boxes are trimmed before they are compared, so ' abc' and 'abc '
            // match.
            if (!this.chkKeepPassword.Checked || this.isNew)
            {
                if (this.txtPassword.Text.Trim() == "" || this.txtPasswordConfirm.Text.Trim() == "" || this.txtPassword.Text.Trim() != this.txtPasswordConfirm.Text.Trim())
                {
                    TMsgBox.showMsg((string)StringTable.Get(59802));
                    return;
                }
                if (!TString.isValid(this.txtPassword.Text.Trim()))
                {
                    TMsgBox.showMsg((string)StringTable.Get(59842));
                    return;
                }
            }
            TUserManage tuserManage = new TUserManage();
            TUser user = new TUser();
            user.usercode = this.txtUserCode.Text.Trim();
            user.username = value;
            user.ProjectCode = this.project.ProjectCode;
            user.userUpdateDate = TDate.getNowDateTime();
            user.userUpdateUser = this.currentUser.username;
            user.userRealNameID = "";
            if (this.editUser != null) user.usertype = this.editUser.usertype;
            try
            {
                if (this.isNew)
                {
                    if (tuserManage.ExistsUserName(value))
                    {
                        TMsgBox.showMsg((string)StringTable.Get(59876));
                        return;
                    }
                    else
                    {
                        // A fresh code is generated at save time and replaces the code shown at
                        // load if they differ, so the saved code reflects the state at save time.
                        string code = tuserManage.CreateCode();
                        if (code != user.usercode)
                        {
                            user.usercode = code;
                        }
                        // Each password save gets a new 6-character salt. The stored hash is MD5
                        // of the trimmed password followed by the salt: with password abc and salt
                        // Xy12Zq, the hashed string is abcXy12Zq.
                        user.userpswsalt = TUtil.GenerateRandomString(6);
                        user.userpsw = TMd5.MD5(this.txtPassword.Text.Trim() + user.userpswsalt);
                        user.Add();
                    }
                }
                else if (oldUserName.ToLower() == value.ToLower())
                {
                    // This branch is reached when the name matches the old one apart from case, so
                    // no uniqueness lookup is made.
                    if (this.chkKeepPassword.Checked)
                    {
                        TDBTransation.BeginTransation();
                        user.UpdateExceptPSW();
                        TDBTransation.CommitTransation();
                    }
                    else
                    {
                        TDBTransation.BeginTransation();
                        user.userpswsalt = TUtil.GenerateRandomString(6);
                        user.userpsw = TMd5.MD5(this.txtPassword.Text.Trim() + user.userpswsalt);
                        user.Update();
                        TDBTransation.CommitTransation();
                    }
                }
                else if (tuserManage.ExistsUserName(value))
                {
                    // A renamed user may not take a name that is already in use.
                    TMsgBox.showMsg((string)StringTable.Get(59876));
                    return;
                }
                else if (this.chkKeepPassword.Checked)
                {
                    TDBTransation.BeginTransation();
                    user.UpdateExceptPSW();
                    TDBTransation.CommitTransation();
                }
                else
                {
                    TDBTransation.BeginTransation();
                    user.userpswsalt = TUtil.GenerateRandomString(6);
                    user.userpsw = TMd5.MD5(this.txtPassword.Text.Trim() + user.userpswsalt);
                    user.Update();
                    TDBTransation.CommitTransation();
                }
                // Setting DialogResult closes a modally shown form and tells the caller the save
                // succeeded. The early returns above leave it unset, so the dialog stays open for
                // correction.
                base.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // This rolls back any open transaction, then shows the error and writes it with
                // the form title to the log file.
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        private void frmUserAdd_Load(object sender, EventArgs e)
        {
            this.Text = TConst.ProgramName + (string)StringTable.Get(59918);
            // Enter triggers Save and Escape triggers btnCancel.
            base.AcceptButton = this.btnSave;
            base.CancelButton = this.btnCancel;
            try
            {
                // isNew is set only here, so btnSave_Click depends on Load having run. If
                // CreateCode throws, isNew keeps its default of false.
                if (this.editUser != null)
                {
                    this.txtUserCode.ReadOnly = true;
                    this.txtUserCode.Text = this.editUser.usercode;
                    this.txtUserName.Text = this.editUser.username;
                    this.txtUserName.ReadOnly = true;
                    this.isNew = false;
                }
                else
                {
                    // In add mode the form shows a generated, read-only code and hides the
                    // keep-password box, since a new user has no password to keep.
                    this.txtUserCode.Text = new TUserManage().CreateCode();
                    this.txtUserCode.ReadOnly = true;
                    this.isNew = true;
                    this.chkKeepPassword.Visible = false;
                }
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

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and positions the controls, limits name and password entry to 32 characters,
        /// masks both password boxes, and wires up the Click and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmUserAdd));
            this.grpInfo = new GroupBox();
            this.lblRequiredConfirm = new Label();
            this.lblRequiredPassword = new Label();
            this.lblRequiredName = new Label();
            this.txtUserCode = new DLenTextBox();
            this.lblUserCode = new Label();
            this.txtPasswordConfirm = new DLenTextBox();
            this.lblPasswordConfirm = new Label();
            this.txtUserName = new DLenTextBox();
            this.lblUserName = new Label();
            this.txtPassword = new DLenTextBox();
            this.lblPassword = new Label();
            this.grpButtons = new GroupBox();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.chkKeepPassword = new CheckBox();
            this.picBanner = new PictureBox();
            this.grpInfo.SuspendLayout();
            this.grpButtons.SuspendLayout();
            ((ISupportInitialize)(this.picBanner)).BeginInit();
            base.SuspendLayout();
            this.grpInfo.Controls.Add(this.lblRequiredConfirm);
            this.grpInfo.Controls.Add(this.lblRequiredPassword);
            this.grpInfo.Controls.Add(this.lblRequiredName);
            this.grpInfo.Controls.Add(this.txtUserCode);
            this.grpInfo.Controls.Add(this.lblUserCode);
            this.grpInfo.Controls.Add(this.txtPasswordConfirm);
            this.grpInfo.Controls.Add(this.lblPasswordConfirm);
            this.grpInfo.Controls.Add(this.txtUserName);
            this.grpInfo.Controls.Add(this.lblUserName);
            this.grpInfo.Controls.Add(this.txtPassword);
            this.grpInfo.Controls.Add(this.lblPassword);
            this.grpInfo.Location = new Point(12, 70);
            this.grpInfo.Name = (string)StringTable.Get(40866);
            this.grpInfo.Size = new Size(255, 128);
            this.grpInfo.TabIndex = 0;
            this.grpInfo.TabStop = false;
            this.grpInfo.Text = (string)StringTable.Get(59940);
            this.lblRequiredConfirm.AutoSize = true;
            this.lblRequiredConfirm.ForeColor = Color.Red;
            this.lblRequiredConfirm.Location = new Point(236, 103);
            this.lblRequiredConfirm.Name = (string)StringTable.Get(40962);
            this.lblRequiredConfirm.Size = new Size(11, 12);
            this.lblRequiredConfirm.TabIndex = 63;
            this.lblRequiredConfirm.Text = (string)StringTable.Get(44704);
            this.lblRequiredPassword.AutoSize = true;
            this.lblRequiredPassword.ForeColor = Color.Red;
            this.lblRequiredPassword.Location = new Point(236, 76);
            this.lblRequiredPassword.Name = (string)StringTable.Get(41028);
            this.lblRequiredPassword.Size = new Size(11, 12);
            this.lblRequiredPassword.TabIndex = 62;
            this.lblRequiredPassword.Text = (string)StringTable.Get(44704);
            this.lblRequiredName.AutoSize = true;
            this.lblRequiredName.ForeColor = Color.Red;
            this.lblRequiredName.Location = new Point(236, 49);
            this.lblRequiredName.Name = (string)StringTable.Get(48546);
            this.lblRequiredName.Size = new Size(11, 12);
            this.lblRequiredName.TabIndex = 61;
            this.lblRequiredName.Text = (string)StringTable.Get(44704);
            this.txtUserCode.BorderColor = Color.Black;
            this.txtUserCode.Location = new Point(75, 16);
            this.txtUserCode.Name = (string)StringTable.Get(59956);
            this.txtUserCode.Size = new Size(159, 21);
            this.txtUserCode.TabIndex = 54;
            this.txtUserCode.TabStop = false;
            this.lblUserCode.AutoSize = true;
            this.lblUserCode.Location = new Point(15, 22);
            this.lblUserCode.Name = (string)StringTable.Get(41158);
            this.lblUserCode.Size = new Size(65, 12);
            this.lblUserCode.TabIndex = 55;
            this.lblUserCode.Text = (string)StringTable.Get(59974);
            this.txtPasswordConfirm.BorderColor = Color.Black;
            this.txtPasswordConfirm.Location = new Point(75, 97);
            this.txtPasswordConfirm.MaxLength = 32;
            this.txtPasswordConfirm.Name = (string)StringTable.Get(59988);
            this.txtPasswordConfirm.PasswordChar = '*';
            this.txtPasswordConfirm.Size = new Size(159, 21);
            this.txtPasswordConfirm.TabIndex = 3;
            this.lblPasswordConfirm.AutoSize = true;
            this.lblPasswordConfirm.Location = new Point(15, 103);
            this.lblPasswordConfirm.Name = (string)StringTable.Get(44888);
            this.lblPasswordConfirm.Size = new Size(65, 12);
            this.lblPasswordConfirm.TabIndex = 41;
            this.lblPasswordConfirm.Text = (string)StringTable.Get(60006);
            this.txtUserName.BorderColor = Color.Black;
            this.txtUserName.Location = new Point(75, 43);
            this.txtUserName.MaxLength = 32;
            this.txtUserName.Name = (string)StringTable.Get(41110);
            this.txtUserName.Size = new Size(159, 21);
            this.txtUserName.TabIndex = 1;
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new Point(15, 49);
            this.lblUserName.Name = (string)StringTable.Get(41080);
            this.lblUserName.Size = new Size(65, 12);
            this.lblUserName.TabIndex = 39;
            this.lblUserName.Text = (string)StringTable.Get(59730);
            this.txtPassword.BorderColor = Color.Black;
            this.txtPassword.Location = new Point(75, 70);
            this.txtPassword.MaxLength = 32;
            this.txtPassword.Name = (string)StringTable.Get(56974);
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(159, 21);
            this.txtPassword.TabIndex = 2;
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new Point(15, 76);
            this.lblPassword.Name = (string)StringTable.Get(44998);
            this.lblPassword.Size = new Size(65, 12);
            this.lblPassword.TabIndex = 35;
            this.lblPassword.Text = (string)StringTable.Get(60020);
            this.grpButtons.Controls.Add(this.btnSave);
            this.grpButtons.Controls.Add(this.btnCancel);
            this.grpButtons.Controls.Add(this.chkKeepPassword);
            this.grpButtons.Location = new Point(12, 194);
            this.grpButtons.Name = (string)StringTable.Get(41184);
            this.grpButtons.Size = new Size(255, 43);
            this.grpButtons.TabIndex = 1;
            this.grpButtons.TabStop = false;
            this.btnSave.BackColor = Color.FromArgb(100, 188, 89);
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.ForeColor = Color.White;
            this.btnSave.Image = global::com.YW.Properties.Resources.SaveImage();
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(88, 13);
            this.btnSave.Name = (string)StringTable.Get(41754);
            this.btnSave.Size = new Size(70, 23);
            this.btnSave.TabIndex = 58;
            this.btnSave.Text = (string)StringTable.Get(41254);
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += this.btnSave_Click;
            this.btnCancel.BackColor = Color.FromArgb(100, 188, 89);
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.ForeColor = Color.White;
            this.btnCancel.Image = global::com.YW.Properties.Resources.CancelImage();
            this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new Point(164, 13);
            this.btnCancel.Name = (string)StringTable.Get(41732);
            this.btnCancel.Size = new Size(70, 23);
            this.btnCancel.TabIndex = 57;
            this.btnCancel.Text = (string)StringTable.Get(41224);
            this.btnCancel.TextAlign = ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += this.btnCancel_Click;
            this.chkKeepPassword.AutoSize = true;
            this.chkKeepPassword.Location = new Point(11, 18);
            this.chkKeepPassword.Name = (string)StringTable.Get(60034);
            this.chkKeepPassword.Size = new Size(84, 16);
            this.chkKeepPassword.TabIndex = 9;
            this.chkKeepPassword.Text = (string)StringTable.Get(60050);
            this.chkKeepPassword.UseVisualStyleBackColor = true;
            this.chkKeepPassword.Visible = false;
            this.picBanner.Image = global::com.YW.Properties.Resources.BannerImage();
            this.picBanner.Location = new Point(12, 6);
            this.picBanner.Name = (string)StringTable.Get(42952);
            this.picBanner.Size = new Size(257, 60);
            this.picBanner.TabIndex = 3;
            this.picBanner.TabStop = false;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(281, 246);
            base.Controls.Add(this.picBanner);
            base.Controls.Add(this.grpButtons);
            base.Controls.Add(this.grpInfo);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)resources.GetObject((string)StringTable.Get(41266));
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = (string)StringTable.Get(60064);
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = (string)StringTable.Get(59940);
            base.Load += this.frmUserAdd_Load;
            this.grpInfo.ResumeLayout(false);
            this.grpInfo.PerformLayout();
            this.grpButtons.ResumeLayout(false);
            this.grpButtons.PerformLayout();
            ((ISupportInitialize)(this.picBanner)).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The user being edited. Null selects add mode; otherwise its username and usertype carry
        /// into the save.
        /// </summary>
        private TUser editUser;

        /// <summary>
        /// True in add mode. It is set in Load and read by btnSave_Click.
        /// </summary>
        private bool isNew;

        private TUser currentUser;

        private TProject project;

        private IContainer components;

        private GroupBox grpInfo;

        private GroupBox grpButtons;

        private DLenTextBox txtPasswordConfirm;

        private Label lblPasswordConfirm;

        private DLenTextBox txtUserName;

        private Label lblUserName;

        private DLenTextBox txtPassword;

        private Label lblPassword;

        private DLenTextBox txtUserCode;

        private Label lblUserCode;

        private Label lblRequiredConfirm;

        private Label lblRequiredPassword;

        private Label lblRequiredName;

        private CheckBox chkKeepPassword;

        private PictureBox picBanner;

        private Button btnSave;

        private Button btnCancel;
    }
}
