using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;

namespace com.YW.Forms
{
	public class frmAboutNew : global::System.Windows.Forms.Form
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public frmAboutNew()
		{
			// Starts with a default TProject so the field holds an object even if SetProjectInfo
			// is never called.
			this.project = new global::com.YW.Models.TProject();
			this.InitializeComponent();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SetProjectInfo(global::com.YW.Models.TProject _tp)
		{
			this.project = _tp;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void frmAboutNew_Load(object sender, EventArgs e)
		{
			// Overwrites the title that InitializeComponent set earlier in the constructor.
			this.Text = global::com.PelraVo.Common.TConst.ProgramName + "关于";
			// Pressing Enter clicks btnOK, which closes the form.
			base.AcceptButton = this.btnOK;
			this.lblProductName.Text = global::com.PelraVo.Common.TConst.ProgramName;
			this.lblProductName.Text += "计量设备管理软件";
			this.lblVersion.Text = "版本号：" + global::com.PelraVo.Common.TConst.ProgramVersion;
			// Substring(0, 4) needs getNowDate to return at least four characters, or it throws
			// ArgumentOutOfRangeException.
			this.lblCopyright.Text = "Contoso Labs " + global::com.PelraVo.TDate.getNowDate().Substring(0, 4) + "保留所有权利";
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void lnkEmail_LinkClicked(object sender, global::System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Any exception from Process.Start is not caught in this handler.
			global::System.Diagnostics.Process.Start(global::com.PelraVo.Common.TConst.HomePage);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void lnkWebsite_LinkClicked(object sender, global::System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			global::System.Diagnostics.Process.Start(global::com.PelraVo.Common.TConst.HomePage);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void btnOK_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// Nothing in this class assigns components, so the null check is what keeps this call
			// from failing.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is suspended and picLogo is wrapped in BeginInit/EndInit so property changes
		/// apply together before the form lays out once.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(global::com.YW.Forms.frmAboutNew));
			this.lblDeviceName = new global::System.Windows.Forms.Label();
			this.lblCopyright = new global::System.Windows.Forms.Label();
			this.lblVersion = new global::System.Windows.Forms.Label();
			this.lblProductName = new global::System.Windows.Forms.Label();
			this.lnkWebsite = new global::System.Windows.Forms.LinkLabel();
			this.lblWebsite = new global::System.Windows.Forms.Label();
			this.lblModels = new global::System.Windows.Forms.Label();
			this.txtDescription = new global::System.Windows.Forms.TextBox();
			this.lblMainProgram = new global::System.Windows.Forms.Label();
			this.lnkEmail = new global::System.Windows.Forms.LinkLabel();
			this.lblEmail = new global::System.Windows.Forms.Label();
			this.picLogo = new global::System.Windows.Forms.PictureBox();
			this.btnOK = new global::System.Windows.Forms.Button();
			((global::System.ComponentModel.ISupportInitialize)this.picLogo).BeginInit();
			base.SuspendLayout();
			this.lblDeviceName.AutoSize = true;
			this.lblDeviceName.Location = new global::System.Drawing.Point(257, 34);
			this.lblDeviceName.Name = "lblDeviceName";
			this.lblDeviceName.Size = new global::System.Drawing.Size(71, 12);
			this.lblDeviceName.TabIndex = 24;
			this.lblDeviceName.Text = "纯净水蒸馏仪";
			this.lblCopyright.Location = new global::System.Drawing.Point(149, 323);
			this.lblCopyright.Name = "lblCopyright";
			this.lblCopyright.Size = new global::System.Drawing.Size(248, 17);
			this.lblCopyright.TabIndex = 22;
			this.lblVersion.Font = new global::System.Drawing.Font("宋体", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			this.lblVersion.Location = new global::System.Drawing.Point(149, 55);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new global::System.Drawing.Size(144, 16);
			this.lblVersion.TabIndex = 15;
			this.lblVersion.Text = "版本：V";
			this.lblProductName.AutoSize = true;
			this.lblProductName.Font = new global::System.Drawing.Font("宋体", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			this.lblProductName.Location = new global::System.Drawing.Point(211, 11);
			this.lblProductName.Name = "lblProductName";
			this.lblProductName.Size = new global::System.Drawing.Size(0, 12);
			this.lblProductName.TabIndex = 14;
			this.lnkWebsite.ActiveLinkColor = global::System.Drawing.Color.FromArgb(255, 128, 0);
			this.lnkWebsite.AutoSize = true;
			this.lnkWebsite.LinkColor = global::System.Drawing.Color.FromArgb(255, 128, 0);
			this.lnkWebsite.Location = new global::System.Drawing.Point(149, 126);
			this.lnkWebsite.Name = "lnkWebsite";
			this.lnkWebsite.Size = new global::System.Drawing.Size(173, 12);
			this.lnkWebsite.TabIndex = 27;
			this.lnkWebsite.TabStop = true;
			this.lnkWebsite.Text = "www.contoso.example/manager";
			this.lnkWebsite.LinkClicked += new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWebsite_LinkClicked);
			this.lblWebsite.AutoSize = true;
			this.lblWebsite.Location = new global::System.Drawing.Point(149, 89);
			this.lblWebsite.Name = "lblWebsite";
			this.lblWebsite.Size = new global::System.Drawing.Size(155, 12);
			this.lblWebsite.TabIndex = 28;
			this.lblWebsite.Text = "服务网站：www.contoso.example";
			this.lblModels.AutoSize = true;
			this.lblModels.Location = new global::System.Drawing.Point(149, 71);
			this.lblModels.Name = "lblModels";
			this.lblModels.Size = new global::System.Drawing.Size(155, 12);
			this.lblModels.TabIndex = 30;
			this.lblModels.Text = "适用型号：188,198,198D,198PLUS";
			this.txtDescription.Location = new global::System.Drawing.Point(146, 145);
			this.txtDescription.Multiline = true;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.ReadOnly = true;
			this.txtDescription.ScrollBars = global::System.Windows.Forms.ScrollBars.Vertical;
			this.txtDescription.Size = new global::System.Drawing.Size(345, 166);
			this.txtDescription.TabIndex = 31;
			this.txtDescription.Text = componentResourceManager.GetString("外协部件：1.HPLC软件，上海析心；");
			this.lblMainProgram.Font = new global::System.Drawing.Font("宋体", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			this.lblMainProgram.Location = new global::System.Drawing.Point(149, 11);
			this.lblMainProgram.Name = "lblMainProgram";
			this.lblMainProgram.Size = new global::System.Drawing.Size(65, 16);
			this.lblMainProgram.TabIndex = 32;
			this.lblMainProgram.Text = "主程序";
			this.lnkEmail.ActiveLinkColor = global::System.Drawing.Color.FromArgb(255, 128, 0);
			this.lnkEmail.AutoSize = true;
			this.lnkEmail.LinkColor = global::System.Drawing.Color.FromArgb(255, 128, 0);
			this.lnkEmail.Location = new global::System.Drawing.Point(186, 107);
			this.lnkEmail.Name = "lnkEmail";
			this.lnkEmail.Size = new global::System.Drawing.Size(137, 12);
			this.lnkEmail.TabIndex = 33;
			this.lnkEmail.TabStop = true;
			this.lnkEmail.Text = "support@contoso.example";
			this.lnkEmail.LinkClicked += new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkEmail_LinkClicked);
			this.lblEmail.AutoSize = true;
			this.lblEmail.Font = new global::System.Drawing.Font("宋体", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			this.lblEmail.Location = new global::System.Drawing.Point(149, 107);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Size = new global::System.Drawing.Size(41, 12);
			this.lblEmail.TabIndex = 34;
			this.lblEmail.Text = "邮箱：";
			this.picLogo.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.picLogo.Image = global::com.YW.Properties.Resources.ITuaDwuQEO();
			this.picLogo.Location = new global::System.Drawing.Point(9, 9);
			this.picLogo.Name = "picLogo";
			this.picLogo.Size = new global::System.Drawing.Size(125, 331);
			this.picLogo.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picLogo.TabIndex = 26;
			this.picLogo.TabStop = false;
			this.btnOK.BackColor = global::System.Drawing.Color.FromArgb(100, 188, 89);
			this.btnOK.FlatAppearance.BorderSize = 0;
			this.btnOK.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			this.btnOK.ForeColor = global::System.Drawing.Color.White;
			this.btnOK.Location = new global::System.Drawing.Point(416, 318);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new global::System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 35;
			this.btnOK.Text = "确定";
			this.btnOK.UseVisualStyleBackColor = false;
			this.btnOK.Click += new global::System.EventHandler(this.btnOK_Click);
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new global::System.Drawing.Size(503, 349);
			base.Controls.Add(this.btnOK);
			base.Controls.Add(this.lnkEmail);
			base.Controls.Add(this.lblEmail);
			base.Controls.Add(this.lblMainProgram);
			base.Controls.Add(this.txtDescription);
			base.Controls.Add(this.lblModels);
			base.Controls.Add(this.lblWebsite);
			base.Controls.Add(this.lnkWebsite);
			base.Controls.Add(this.picLogo);
			base.Controls.Add(this.lblDeviceName);
			base.Controls.Add(this.lblCopyright);
			base.Controls.Add(this.lblVersion);
			base.Controls.Add(this.lblProductName);
			base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("纯净水蒸馏仪");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmAboutNew";
			base.ShowInTaskbar = false;
			base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "关于";
			base.Load += new global::System.EventHandler(this.frmAboutNew_Load);
			((global::System.ComponentModel.ISupportInitialize)this.picLogo).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private global::com.YW.Models.TProject project;

		private global::System.ComponentModel.IContainer components = null;

		private global::System.Windows.Forms.Label lblDeviceName;

		private global::System.Windows.Forms.Label lblCopyright;

		private global::System.Windows.Forms.Label lblVersion;

		private global::System.Windows.Forms.Label lblProductName;

		private global::System.Windows.Forms.PictureBox picLogo;

		private global::System.Windows.Forms.LinkLabel lnkWebsite;

		private global::System.Windows.Forms.Label lblWebsite;

		private global::System.Windows.Forms.Label lblModels;

		private global::System.Windows.Forms.TextBox txtDescription;

		private global::System.Windows.Forms.Label lblMainProgram;

		private global::System.Windows.Forms.LinkLabel lnkEmail;

		private global::System.Windows.Forms.Label lblEmail;

		private global::System.Windows.Forms.Button btnOK;
	}
}
