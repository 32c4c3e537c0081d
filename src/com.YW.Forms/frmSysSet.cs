/*
 * Loads the program's display and behaviour preferences into a settings form, lets the user edit
 * them, and writes them back. Each colour setting is a pair of controls: a read-only text box
 * whose Text holds the colour as a decimal ARGB integer, and the same box's BackColor, which shows
 * that colour as a swatch. The Set buttons fill a pair from a colour dialog, and the Reset buttons
 * fill it from fixed defaults. frmSysSet_Load fills every pair and checkbox from the object
 * returned by TConfigFile.Instance. btnSave_Click copies the Text values and checkbox states back
 * into that object and calls its Save. btnApplySkin_Click rewrites most pairs for a light or dark
 * preset and then runs the same save path.
 */
using com.PelraVo.Common;
using com.PelraVo.Security;
using com.YW.Models;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace com.YW.Forms
{
    public partial class frmSysSet : Form
    {
        /// <summary>
        /// Adds the 0x02000000 extended style, WS_EX_COMPOSITED in Win32, so Windows paints the
        /// form and all its child controls double-buffered in one pass. This reduces flicker while
        /// the many group boxes and swatch text boxes are redrawn.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// Starts as an empty TProject from the constructor. SetProjectInfo can replace it with a
        /// caller's instance.
        /// </summary>
        TProject tProject;
        /// <summary>
        /// The settings object that the form reads in frmSysSet_Load and writes in btnSave_Click
        /// before calling config.Save().
        /// </summary>
        TConfigFile config;
        /// <summary>
        /// InitializeComponent must run first because it creates every control, including the
        /// NumericUpDown limits of 1 to 260 that frmSysSet_Load depends on.
        /// </summary>
        public frmSysSet()
        {
            InitializeComponent();
            tProject = new TProject();
            config = TConfigFile.Instance;
        }

        /// <summary>
        /// Replaces the project object held by the form with the one the caller passes in.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            tProject = _tp;
        }

        /// <summary>
        /// Runs once when the form is shown. It sets the title, the Enter and Escape buttons and
        /// the skin preset, then copies every stored setting into its control. All of this sits
        /// inside one try block, so one bad value stops the controls after it from being filled.
        /// </summary>
        private void frmSysSet_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + "[系统设置]";
                this.AcceptButton = btnSave;
                this.CancelButton = btnClose;
                // Index 0 is the first item in the designer list, the light preset, so
                // btnApplySkin_Click has a valid selection even if the user never opens the list.
                cmbSkin.SelectedIndex = 0;
                // NumericUpDown.Value throws ArgumentOutOfRangeException for values outside the
                // designer range of 1 to 260. This inner try keeps a bad stored page size from
                // aborting the whole load.
                try
                {
                    nudManagePageSize.Value = config.ManagePageSize;//管控视图每页大行
                    nudGoodsPageSize.Value = config.GoodsPageSize;//商品视图每页大行
                }
                catch (Exception)
                {
                    // Both page sizes fall back to 15 even if only one was out of range. For
                    // example, a stored ManagePageSize of 15 and a GoodsPageSize of 300 end with
                    // both set to 15.
                    nudManagePageSize.Value = 15;
                    nudGoodsPageSize.Value = 15;
                }
                // Each colour is stored as the decimal string of a signed ARGB integer. For
                // example, "-1" parses to -1 and Color.FromArgb(-1) is opaque white. A stored
                // value that is not an integer makes int.Parse throw, which jumps to the outer
                // catch.
                tbGridHoverColor.Text = config.GirdHoverColor;
                tbGridHoverColor.BackColor = Color.FromArgb(int.Parse(config.GirdHoverColor));
                tbButtonBackColor.BackColor = Color.FromArgb(int.Parse(config.ButtonBackColor));
                tbButtonBackColor.Text = config.ButtonBackColor;
                tbButtonForeColor.BackColor = Color.FromArgb(int.Parse(config.ButtonForeColor));
                tbButtonForeColor.Text = config.ButtonForeColor;
                tbBGColor.BackColor = Color.FromArgb(int.Parse(config.BGColor));
                tbBGColor.Text = config.BGColor;
                tbBGColorT.Text = config.BGColorT;
                tbBGColorT.BackColor = Color.FromArgb(int.Parse(config.BGColorT));
                tbBGColorSelected.Text = config.BGColorSelected;
                tbBGColorSelected.BackColor = Color.FromArgb(int.Parse(config.BGColorSelected));
                tbFColor.Text = config.FColor;
                tbFColor.BackColor = Color.FromArgb(int.Parse(config.FColor));
                tbFSelectedColor.Text = config.FSelectedColor;
                tbFSelectedColor.BackColor = Color.FromArgb(int.Parse(config.FSelectedColor));
                tbNavSelectedForeColor.Text = config.NavSelectedForeColor;
                tbNavSelectedForeColor.BackColor = Color.FromArgb(int.Parse(config.NavSelectedForeColor));
                tbTipMsgColor.Text = config.TipMsgColor;
                tbTipMsgColor.BackColor = Color.FromArgb(int.Parse(config.TipMsgColor));
                tbNavBackColor.Text = config.NavBackColor;
                tbNavBackColor.BackColor = Color.FromArgb(int.Parse(config.NavBackColor));
                tbNavSelectedBackColor.Text = config.NavSelectedBackColor;
                tbNavSelectedBackColor.BackColor = Color.FromArgb(int.Parse(config.NavSelectedBackColor));
                tbNavForeColor.Text = config.NavForeColor;
                tbNavForeColor.BackColor = Color.FromArgb(int.Parse(config.NavForeColor));
                // Unlike the other yes/no flags, this one is stored encrypted. It is decrypted
                // with TDes first, and only the exact plain value "是" checks the box.
                string tmp = TDes.DecryptString(config.SmallReport, "");//小小票打印设置
                if (tmp == "是")
                {
                    chkSmallReport.Checked = true;
                }
                else
                {
                    chkSmallReport.Checked = false;
                }
                string HomePage = TDes.DecryptString(config.HomePage, "");//主页默认加载哪个视图
                // This flag and the ones below are stored as plain strings. Only the exact value
                // "是" counts as checked, so an empty or unknown value leaves the box unchecked.
                if (config.IL == "是")
                {
                    chkIL.Checked = true;
                }
                else
                {
                    chkIL.Checked = false;
                }
                if (config.isLoadData == "是")
                {
                    chkLoadData.Checked = true;
                }
                else
                {
                    chkLoadData.Checked = false;
                }
                // isOpen, isBorderNone and DarkMode are read as booleans and assigned directly,
                // with no string comparison.
                chkIsOpen.Checked = config.isOpen;
                if (config.isLoadSupplyCustomerData == "是")
                {
                    chkLoadSupplyCustomerData.Checked = true;
                }
                else
                {
                    chkLoadSupplyCustomerData.Checked = false;
                }
                tbHomeBgColor.Text = config.HomeBgColor;
                tbHomeBgColor.BackColor = Color.FromArgb(int.Parse(config.HomeBgColor));
                tbHomeForeColor.Text = config.HomeForeColor;
                tbHomeForeColor.BackColor = Color.FromArgb(int.Parse(config.HomeForeColor));
                //表格
                tbGridColor.Text = config.GridColor;
                tbGridColor.BackColor = Color.FromArgb(int.Parse(config.GridColor));
                tbGridBGColor.Text = config.GridBGColor;
                tbGridBGColor.BackColor = Color.FromArgb(int.Parse(config.GridBGColor));
                tbGridFColor.Text = config.GridFColor;
                tbGridFColor.BackColor = Color.FromArgb(int.Parse(config.GridFColor));
                tbGridHeaderBGColor.Text = config.GridHeaderBGColor;
                tbGridHeaderBGColor.BackColor = Color.FromArgb(int.Parse(config.GridHeaderBGColor));
                tbGridHeaderFColor.Text = config.GridHeaderFColor;
                tbGridHeaderFColor.BackColor = Color.FromArgb(int.Parse(config.GridHeaderFColor));
                tbInputBgColor.Text = config.InputBgColor;
                tbInputBgColor.BackColor = Color.FromArgb(int.Parse(config.InputBgColor));
                chkBorderNone.Checked = config.isBorderNone;

                chkDarkMode.Checked = config.DarkMode;
                if (config.isDisplayName == "是")
                {
                    chkDisplayName.Checked = true;
                }
                else
                {
                    chkDisplayName.Checked = false;
                }
            }
            catch (Exception ex)
            {
                // Shows and logs the message with this form's title as the page name. The form
                // stays open, and any control not reached before the failure keeps its designer
                // default, for example a white swatch with empty text.
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }

        /// <summary>
        /// Resets to 30 rows. The value only reaches the settings object when btnSave_Click runs.
        /// </summary>
        private void btnResetManagePageSize_Click(object sender, EventArgs e)
        {
            nudManagePageSize.Value = 30;
        }

        /// <summary>
        /// Resets the goods page size to 30. Like the other resets, this changes only the control,
        /// not the stored setting.
        /// </summary>
        private void btnResetGoodsPageSize_Click(object sender, EventArgs e)
        {
            nudGoodsPageSize.Value = 30;
        }

        /// <summary>
        /// Reset handlers set both halves of a pair together. The Text half is the value that
        /// btnSave_Click saves, and the BackColor half is only the preview.
        /// </summary>
        private void btnResetBGColor_Click(object sender, EventArgs e)
        {
            tbBGColor.BackColor = TConst.BrightModebgColor;
            tbBGColor.Text = TConst.BrightModebgColor.ToArgb().ToString();
        }

        private void btnResetBGColorT_Click(object sender, EventArgs e)
        {
            tbBGColorT.Text = TConst.BrightModebgColorT.ToArgb().ToString();
            tbBGColorT.BackColor = TConst.BrightModebgColorT;
        }

        private void btnResetBGColorSelected_Click(object sender, EventArgs e)
        {
            tbBGColorSelected.Text = TConst.BrightModebgColorSelected.ToArgb().ToString();
            tbBGColorSelected.BackColor = TConst.BrightModebgColorSelected;
        }

        private void btnResetFColor_Click(object sender, EventArgs e)
        {
            tbFColor.Text = TConst.BrightModefColor.ToArgb().ToString();
            tbFColor.BackColor = TConst.BrightModefColor;
        }

        private void btnResetNavBackColor_Click(object sender, EventArgs e)
        {
            tbNavBackColor.Text = TConst.BrightModeNavMenubgColor.ToArgb().ToString();
            tbNavBackColor.BackColor = TConst.BrightModeNavMenubgColor;
        }

        /// <summary>
        /// Opens the colour dialog seeded with the current swatch colour, then stores the returned
        /// colour in the swatch and as its ToArgb decimal string, the same format frmSysSet_Load
        /// parses.
        /// </summary>
        private void btnSetBGColor_Click(object sender, EventArgs e)
        {
            Color clr = TDialog.showColorDialog(tbBGColor.BackColor);
            tbBGColor.BackColor = clr;
            tbBGColor.Text = clr.ToArgb().ToString();
        }

        private void btnSetBGColorT_Click(object sender, EventArgs e)
        {
            Color clr = TDialog.showColorDialog(tbBGColorT.BackColor);
            tbBGColorT.BackColor = clr;
            tbBGColorT.Text = clr.ToArgb().ToString();
        }

        private void btnSetBGColorSelected_Click(object sender, EventArgs e)
        {
            Color clr = TDialog.showColorDialog(tbBGColorSelected.BackColor);
            tbBGColorSelected.BackColor = clr;
            tbBGColorSelected.Text = clr.ToArgb().ToString();
        }

        private void btnSetNavBackColor_Click(object sender, EventArgs e)
        {
            Color clr = TDialog.showColorDialog(tbNavBackColor.BackColor);
            tbNavBackColor.BackColor = clr;
            tbNavBackColor.Text = clr.ToArgb().ToString();
        }

        private void btnSetFColor_Click(object sender, EventArgs e)
        {
            Color clr = TDialog.showColorDialog(tbFColor.BackColor);
            tbFColor.BackColor = clr;
            tbFColor.Text = clr.ToArgb().ToString();
        }
        /// <summary>
        /// Closes without saving. Any edits made in the controls are discarded, because only
        /// btnSave_Click writes to config.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Copies every control into the settings object and then persists it. If anything throws,
        /// the object may already hold some of the new values even though Save was not reached.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Colours are saved from the Text values, not from BackColor. Any code that
                // changes only a swatch's BackColor would therefore not be saved.
                config.BGColor = tbBGColor.Text;
                config.BGColorT = tbBGColorT.Text;
                config.FColor = tbFColor.Text;
                config.BGColorSelected = tbBGColorSelected.Text;
                config.FSelectedColor = tbFSelectedColor.Text;
                config.HomeBgColor = tbHomeBgColor.Text;
                config.HomeForeColor = tbHomeForeColor.Text;

                // nudGoodsPageSize.Value is a decimal with no fraction, so for example 30 becomes
                // "30" and then the integer 30.
                config.GoodsPageSize = int.Parse(nudGoodsPageSize.Value.ToString());
                config.ManagePageSize = int.Parse(nudManagePageSize.Value.ToString());
                config.GirdHoverColor = tbGridHoverColor.Text;
                config.NavBackColor = tbNavBackColor.Text;
                config.NavSelectedBackColor = tbNavSelectedBackColor.Text;
                config.NavForeColor = tbNavForeColor.Text;
                config.NavSelectedForeColor = tbNavSelectedForeColor.Text;
                config.TipMsgColor = tbTipMsgColor.Text;
                // tmp is reused for each yes/no flag below and reassigned before each config
                // write.
                string tmp = "";
                if (chkSmallReport.Checked)
                {
                    // The small-receipt flag is encrypted on save, matching the decryption in
                    // frmSysSet_Load. The other flags are saved as plain "是" or "否".
                    tmp = TDes.EncryptString("是", "");
                }
                else
                {
                    tmp = TDes.EncryptString("否", "");
                }
                config.SmallReport = tmp;
                if (chkIL.Checked)
                {
                    tmp = "是";
                }
                else
                {
                    tmp = "否";
                }
                tmp = "否";
                config.IL = tmp;
                // A checked box is saved as "是" and an unchecked one as "否". frmSysSet_Load treats
                // only "是" as checked.
                if (chkLoadData.Checked)
                {
                    tmp = "是";
                }
                else
                {
                    tmp = "否";
                }
                config.isLoadData = tmp;

                if (chkLoadSupplyCustomerData.Checked)
                {
                    tmp = "是";
                }
                else
                {
                    tmp = "否";
                }
                config.isLoadSupplyCustomerData = tmp;
                // isOpen is a boolean setting, so the checkbox state maps directly to true or
                // false.
                if (chkIsOpen.Checked)
                {
                    config.isOpen = true;
                }
                else
                {
                    config.isOpen = false;
                }
                //按钮
                config.ButtonBackColor = tbButtonBackColor.Text;
                config.ButtonForeColor = tbButtonForeColor.Text;
                //表格
                config.GridColor = tbGridColor.Text;
                config.GridBGColor = tbGridBGColor.Text;
                config.GridFColor = tbGridFColor.Text;
                config.GridHeaderBGColor = tbGridHeaderBGColor.Text;
                config.GridHeaderFColor = tbGridHeaderFColor.Text;
                config.isBorderNone = chkBorderNone.Checked;
                config.InputBgColor = tbInputBgColor.Text;
                config.DarkMode = chkDarkMode.Checked;
                if (chkDisplayName.Checked)
                {
                    config.isDisplayName = "是";
                }
                else
                {
                    config.isDisplayName = "否";
                }
                // The form closes only after Save returns, so a failure in Save leaves the form
                // open in the catch below.
                config.Save();
                TMsgBox.showMsg("用户首选项保存成功，系统操作页面需重新登录后才会生效！");
                this.Close();
            }
            catch (Exception ex)
            {
                // The form stays open so the user can retry. The error is shown and written to the
                // log file under this form's title.
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }

        private void btnResetFSelectedColor_Click(object sender, EventArgs e)
        {
            tbFSelectedColor.Text = TConst.BrightModefColor.ToArgb().ToString();
            tbFSelectedColor.BackColor = TConst.BrightModefColor;
        }

        private void btnSetFSelectedColor_Click(object sender, EventArgs e)
        {
            Color clr = TDialog.showColorDialog(tbFSelectedColor.BackColor);
            tbFSelectedColor.BackColor = clr;
            tbFSelectedColor.Text = clr.ToArgb().ToString();
        }

        private void btnResetNavSelectedBackColor_Click(object sender, EventArgs e)
        {
            tbNavSelectedBackColor.BackColor = TConst.BrightModeNavMenuSelectedColor;
            tbNavSelectedBackColor.Text = TConst.BrightModeNavMenuSelectedColor.ToArgb().ToString();
        }

        private void btnResetNavForeColor_Click(object sender, EventArgs e)
        {
            tbNavForeColor.BackColor = TConst.BrightModeNavMenuForeColor;
            tbNavForeColor.Text = TConst.BrightModeNavMenuForeColor.ToArgb().ToString();
        }

        /// <summary>
        /// Besides the colour pair, this also sets the text in the box to white, which is drawn
        /// over the reset background.
        /// </summary>
        private void btnResetNavSelectedForeColor_Click(object sender, EventArgs e)
        {
            tbNavSelectedForeColor.Text = TConst.BrightModeNavSelectedForeColor.ToArgb().ToString();
            tbNavSelectedForeColor.BackColor = TConst.BrightModeNavSelectedForeColor;
            tbNavSelectedForeColor.ForeColor = Color.White;
        }

        private void btnSetNavSelectedBackColor_Click(object sender, EventArgs e)
        {
            Color clr = TDialog.showColorDialog(tbNavSelectedBackColor.BackColor);
            tbNavSelectedBackColor.BackColor = clr;
            tbNavSelectedBackColor.Text = clr.ToArgb().ToString();
        }

        private void btnSetNavForeColor_Click(object sender, EventArgs e)
        {
            Color clr = TDialog.showColorDialog(tbNavForeColor.BackColor);
            tbNavForeColor.BackColor = clr;
            tbNavForeColor.Text = clr.ToArgb().ToString();
        }

        private void btnSetNavSelectedForeColor_Click(object sender, EventArgs e)
        {
            Color clr = TDialog.showColorDialog(tbNavSelectedForeColor.BackColor);
            tbNavSelectedForeColor.BackColor = clr;
            tbNavSelectedForeColor.Text = clr.ToArgb().ToString();
        }

        private void gbNavMenu_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks for confirmation first, and any answer other than Yes returns without changing
        /// anything. Exceptions from the system date-format call are shown and logged the same way
        /// as elsewhere in the form.
        /// </summary>
        private void btnSetDateFormat_Click(object sender, EventArgs e)
        {
            try
            {
                if (TMsgBox.showAskTip("此功能调整操作系统的日期格式，调整后保证在本软件中正常运行！是否要继续？") != DialogResult.Yes)
                {
                    return;
                }
                // The change is made to the operating system's date format through
                // TSystemDateFormatSet, not to any setting in config.
                TSystemDateFormatSet.SetDateTimeFormat("", "");
                TMsgBox.showMsg("系统的日期格式已经调整！");
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName);
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }

        /// <summary>
        /// Same dialog flow as the other Set handlers, for the toolbar background colour.
        /// </summary>
        private void btnSetTipMsgColor_Click(object sender, EventArgs e)
        {
            Color clr = TDialog.showColorDialog(tbTipMsgColor.BackColor);
            tbTipMsgColor.BackColor = clr;
            tbTipMsgColor.Text = clr.ToArgb().ToString();
        }

        /// <summary>
        /// The default comes from TConst.TipMsgColor. btnApplySkin_Click does not touch this pair
        /// in either preset.
        /// </summary>
        private void btnResetTipMsgColor_Click(object sender, EventArgs e)
        {
            tbTipMsgColor.Text = TConst.TipMsgColor.ToArgb().ToString();
            tbTipMsgColor.BackColor = TConst.TipMsgColor;
        }

        /// <summary>
        /// For button and grid swatches, the Set handlers also make the box text white after
        /// picking a colour.
        /// </summary>
        private void btnSetButtonBackColor_Click(object sender, EventArgs e)
        {
            Color clr = TDialog.showColorDialog(tbButtonBackColor.BackColor);
            tbButtonBackColor.BackColor = clr;
            tbButtonBackColor.ForeColor = Color.White;
            tbButtonBackColor.Text = clr.ToArgb().ToString();
        }

        private void btnSetButtonForeColor_Click(object sender, EventArgs e)
        {
            Color clr = TDialog.showColorDialog(tbButtonForeColor.BackColor);
            tbButtonForeColor.BackColor = clr;
            tbButtonForeColor.ForeColor = Color.White;
            tbButtonForeColor.Text = clr.ToArgb().ToString();


        }

        private void btnResetButtonBackColor_Click(object sender, EventArgs e)
        {
            tbButtonBackColor.BackColor = TConst.BrightModeButtonBackColor;
            tbButtonBackColor.ForeColor = Color.White;
            tbButtonBackColor.Text = TConst.BrightModeButtonBackColor.ToArgb().ToString();
        }

        private void btnResetButtonForeColor_Click(object sender, EventArgs e)
        {
            tbButtonForeColor.BackColor = TConst.BrightModeButtonForeColor;
            tbButtonForeColor.ForeColor = Color.White;
            tbButtonForeColor.Text = TConst.BrightModeButtonForeColor.ToArgb().ToString();
        }

        private void btnSetHomeBgColor_Click(object sender, EventArgs e)
        {
            Color clr = TDialog.showColorDialog(tbHomeBgColor.BackColor);
            tbHomeBgColor.BackColor = clr;
            tbHomeBgColor.ForeColor = Color.White;
            tbHomeBgColor.Text = clr.ToArgb().ToString();
        }

        /// <summary>
        /// The home background resets to white and the home foreground below resets to black. These
        /// match the values the light preset writes.
        /// </summary>
        private void btnResetHomeBgColor_Click(object sender, EventArgs e)
        {
            tbHomeBgColor.BackColor = Color.White;
            tbHomeBgColor.Text = Color.White.ToArgb().ToString();
        }

        private void btnSetHomeForeColor_Click(object sender, EventArgs e)
        {
            Color clr = TDialog.showColorDialog(tbHomeForeColor.BackColor);
            tbHomeForeColor.BackColor = clr;
            tbHomeForeColor.ForeColor = Color.White;
            tbHomeForeColor.Text = clr.ToArgb().ToString();
        }

        private void btnResetHomeForeColor_Click(object sender, EventArgs e)
        {
            tbHomeForeColor.BackColor = Color.Black;
            tbHomeForeColor.Text = Color.Black.ToArgb().ToString();
        }

        /// <summary>
        /// SystemColors.ControlDark follows the current Windows colour scheme, so the saved integer
        /// depends on the machine where the button was pressed.
        /// </summary>
        private void btnResetGridColor_Click(object sender, EventArgs e)
        {
            tbGridColor.BackColor = SystemColors.ControlDark;
            tbGridColor.Text = SystemColors.ControlDark.ToArgb().ToString();
        }

        private void btnSetGridColor_Click(object sender, EventArgs e)
        {
            Color clr = TDialog.showColorDialog(tbGridColor.BackColor);
            tbGridColor.BackColor = clr;
            tbGridColor.ForeColor = Color.White;
            tbGridColor.Text = clr.ToArgb().ToString();
        }

        private void btnResetGridBGColor_Click(object sender, EventArgs e)
        {
            tbGridBGColor.BackColor = Color.White;
            tbGridBGColor.Text = Color.White.ToArgb().ToString();
        }

        private void btnSetGridBGColor_Click(object sender, EventArgs e)
        {
            Color clr = TDialog.showColorDialog(tbGridBGColor.BackColor);
            tbGridBGColor.BackColor = clr;
            tbGridBGColor.ForeColor = Color.White;
            tbGridBGColor.Text = clr.ToArgb().ToString();
        }

        private void btnResetGridHeaderBGColor_Click(object sender, EventArgs e)
        {
            tbGridHeaderBGColor.BackColor = Color.White;
            tbGridHeaderBGColor.Text = Color.White.ToArgb().ToString();
        }

        private void btnSetGridHeaderBGColor_Click(object sender, EventArgs e)
        {
            Color clr = TDialog.showColorDialog(tbGridHeaderBGColor.BackColor);
            tbGridHeaderBGColor.BackColor = clr;
            tbGridHeaderBGColor.ForeColor = Color.White;
            tbGridHeaderBGColor.Text = clr.ToArgb().ToString();
        }

        private void btnResetGridFColor_Click(object sender, EventArgs e)
        {
            tbGridFColor.BackColor = Color.Black;
            tbGridFColor.Text = Color.Black.ToArgb().ToString();
        }

        private void btnResetGridHeaderFColor_Click(object sender, EventArgs e)
        {
            tbGridHeaderFColor.BackColor = Color.Black;
            tbGridHeaderFColor.Text = Color.Black.ToArgb().ToString();
        }

        private void btnSetGridFColor_Click(object sender, EventArgs e)
        {
            Color clr = TDialog.showColorDialog(tbGridFColor.BackColor);
            tbGridFColor.BackColor = clr;
            tbGridFColor.ForeColor = Color.White;
            tbGridFColor.Text = clr.ToArgb().ToString();
        }

        private void btnSetGridHeaderFColor_Click(object sender, EventArgs e)
        {
            Color clr = TDialog.showColorDialog(tbGridHeaderFColor.BackColor);
            tbGridHeaderFColor.BackColor = clr;
            tbGridHeaderFColor.ForeColor = Color.White;
            tbGridHeaderFColor.Text = clr.ToArgb().ToString();
        }

        /// <summary>
        /// Overwrites the stored colours with a preset and saves immediately, after the user
        /// confirms. Only the Text values are changed, because btnSave_Click reads only Text, so
        /// the swatch backgrounds keep their old colours until the form is reopened. The hover and
        /// toolbar colours are left as they are.
        /// </summary>
        private void btnApplySkin_Click(object sender, EventArgs e)
        {
            if (TMsgBox.showAskTip("此操作将恢复颜色的默认设置，是否要继续？") != DialogResult.Yes)
            {
                return;
            }
            // The light preset takes most values from TConst bright-mode constants and a few from
            // fixed colours. It also clears the no-border and dark-mode boxes.
            if (cmbSkin.SelectedIndex == 0)
            {
                tbNavBackColor.Text = TConst.BrightModeNavMenubgColor.ToArgb().ToString();
                tbNavForeColor.Text = TConst.BrightModeNavMenuForeColor.ToArgb().ToString();
                tbNavSelectedBackColor.Text = TConst.BrightModeNavMenuSelectedColor.ToArgb().ToString();
                tbNavSelectedForeColor.Text = TConst.BrightModeNavSelectedForeColor.ToArgb().ToString();
                tbHomeBgColor.Text = Color.White.ToArgb().ToString();
                tbHomeForeColor.Text = Color.Black.ToArgb().ToString();

                tbButtonBackColor.Text = TConst.BrightModeButtonBackColor.ToArgb().ToString();
                tbButtonForeColor.Text = TConst.BrightModeButtonForeColor.ToArgb().ToString();

                tbBGColor.Text = TConst.BrightModebgColor.ToArgb().ToString();
                tbBGColorT.Text = TConst.BrightModebgColorT.ToArgb().ToString();
                tbFColor.Text = TConst.BrightModefColor.ToArgb().ToString();
                tbBGColorSelected.Text = TConst.BrightModebgColorSelected.ToArgb().ToString();
                tbFSelectedColor.Text = TConst.BrightModefColor.ToArgb().ToString();

                tbGridColor.Text = SystemColors.ControlDark.ToArgb().ToString();
                tbGridBGColor.Text = Color.White.ToArgb().ToString();
                tbGridFColor.Text = Color.Black.ToArgb().ToString();
                tbGridHeaderBGColor.Text = Color.White.ToArgb().ToString();
                tbGridHeaderFColor.Text = Color.Black.ToArgb().ToString();
                // An RGB colour with no alpha argument is opaque. For example, (244, 244, 244)
                // saves as -723724.
                tbInputBgColor.Text = Color.FromArgb(244, 244, 244).ToArgb().ToString();
                chkBorderNone.Checked = false;
                chkDarkMode.Checked = false;
            }
            else if (cmbSkin.SelectedIndex == 1)
            {
                // The dark preset uses fixed opaque RGB values. For example, (38, 38, 38) becomes
                // 0xFF262626, which is saved as -14277082. It also checks the no-border and
                // dark-mode boxes.
                tbNavBackColor.Text = Color.FromArgb(38, 38, 38).ToArgb().ToString();
                tbNavForeColor.Text = Color.FromArgb(216, 216, 216).ToArgb().ToString();
                tbNavSelectedBackColor.Text = Color.FromArgb(68, 68, 68).ToArgb().ToString();
                tbNavSelectedForeColor.Text = Color.FromArgb(255, 128, 40).ToArgb().ToString();
                tbHomeBgColor.Text = Color.FromArgb(26, 26, 26).ToArgb().ToString();
                tbHomeForeColor.Text = Color.FromArgb(216, 216, 216).ToArgb().ToString();
                // Reads the text set three lines above, so the input background gets the same
                // value as the selected navigation background, (68, 68, 68). Moving this line
                // above that assignment would copy the old value instead.
                tbInputBgColor.Text = tbNavSelectedBackColor.Text;

                tbButtonBackColor.Text = Color.FromArgb(51, 51, 51).ToArgb().ToString();
                tbButtonForeColor.Text = Color.FromArgb(216, 216, 216).ToArgb().ToString();

                tbBGColor.Text = Color.FromArgb(28, 30, 33).ToArgb().ToString();
                tbBGColorT.Text = Color.FromArgb(38, 38, 38).ToArgb().ToString();
                tbFColor.Text = Color.FromArgb(216, 216, 216).ToArgb().ToString();
                tbBGColorSelected.Text = Color.FromArgb(89, 89, 89).ToArgb().ToString();
                tbFSelectedColor.Text = Color.FromArgb(216, 216, 216).ToArgb().ToString();

                tbGridColor.Text = Color.FromArgb(24, 25, 26).ToArgb().ToString();
                tbGridBGColor.Text = Color.FromArgb(38, 38, 38).ToArgb().ToString();
                tbGridFColor.Text = Color.FromArgb(255, 255, 255).ToArgb().ToString();
                tbGridHeaderBGColor.Text = Color.FromArgb(28, 30, 33).ToArgb().ToString();
                tbGridHeaderFColor.Text = Color.FromArgb(255, 255, 255).ToArgb().ToString();
                chkBorderNone.Checked = true;
                chkDarkMode.Checked = true;
            }
            // Reuses the save handler, which writes config, shows the success message and closes
            // the form. If that save throws, the form stays open with the preset values in the
            // text boxes.
            btnSave_Click(sender, e);
        }

        /// <summary>
        /// Resets the input background to white, which is not the (244, 244, 244) value the light
        /// preset writes.
        /// </summary>
        private void btnResetInputBgColor_Click(object sender, EventArgs e)
        {
            tbInputBgColor.BackColor = Color.White;
            tbInputBgColor.Text = Color.White.ToArgb().ToString();
        }

        private void btnSetInputBgColor_Click(object sender, EventArgs e)
        {
            Color clr = TDialog.showColorDialog(tbInputBgColor.BackColor);
            tbInputBgColor.BackColor = clr;
            tbInputBgColor.ForeColor = Color.White;
            tbInputBgColor.Text = clr.ToArgb().ToString();
        }

        /// <summary>
        /// Resets the hover colour to opaque grey (207, 207, 207), stored as -3158065.
        /// </summary>
        private void btnResetGridHoverColor_Click(object sender, EventArgs e)
        {
            tbGridHoverColor.BackColor = Color.FromArgb(207, 207, 207);
            tbGridHoverColor.Text = Color.FromArgb(207, 207, 207).ToArgb().ToString();
        }

        /// <summary>
        /// Unlike most Set handlers, this one leaves the swatch text colour unchanged.
        /// </summary>
        private void btnSetGridHoverColor_Click(object sender, EventArgs e)
        {
            Color clr = TDialog.showColorDialog(tbGridHoverColor.BackColor);
            tbGridHoverColor.BackColor = clr;
            tbGridHoverColor.Text = clr.ToArgb().ToString();
        }
    }
}
