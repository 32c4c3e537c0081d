/*
 * A modal WinForms dialog that adds or edits one member record within the current project. The
 * caller passes the record to edit, the acting user and the project through the setters before
 * showing the form; if no record is passed, the form adds a new one. On load, the department list
 * is filled from the project, and an existing record is copied into the fields. The OK button
 * validates the input, checks that the code and name are unique in the project, and saves inside a
 * transaction. It sets DialogResult to OK on success; on failure it rolls back, shows the error
 * and logs it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YWControl;
using com.PelraVo.Common;
using com.PelraVo;

using com.YW.Models;
namespace com.YW.Forms
{
    public class frmMemberAdd : Form
    {
        /// <summary>
        /// Code and name of the record being edited, kept so the uniqueness checks can skip values
        /// the record already owns; both stay empty when adding.
        /// </summary>
        private string OldNo;
        private string OldName;

        /// <summary>
        /// Department codes kept parallel to cbDep.Items: index i in the combo shows a name, and
        /// index i here holds that department's code.
        /// </summary>
        private ArrayList arrBumen;

        /// <summary>
        /// Record to edit; null means the form adds a new record. Set through SetInfo before the
        /// form loads.
        /// </summary>
        public TMember info;

        /// <summary>
        /// Chosen in the load handler from whether info is set, then used by the OK handler to pick
        /// Add or Update.
        /// </summary>
        private bool bAdd;

        private TUser userinfo;

        private TProject pInfo;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private YWControl.DLenTextBox edtMemo;
        private System.Windows.Forms.Label lblMemo;
        private YWControl.DLenTextBox edtMCode;
        private System.Windows.Forms.Label lblCode;
        private YWControl.DLenTextBox edtAddress;
        private System.Windows.Forms.Label lblAddress;
        private YWControl.DLenTextBox edtMPhone;
        private System.Windows.Forms.Label lblPhone;
        private YWControl.DLenTextBox edtMName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblRequired;
        private System.Windows.Forms.ComboBox cbDep;
        private System.Windows.Forms.Label lblDep;
        private System.Windows.Forms.PictureBox pictureBox1;
        private YWControl.ButtonY3DWithOutImg btnOk;
        private YWControl.ButtonY3DWithOutImg btnCancel;

        public frmMemberAdd()
        {
            InitializeComponent();

            OldNo = "";
            OldName = "";

            arrBumen = new ArrayList();

            info = null;

            // Defaults are empty objects, so the handlers can read username and ProjectCode even
            // when no setter is called.
            userinfo = new TUser();

            pInfo = new TProject();
        }

        /// <summary>
        /// 得到修改项目信息
        /// </summary>
        /// <param name="Info">项目信息</param>
        public void SetInfo(TMember Info)
        {
            info = Info;
        }

        /// <summary>
        /// 设置管理员信息
        /// </summary>
        /// <param name="user">管理员信息</param>
        public void SetUserInfo(TUser user)
        {
            userinfo = user;
        }

        /// <summary>
        /// 设置当前项目信息
        /// </summary>
        /// <param name="_tp"></param>
        public void SetProjectInfo(TProject _tp)
        {
            pInfo = _tp;
        }

        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMemberAdd_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + "经手人";

                this.AcceptButton = this.btnOk;
                this.CancelButton = this.btnCancel;                

                TBumenManage tm = new TBumenManage();
                DataTable dt = new DataTable();
                // Column 0 of each row is read as the department code and column 1 as its display
                // name.
                dt = tm.GetAllBumenDataForDGV(pInfo.ProjectCode);
                int count = dt.Rows.Count;
                // Fills both lists in the same order so their indexes match. For example, the row
                // ("D01", "Sales") shows "Sales" at index i, and arrBumen[i] is "D01".
                for (int i = 0; i < count; i++)
                {
                    this.cbDep.Items.Add(dt.Rows[i][1].ToString());
                    this.arrBumen.Add(dt.Rows[i][0].ToString());
                }
                if (count > 0)
                {
                    // The combo is a drop-down list, so selecting the first entry ensures the OK
                    // handler always has a valid index when departments exist.
                    this.cbDep.SelectedIndex = 0;
                }
                //编辑
                if (info != null)
                {
                    OldNo = info.mNo;
                    OldName = info.mName;

                    this.edtMCode.Text = info.mNo;
                    this.edtMName.Text = info.mName;
                    this.edtAddress.Text = info.mAddress;
                    this.edtMemo.Text = info.mMemo;
                    this.edtMPhone.Text = info.mPhone;
                    // Finds the record's department by code to select the matching display entry.
                    int depIndex = this.arrBumen.IndexOf(info.mBumenNo);
                    if (depIndex >= 0)
                    {
                        this.cbDep.SelectedIndex = depIndex;
                    }
                    else
                    {
                        // A code not found in the project's list is added to both lists, with the
                        // code itself as its display text, so the indexes stay aligned and the
                        // current value stays selectable.
                        this.arrBumen.Add(info.mBumenNo);
                        this.cbDep.SelectedIndex = this.cbDep.Items.Add(info.mBumenNo);
                    }

                    this.bAdd = false;
                    // In edit mode the code cannot be changed; only the other fields are edited.
                    edtMCode.ReadOnly = true;
                }
                //新增
                else
                {
                    this.bAdd = true;
                }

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
        /// 确定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (info != null)
                {
                    OldNo = info.mNo;
                    OldName = info.mName;
                }

                // With no departments, arrBumen[cbDep.SelectedIndex] below would have no entry to
                // read, so saving stops here.
                if (cbDep.Items.Count <= 0)
                {
                    TMsgBox.showMsg("请先建立部门信息。");
                    return;
                }

                // The code and name are trimmed and passed through the special-character
                // replacement before the empty checks and the existence queries use them.
                string mCode = TUtil.ReplaceSQLSpecialChar(edtMCode.Text.Trim());
                if (mCode == "")
                {
                    TMsgBox.showMsg("请输入人员编码。");
                    return;
                }

                string mName = TUtil.ReplaceSQLSpecialChar(edtMName.Text.Trim());
                if (mName == "")
                {
                    TMsgBox.showMsg("请输入姓名。");
                    return;
                }

                TMember item = new TMember();
                item.mNo = edtMCode.Text.Trim();
                item.mName = mName;
                item.mBumenNo = arrBumen[cbDep.SelectedIndex].ToString();
                item.mPhone = TUtil.ReplaceSQLSpecialChar(edtMPhone.Text.Trim());
                item.mAddress = TUtil.ReplaceSQLSpecialChar(edtAddress.Text.Trim());
                item.mMemo = TUtil.ReplaceSQLSpecialChar(edtMemo.Text.Trim());

                // Every saved record is stamped with the current project, the current time and the
                // acting user's name.
                item.ProjectCode = pInfo.ProjectCode;
                item.mUpdateDate = TDate.getNowDateTime();
                item.mUpdateUser = userinfo.username;
                //添加
                if (bAdd)
                {
                    TMemberManage tmd = new TMemberManage();
                    // In add mode both the code and the name must be new within the project; the
                    // first clash found stops the save.
                    if (tmd.ExistsMemberNo(mCode, pInfo.ProjectCode))
                    {
                        TMsgBox.showMsg("人员编码已存在，不能添加。");
                        return;
                    }
                    if (tmd.ExistsMemberName(mName, pInfo.ProjectCode))
                    {
                        TMsgBox.showMsg("姓名已存在，不能添加。");
                        return;
                    }
                    // The transaction is opened only after every check has passed, so an early
                    // return never leaves it open.
                    TDBTransation.BeginTransation();
                    item.Add();
                    TDBTransation.CommitTransation();
                    DialogResult = DialogResult.OK;
                }
                else//修改
                {
                    TMemberManage tmd = new TMemberManage();
                    // In edit mode, a value that differs from the stored one only in letter case
                    // (for example "a01" against "A01") counts as unchanged and skips the
                    // existence query.
                    if (mCode.ToLower() != OldNo.ToLower())
                    {
                        if (tmd.ExistsMemberNo(mCode, pInfo.ProjectCode))
                        {
                            TMsgBox.showMsg("人员编码已存在，不能添加。");
                            return;
                        }
                    }
                    if (mName.ToLower() != OldName.ToLower())
                    {
                        if (tmd.ExistsMemberName(mName, pInfo.ProjectCode))
                        {
                            TMsgBox.showMsg("姓名已存在，不能添加。");
                            return;
                        }
                    }
                    TDBTransation.BeginTransation();
                    // Update finds the stored row through the edited record's mGuid, which the new
                    // TMember object does not have until it is copied here.
                    item.mGuid = info.mGuid;
                    item.Update();
                    TDBTransation.CommitTransation();
                    DialogResult = DialogResult.OK;
                }

            }
            catch (Exception ex)
            {
                // Any exception in the handler ends here, including one from Add, Update or the
                // commit, and the open transaction is rolled back before the error is shown and
                // written to the log file.
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult leaves the caller without an OK result, so
            // nothing is saved.
            this.Close();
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
        /// Builds the controls. The tab order runs code, name, department, phone, address, memo,
        /// then OK and Cancel. The MaxLength values (50, 20, 150, 100) cap the name, phone, address
        /// and memo fields, while the code field has no cap set here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMemberAdd));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbDep = new System.Windows.Forms.ComboBox();
            this.lblDep = new System.Windows.Forms.Label();
            this.lblRequired = new System.Windows.Forms.Label();
            this.edtMemo = new YWControl.DLenTextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.edtMCode = new YWControl.DLenTextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.edtAddress = new YWControl.DLenTextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.edtMPhone = new YWControl.DLenTextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.edtMName = new YWControl.DLenTextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnOk = new YWControl.ButtonY3DWithOutImg();
            this.btnCancel = new YWControl.ButtonY3DWithOutImg();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbDep);
            this.groupBox1.Controls.Add(this.lblDep);
            this.groupBox1.Controls.Add(this.lblRequired);
            this.groupBox1.Controls.Add(this.edtMemo);
            this.groupBox1.Controls.Add(this.lblMemo);
            this.groupBox1.Controls.Add(this.edtMCode);
            this.groupBox1.Controls.Add(this.lblCode);
            this.groupBox1.Controls.Add(this.edtAddress);
            this.groupBox1.Controls.Add(this.lblAddress);
            this.groupBox1.Controls.Add(this.edtMPhone);
            this.groupBox1.Controls.Add(this.lblPhone);
            this.groupBox1.Controls.Add(this.edtMName);
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Location = new System.Drawing.Point(12, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(483, 140);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "人员信息";
            // 
            // cbDep
            // 
            this.cbDep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDep.FormattingEnabled = true;
            this.cbDep.Location = new System.Drawing.Point(76, 52);
            this.cbDep.Name = "cbDep";
            this.cbDep.Size = new System.Drawing.Size(160, 20);
            this.cbDep.TabIndex = 2;
            // 
            // lblDep
            // 
            this.lblDep.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDep.AutoSize = true;
            this.lblDep.Location = new System.Drawing.Point(14, 57);
            this.lblDep.Name = "lblDep";
            this.lblDep.Size = new System.Drawing.Size(65, 12);
            this.lblDep.TabIndex = 63;
            this.lblDep.Text = "所属部门：";
            // 
            // lblRequired
            // 
            this.lblRequired.AutoSize = true;
            this.lblRequired.ForeColor = System.Drawing.Color.Red;
            this.lblRequired.Location = new System.Drawing.Point(467, 26);
            this.lblRequired.Name = "lblRequired";
            this.lblRequired.Size = new System.Drawing.Size(11, 12);
            this.lblRequired.TabIndex = 61;
            this.lblRequired.Text = "*";
            // 
            // edtMemo
            // 
            this.edtMemo.BorderColor = System.Drawing.Color.Black;
            this.edtMemo.Location = new System.Drawing.Point(76, 112);
            this.edtMemo.MaxLength = 100;
            this.edtMemo.Name = "edtMemo";
            this.edtMemo.Size = new System.Drawing.Size(388, 21);
            this.edtMemo.TabIndex = 5;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(26, 118);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(53, 12);
            this.lblMemo.TabIndex = 49;
            this.lblMemo.Text = "备注：";
            // 
            // edtMCode
            // 
            this.edtMCode.BorderColor = System.Drawing.Color.Black;
            this.edtMCode.Location = new System.Drawing.Point(76, 20);
            this.edtMCode.Name = "edtMCode";
            this.edtMCode.Size = new System.Drawing.Size(160, 21);
            this.edtMCode.TabIndex = 0;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(15, 26);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(65, 12);
            this.lblCode.TabIndex = 47;
            this.lblCode.Text = "人员编码：";
            // 
            // edtAddress
            // 
            this.edtAddress.BorderColor = System.Drawing.Color.Black;
            this.edtAddress.Location = new System.Drawing.Point(76, 82);
            this.edtAddress.MaxLength = 150;
            this.edtAddress.Name = "edtAddress";
            this.edtAddress.Size = new System.Drawing.Size(388, 21);
            this.edtAddress.TabIndex = 4;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(15, 88);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(65, 12);
            this.lblAddress.TabIndex = 43;
            this.lblAddress.Text = "联系地址：";
            // 
            // edtMPhone
            // 
            this.edtMPhone.BorderColor = System.Drawing.Color.Black;
            this.edtMPhone.Location = new System.Drawing.Point(304, 51);
            this.edtMPhone.MaxLength = 20;
            this.edtMPhone.Name = "edtMPhone";
            this.edtMPhone.Size = new System.Drawing.Size(160, 21);
            this.edtMPhone.TabIndex = 3;
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(243, 57);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(65, 12);
            this.lblPhone.TabIndex = 41;
            this.lblPhone.Text = "联系电话：";
            // 
            // edtMName
            // 
            this.edtMName.BorderColor = System.Drawing.Color.Black;
            this.edtMName.Location = new System.Drawing.Point(304, 20);
            this.edtMName.MaxLength = 50;
            this.edtMName.Name = "edtMName";
            this.edtMName.Size = new System.Drawing.Size(160, 21);
            this.edtMName.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(243, 26);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(65, 12);
            this.lblName.TabIndex = 39;
            this.lblName.Text = "人员姓名：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnOk);
            this.groupBox2.Controls.Add(this.btnCancel);
            this.groupBox2.Location = new System.Drawing.Point(12, 212);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(483, 43);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // btnOk
            // 
            this.btnOk.BaseColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnOk.ControlState = YWControl.ControlState.Normal;
            this.btnOk.Location = new System.Drawing.Point(308, 14);
            this.btnOk.Name = "btnOk";
            this.btnOk.RoundStyle = YWControl.RoundStyle.All;
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BaseColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnCancel.ControlState = YWControl.ControlState.Normal;
            this.btnCancel.Location = new System.Drawing.Point(389, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundStyle = YWControl.RoundStyle.All;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(12, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(483, 60);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // frmMemberAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 262);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMemberAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "经手人";
            this.Load += new System.EventHandler(this.frmMemberAdd_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
