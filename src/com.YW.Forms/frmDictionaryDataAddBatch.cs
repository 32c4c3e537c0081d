/*
 * Bulk-adds dictionary entries to one dictionary type, taking them from typed, sample or imported
 * text. Callers hand over the project, the user and the type through the setters before showing
 * the form. The type can also be changed through a selection dialog, whose callback rewrites the
 * stored number and name. On OK, each non-blank line is cleaned and kept only if it has exactly
 * two separators. Kept lines are split into number, content and sequence, and any entry whose
 * number is not already stored under the type is added; the dialog then closes with OK.
 */
using com.PelraVo;
using com.PelraVo.Common;
using com.YW.Models;
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace com.YW.Forms
{
	public class frmDictionaryDataAddBatch : Form
	{
		private YWControl.DLenTextBox txtData;

		private GroupBox grpButtons;

		private GroupBox grpMain;

		private Button btnCancel;

		private Button btnOK;

		private Label lblDicType;

		private Label lblData;

		private YWControl.DLenTextBox txtDicTypeName;

		private Label lblFormat;

		private Button btnSample;

		private Button btnImport;

		private Button btnSelectType;

		private Label lblTip;

		private TProject currentProject;

		private TUser currentUser;

		/// <summary>
		/// Type number that every added entry is filed under. OK refuses to run while it is empty,
		/// so SetInfo or a selection must fill it first.
		/// </summary>
		private string dicTypeNo;

		private string dicTypeName;

		private System.ComponentModel.IContainer components;

		public frmDictionaryDataAddBatch()
		{
			currentProject = new TProject();
			currentUser = new TUser();
			dicTypeNo = "";
			dicTypeName = "";
			InitializeComponent();
		}

		public void SetProjectInfo(TProject _tp)
		{
			currentProject = _tp;
		}

		public void SetUserInfo(TUser user)
		{
			currentUser = user;
		}

		/// <summary>
		/// Call this before showing the form: Load copies the name into the read-only type box, and
		/// OK checks and stores the number.
		/// </summary>
		public void SetInfo(string _DicTypeNo, string _DicTypeName)
		{
			dicTypeNo = _DicTypeNo;
			dicTypeName = _DicTypeName;
		}

		private void frmDictionaryDataAddBatch_Load(object sender, EventArgs e)
		{
			Text = TConst.ProgramName + EncodedText.TextTable.Get(41362);
			// Enter inside the multiline data box inserts a new line because that box accepts
			// returns, so Enter only triggers OK from other controls.
			AcceptButton = btnOK;
			CancelButton = btnCancel;
			txtDicTypeName.Text = dicTypeName;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
				if (txtDicTypeName.Text.Trim() == "" || dicTypeNo == "")
				{
					TMsgBox.showMsg(EncodedText.TextTable.Get(41396));
					return;
				}
				if (txtData.Text.Trim() == "")
				{
					TMsgBox.showMsg(EncodedText.TextTable.Get(41420));
					return;
				}
				if (txtData.Lines.Length == 0)
				{
					TMsgBox.showMsg(EncodedText.TextTable.Get(41420));
					return;
				}
				// The first pass drops blank lines, then trims the rest and applies text-table
				// substitutions, so the separator count below sees the normalised text.
				ArrayList arrayList = new ArrayList();
				for (int i = 0; i < txtData.Lines.Length; i++)
				{
					if (txtData.Lines[i].ToString().Trim() != "")
					{
						arrayList.Add(txtData.Lines[i].ToString().Trim().Replace(EncodedText.TextTable.Get(41456), EncodedText.TextTable.Get(2670))
							.Replace(EncodedText.TextTable.Get(41462), ""));
					}
				}
				if (arrayList.Count <= 0)
				{
					TMsgBox.showMsg(EncodedText.TextTable.Get(41420));
					return;
				}
				ArrayList arrayList2 = new ArrayList();
				for (int j = 0; j < arrayList.Count; j++)
				{
					// Only lines with exactly two separators survive this pass. Every other line
					// is dropped silently rather than reported.
					if (TFormUtil.GetStringNumsInZongString(arrayList[j].ToString(), EncodedText.TextTable.Get(2670)) == 2)
					{
						arrayList2.Add(arrayList[j].ToString());
					}
				}
				if (arrayList2.Count <= 0)
				{
					TMsgBox.showMsg(EncodedText.TextTable.Get(41420));
					return;
				}
				TLoadingHelper.ShowLoadingScreen();
				string[,] array = new string[arrayList2.Count, 3];
				for (int k = 0; k < arrayList2.Count; k++)
				{
					// For example, "A01,Red,1" splits into no "A01", content "Red" and seq "1".
					string[] array2 = arrayList2[k].ToString().Split(new char[1]
					{
						','
					});
					array[k, 0] = array2[0];
					array[k, 1] = array2[1];
					array[k, 2] = array2[2];
					TDictionaryData tDictionaryData = new TDictionaryData();
					tDictionaryData.no = TUtil.ReplaceSQLSpecialChar(array[k, 0]);
					tDictionaryData.content = TUtil.ReplaceSQLSpecialChar(array[k, 1]);
					tDictionaryData.seq = TUtil.ReplaceSQLSpecialChar(array[k, 2]);
					tDictionaryData.memo = "";
					tDictionaryData.dictypeno = dicTypeNo;
					// An entry whose number already exists under this type is skipped, not
					// updated.
					if (!TDictionaryDataManage.Exists(tDictionaryData.no, dicTypeNo))
					{
						tDictionaryData.Add();
					}
				}
				TLoadingHelper.CloseForm();
				TMsgBox.showMsg(EncodedText.TextTable.Get(41468));
				base.DialogResult = DialogResult.OK;
				Close();
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = Text,
					Message = ex.Message
				}.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		private void btnSample_Click(object sender, EventArgs e)
		{
			try
			{
				// Asks first because the sample replaces whatever is already in the data box.
				if (TMsgBox.showAskTip(EncodedText.TextTable.Get(41482)) == DialogResult.Yes)
				{
					txtData.Text = EncodedText.TextTable.Get(41532);
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		private void btnImport_Click(object sender, EventArgs e)
		{
			try
			{
				// Single selection only, so just the first returned path is read. A null result
				// leaves the box untouched.
				ArrayList arrayList = TDialog.ShowOpenFileDialogs(TConst.CSVDefaultExt, TConst.CSVFileFilter, multiSelect: false);
				if (arrayList != null)
				{
					string path = arrayList[0].ToString();
					// Reads the whole file with the system default encoding and replaces the box
					// text. The text is parsed only when OK is pressed.
					txtData.Text = File.ReadAllText(path, Encoding.Default);
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		private void OnDictionaryTypeSelected(string value)
		{
			try
			{
				// Expects "number|name". A value with no '|' throws at the second index after
				// dicTypeNo is already set, and the error is then shown and logged.
				string[] array = value.Split('|');
				dicTypeNo = array[0];
				dicTypeName = array[1];
				txtDicTypeName.Text = dicTypeName;
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		private void btnSelectType_Click(object sender, EventArgs e)
		{
			frmDictionaryTypeSelect frmDictionaryTypeSelect2 = new frmDictionaryTypeSelect();
			frmDictionaryTypeSelect2.ShowInTaskbar = false;
			frmDictionaryTypeSelect2.SetProjectInfo(currentProject);
			frmDictionaryTypeSelect2.SetUserInfo(currentUser);
			// The callback runs while the modal dialog is open and updates this form's type
			// number, name and name box.
			frmDictionaryTypeSelect2.TransfEvent += OnDictionaryTypeSelected;
			frmDictionaryTypeSelect2.ShowDialog();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a fixed-size form centred on its parent. The type box is read-only, so the type
		/// can change only through the selection dialog.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmDictionaryDataAddBatch));
			grpButtons = new System.Windows.Forms.GroupBox();
			lblTip = new System.Windows.Forms.Label();
			btnCancel = new System.Windows.Forms.Button();
			btnOK = new System.Windows.Forms.Button();
			grpMain = new System.Windows.Forms.GroupBox();
			btnSelectType = new System.Windows.Forms.Button();
			btnImport = new System.Windows.Forms.Button();
			btnSample = new System.Windows.Forms.Button();
			lblFormat = new System.Windows.Forms.Label();
			lblData = new System.Windows.Forms.Label();
			txtDicTypeName = new YWControl.DLenTextBox();
			lblDicType = new System.Windows.Forms.Label();
			txtData = new YWControl.DLenTextBox();
			grpButtons.SuspendLayout();
			grpMain.SuspendLayout();
			SuspendLayout();
			grpButtons.Controls.Add(lblTip);
			grpButtons.Controls.Add(btnCancel);
			grpButtons.Controls.Add(btnOK);
			grpButtons.Location = new System.Drawing.Point(10, 418);
			grpButtons.Name = EncodedText.TextTable.Get(40866);
			grpButtons.Size = new System.Drawing.Size(613, 43);
			grpButtons.TabIndex = 6;
			grpButtons.TabStop = false;
			lblTip.AutoSize = true;
			lblTip.Font = new System.Drawing.Font(EncodedText.TextTable.Get(1092), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			lblTip.ForeColor = System.Drawing.Color.Red;
			lblTip.Location = new System.Drawing.Point(2, 19);
			lblTip.Name = EncodedText.TextTable.Get(41028);
			lblTip.Size = new System.Drawing.Size(447, 12);
			lblTip.TabIndex = 6;
			lblTip.Text = EncodedText.TextTable.Get(41660);
			btnCancel.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
			btnCancel.FlatAppearance.BorderSize = 0;
			btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnCancel.ForeColor = System.Drawing.Color.White;
			btnCancel.Image = com.YW.Properties.Resources.wOqaKXB3ss();
			btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnCancel.Location = new System.Drawing.Point(537, 14);
			btnCancel.Name = EncodedText.TextTable.Get(41732);
			btnCancel.Size = new System.Drawing.Size(70, 23);
			btnCancel.TabIndex = 5;
			btnCancel.Text = EncodedText.TextTable.Get(41224);
			btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnCancel.UseVisualStyleBackColor = false;
			btnCancel.Click += btnCancel_Click;
			btnOK.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
			btnOK.FlatAppearance.BorderSize = 0;
			btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnOK.ForeColor = System.Drawing.Color.White;
			btnOK.Image = com.YW.Properties.Resources.FNja2WAKP9();
			btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnOK.Location = new System.Drawing.Point(461, 14);
			btnOK.Name = EncodedText.TextTable.Get(41754);
			btnOK.Size = new System.Drawing.Size(70, 23);
			btnOK.TabIndex = 4;
			btnOK.Text = EncodedText.TextTable.Get(41254);
			btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnOK.UseVisualStyleBackColor = false;
			btnOK.Click += btnOK_Click;
			grpMain.Controls.Add(btnSelectType);
			grpMain.Controls.Add(btnImport);
			grpMain.Controls.Add(btnSample);
			grpMain.Controls.Add(lblFormat);
			grpMain.Controls.Add(lblData);
			grpMain.Controls.Add(txtDicTypeName);
			grpMain.Controls.Add(lblDicType);
			grpMain.Controls.Add(txtData);
			grpMain.Location = new System.Drawing.Point(10, 1);
			grpMain.Name = EncodedText.TextTable.Get(41184);
			grpMain.Size = new System.Drawing.Size(613, 416);
			grpMain.TabIndex = 7;
			grpMain.TabStop = false;
			btnSelectType.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
			btnSelectType.FlatAppearance.BorderSize = 0;
			btnSelectType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnSelectType.ForeColor = System.Drawing.Color.White;
			btnSelectType.Location = new System.Drawing.Point(280, 13);
			btnSelectType.Name = EncodedText.TextTable.Get(40908);
			btnSelectType.Size = new System.Drawing.Size(75, 23);
			btnSelectType.TabIndex = 9;
			btnSelectType.Text = EncodedText.TextTable.Get(40930);
			btnSelectType.UseVisualStyleBackColor = false;
			btnSelectType.Click += btnSelectType_Click;
			btnImport.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
			btnImport.FlatAppearance.BorderSize = 0;
			btnImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnImport.ForeColor = System.Drawing.Color.White;
			btnImport.Image = com.YW.Properties.Resources.Usra6CgPu3();
			btnImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnImport.Location = new System.Drawing.Point(358, 13);
			btnImport.Name = EncodedText.TextTable.Get(41768);
			btnImport.Size = new System.Drawing.Size(115, 23);
			btnImport.TabIndex = 0;
			btnImport.Text = EncodedText.TextTable.Get(41806);
			btnImport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnImport.UseVisualStyleBackColor = false;
			btnImport.Click += btnImport_Click;
			btnSample.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
			btnSample.FlatAppearance.BorderSize = 0;
			btnSample.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnSample.ForeColor = System.Drawing.Color.White;
			btnSample.Location = new System.Drawing.Point(507, 387);
			btnSample.Name = EncodedText.TextTable.Get(41824);
			btnSample.Size = new System.Drawing.Size(100, 23);
			btnSample.TabIndex = 2;
			btnSample.Text = EncodedText.TextTable.Get(41848);
			btnSample.UseVisualStyleBackColor = false;
			btnSample.Click += btnSample_Click;
			lblFormat.AutoSize = true;
			lblFormat.Location = new System.Drawing.Point(73, 392);
			lblFormat.Name = EncodedText.TextTable.Get(41080);
			lblFormat.Size = new System.Drawing.Size(431, 12);
			lblFormat.TabIndex = 8;
			lblFormat.Text = EncodedText.TextTable.Get(41864);
			lblData.AutoSize = true;
			lblData.Location = new System.Drawing.Point(7, 44);
			lblData.Name = EncodedText.TextTable.Get(41128);
			lblData.Size = new System.Drawing.Size(65, 12);
			lblData.TabIndex = 7;
			lblData.Text = EncodedText.TextTable.Get(41942);
			txtDicTypeName.BorderColor = System.Drawing.Color.Black;
			txtDicTypeName.Location = new System.Drawing.Point(75, 14);
			txtDicTypeName.Name = EncodedText.TextTable.Get(41956);
			txtDicTypeName.ReadOnly = true;
			txtDicTypeName.Size = new System.Drawing.Size(199, 21);
			txtDicTypeName.TabIndex = 6;
			lblDicType.AutoSize = true;
			lblDicType.Location = new System.Drawing.Point(8, 19);
			lblDicType.Name = EncodedText.TextTable.Get(41158);
			lblDicType.Size = new System.Drawing.Size(65, 12);
			lblDicType.TabIndex = 5;
			lblDicType.Text = EncodedText.TextTable.Get(41096);
			txtData.AcceptsReturn = true;
			txtData.AcceptsTab = true;
			txtData.BorderColor = System.Drawing.Color.Black;
			txtData.Location = new System.Drawing.Point(75, 41);
			txtData.Multiline = true;
			txtData.Name = EncodedText.TextTable.Get(41980);
			txtData.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			txtData.Size = new System.Drawing.Size(532, 342);
			txtData.TabIndex = 1;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(635, 469);
			Controls.Add(grpMain);
			Controls.Add(grpButtons);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			Icon = (System.Drawing.Icon)componentResourceManager.GetObject(EncodedText.TextTable.Get(41266));
			MaximizeBox = false;
			MinimizeBox = false;
			Name = EncodedText.TextTable.Get(42004);
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = EncodedText.TextTable.Get(42058);
			Load += frmDictionaryDataAddBatch_Load;
			grpButtons.ResumeLayout(false);
			grpButtons.PerformLayout();
			grpMain.ResumeLayout(false);
			grpMain.PerformLayout();
			ResumeLayout(false);
		}
	}
}
