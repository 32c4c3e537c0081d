/*
 * Runs the application's borderless main window: a left navigation column, a hand-built title bar
 * and a tab control in which feature forms are embedded as child windows. Navigation buttons and
 * most settings-menu items first ask TRightDogManage.HasRight. They then either place a new child
 * form in a named tab or, while the window is collapsed into auto-hide mode, open it as a modal
 * dialog. Both paths hand the child the currentUser and currentProject held here. Dragging, edge
 * resizing, edge-docked sliding, a fade-in and USB device notifications are all driven from this
 * class, and every close passes through a confirm prompt that can copy the database file.
 */
using SoftKey;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using com.YW.Models;
using YWControl;

namespace com.YW.Forms {
    /// <summary>
    /// FormBorderStyle is None, so moving, resizing, maximizing, minimizing and closing are rebuilt
    /// here from panels, picture boxes and WndProc instead of the system frame.
    /// </summary>
    public class frmMain : Form {
        /// <summary>
        /// Becomes true on a leftHidePic click and false on a rightHidePic click. While it is set,
        /// HideTimer_Tick slides the window, LocationChanged recomputes anchorStyle, and feature
        /// buttons open modal dialogs because mainTabControl is hidden.
        /// </summary>
        private bool isAutoHide;

        /// <summary>
        /// Screen edge the window is docked to for sliding, written only by UpdateAnchor.
        /// HideTimer_Tick acts on Top, Left and Right, and leaves the window alone for None.
        /// </summary>
        internal AnchorStyles anchorStyle;

        /// <summary>
        /// Session user passed to each child form. It starts as an empty TUser from the constructor
        /// and is replaced by SetUserInfo.
        /// </summary>
        private TUser currentUser;

        /// <summary>
        /// Project context passed to child forms; its ProjectCode is what the month-end checks in
        /// dailyAddLbtn_Click and jieCunMenuItem_Click query.
        /// </summary>
        private TProject currentProject;

        /// <summary>
        /// Point where the left button went down, in the coordinates of whichever drag surface
        /// received it. The move handlers subtract it from each new pointer position to get how far
        /// to shift the form.
        /// </summary>
        private Point mouseOffset;

        /// <summary>
        /// Shared by all four drag surfaces (topPanel, leftPanel, logoLabel, titleLabel): set by a
        /// left-button press on any of them and cleared by a left-button release.
        /// </summary>
        private bool isMouseDown;

        private IContainer components;

        private Panel leftPanel;

        private Panel topPanel;

        private ImgWordDispV dailyLbtn;

        private ImgWordDispV homeLbtn;

        /// <summary>
        /// Tab icons. The ImageIndex values 0 to 7 given to new tab pages index this list in the
        /// order its keys are set in InitializeComponent.
        /// </summary>
        private ImageList tabIConList;

        private Label logoLabel;

        private Panel closePanel;

        private PictureBox closePic;

        private Panel minPanel;

        private PictureBox minPic;

        private Panel maxPanel;

        private PictureBox maxPic;

        private ImgWordDispV userLbtn;

        private ImgWordDispV classLbtn;

        private ImgWordDispV accountLbtn;

        private ImgWordDispV dailyAddLbtn;

        private ImgWordDispV projectLbtn;

        private ImgWordDispV quitLbtn;

        /// <summary>
        /// One page per open feature. Pages are looked up by their text through
        /// TFormUtil.isTabNameExists, so the tab name string acts as the page's identity, and the
        /// text "开始" marks the home page that the close routines leave in place.
        /// </summary>
        private TabControlExt mainTabControl;

        private ToolStripStatusLabel softwareNameStripLabel;

        private StatusStrip statusStrip;

        private ImgWordDispV customerLbtn;

        private Label titleLabel;

        private Panel settingPanel;

        private PictureBox settingPic;

        private ColorContextMenuStrip settingMenuStrip;

        private ToolStripMenuItem sysSetMenuItem;

        private ToolStripMenuItem aboutMenuItem;

        /// <summary>
        /// Drives the fade-in started in Load; it is stopped by its own tick handler once Opacity
        /// reaches 1.0.
        /// </summary>
        private Timer fadeTimer;

        /// <summary>
        /// Top-bar button that collapses the window to the navigation column and switches auto-hide
        /// on.
        /// </summary>
        private PictureBox leftHidePic;

        /// <summary>
        /// Button at the bottom of the column, visible only while collapsed, that restores the full
        /// width and switches auto-hide off.
        /// </summary>
        private PictureBox rightHidePic;

        private ToolStripMenuItem changePswMenuItem;

        private ToolTip toolTip;

        private ToolStripMenuItem backupMenuItem;

        /// <summary>
        /// Settings button shown only in collapsed mode, when settingPanel on the top bar is out of
        /// view; it opens the same settingMenuStrip.
        /// </summary>
        private PictureBox settingSmallPic;

        private ToolStripMenuItem jieCunMenuItem;

        private ToolStripMenuItem monthJieCunMenuItem;

        private ToolStripMenuItem kuanWangLaiMenuItem;

        private ToolStripMenuItem memberMenuItem;

        private ToolStripMenuItem bumenMenuItem;

        private ToolStripMenuItem kuanTypeMenuItem;

        private ToolStripMenuItem dailySearchMenuItem;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmMain() { 
            this.currentUser = new TUser();
            this.currentProject = new TProject();
            this.InitializeComponent();
        }

        /// <summary>
        /// Adds the style bit 131072 to the parameters the base Form supplies. These parameters are
        /// read when the handle is created, so changing this has no effect on a window that already
        /// exists.
        /// </summary>
        protected override CreateParams CreateParams {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { 

                CreateParams createParams = base.CreateParams;
                createParams.Style |= 131072;
                return createParams;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void WndProc(ref Message m) { 

            Point point;
            // Only two message numbers get special handling. 537 goes to OnDeviceChange and then
            // also falls through to the base handler. 132 takes the edge hit-test path below.
            // Every other message goes straight to base.WndProc.
            int num = m.Msg;
            if (num != 132) {
                if (num == 537)
                    this.OnDeviceChange(ref m);
            }
            else {
                // The base result is computed first, so points away from the edges keep the
                // default answer; only the 5-pixel border bands overwrite m.Result.
                base.WndProc(ref m);
                // The code reads LParam as screen coordinates, X in the low 16 bits and Y in the
                // next 16. It converts them to client coordinates so they can be compared with
                // ClientSize.
                point = new Point((int)m.LParam & 65535, (int)m.LParam >> 16 & 65535);
                point = base.PointToClient(point);
                // Left band. A corner code wins over the plain side code when Y is also within 5
                // pixels of the top or bottom. Example with ClientSize 1305x800: point (2, 400) is
                // neither Y<=5 nor Y>=795, so the result becomes 10.
                if (point.X <= 5) {
                    if (point.Y <= 5)
                        m.Result = (IntPtr)13;
                    else if (point.Y >= base.ClientSize.Height - 5)
                        m.Result = (IntPtr)16;
                    else
                        m.Result = (IntPtr)10;
                }
                else if (point.X >= base.ClientSize.Width - 5) {
                    // Right band, the last 5 pixels. With a width of 1305 that means X>=1300, so
                    // (1302, 798) also meets Y>=795 and yields 17.
                    if (point.Y <= 5)
                        m.Result = (IntPtr)14;
                    else if (point.Y >= base.ClientSize.Height - 5)
                        m.Result = (IntPtr)17;
                    else
                        m.Result = (IntPtr)11;
                }
                else if (point.Y <= 5)
                    m.Result = (IntPtr)12;
                else if (point.Y >= base.ClientSize.Height - 5)
                    m.Result = (IntPtr)15;
                // Returning here stops base.WndProc from running a second time and overwriting the
                // edge result.
                return;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Registers this window for device-interface notifications of the USB device class GUID;
        /// those notifications are what OnDeviceChange handles.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RegisterUsbNotification() { 

            Win32.DEV_BROADCAST_DEVICEINTERFACE dEV_BROADCAST_DEVICEINTERFACE;
            dEV_BROADCAST_DEVICEINTERFACE = default(Win32.DEV_BROADCAST_DEVICEINTERFACE);
            // dbcc_size must hold the marshaled size of the structure, so it is taken from
            // Marshal.SizeOf instead of a fixed number.
            int num = Marshal.SizeOf<Win32.DEV_BROADCAST_DEVICEINTERFACE>(dEV_BROADCAST_DEVICEINTERFACE);
            dEV_BROADCAST_DEVICEINTERFACE.dbcc_size = num;
            dEV_BROADCAST_DEVICEINTERFACE.dbcc_devicetype = 5;
            dEV_BROADCAST_DEVICEINTERFACE.dbcc_reserved = 0;
            dEV_BROADCAST_DEVICEINTERFACE.dbcc_classguid = Win32.GUID_DEVINTERFACE_USB_DEVICE;
            dEV_BROADCAST_DEVICEINTERFACE.dbcc_name = 0;
            // The structure is copied into an unmanaged buffer because RegisterDeviceNotification
            // takes a pointer. base.Handle needs the window handle to exist, which holds when this
            // is called from Load.
            IntPtr intPtr = Marshal.AllocHGlobal(num);
            Marshal.StructureToPtr<Win32.DEV_BROADCAST_DEVICEINTERFACE>(dEV_BROADCAST_DEVICEINTERFACE, intPtr, true);
            // A zero return means registration failed. The Win32 error code is shown as a bare
            // number, and startup continues without device notifications.
            if (Win32.RegisterDeviceNotification(base.Handle, intPtr, 0) == IntPtr.Zero)
                MessageBox.Show(Win32.GetLastError().ToString());
        }

        /// <summary>
        /// Rechecks the protection key through CRun.FindDogOnPnp when a device changes. With WParam
        /// 32768, and the int at byte offset 4 of LParam equal to 5 (the value written to
        /// dbcc_devicetype at registration), the check runs and its result is ignored. With WParam
        /// 32772, a non-zero result closes the window unless TConst.isDemoVersion is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnDeviceChange(ref Message m) { 

            int num = (int)m.WParam;
            if (num == 32768 && Marshal.ReadInt32(m.LParam, 4) == 5)
                new CRun().FindDogOnPnp();
            if (num == 32772) {
                if (new CRun().FindDogOnPnp() != 0 && !TConst.isDemoVersion)
                    base.Close();
            }
        }

        /// <summary>
        /// Runs every 300 ms from the timer created in Load and does nothing unless isAutoHide is
        /// set. While the pointer is over the window, it pulls the window fully onto the anchored
        /// edge. Otherwise it pushes the window past that edge so that a 2-pixel strip stays on
        /// screen for the pointer to reach.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HideTimer_Tick(object sender, EventArgs e) { 

            if (this.isAutoHide) {
                // Bounds and Cursor.Position are both in screen coordinates, so Contains tests
                // whether the pointer is over the window.
                if (base.Bounds.Contains(Cursor.Position)) {
                    switch (this.anchorStyle) {
                    case AnchorStyles.Top:
                        base.Location = new Point(base.Location.X, 0);
                        return;
                    case AnchorStyles.Left:
                        base.Location = new Point(0, base.Location.Y);
                        return;
                    case AnchorStyles.Right:
                        // Measured against the primary screen only. Example: screen width 1920 and
                        // window width 90 give X = 1830.
                        base.Location = new Point(Screen.PrimaryScreen.Bounds.Width - base.Width, base.Location.Y);
                        return;
                    }
                    return;
                }
                switch (this.anchorStyle) {
                case AnchorStyles.Top:
                    // Example: Height 800 gives Y = -798, leaving two rows visible. UpdateAnchor,
                    // triggered by this move, still sees Top <= 0 and keeps the Top anchor.
                    base.Location = new Point(base.Location.X, (base.Height - 2) * -1);
                    return;
                case AnchorStyles.Left:
                    // At the collapsed width of 90 this gives X = -88, leaving two columns on
                    // screen.
                    base.Location = new Point(-1 * (base.Width - 2), base.Location.Y);
                    return;
                case AnchorStyles.Right:
                    // Screen width 1920 gives X = 1918. Because 1918 >= 1920 - Width, UpdateAnchor
                    // keeps the Right anchor after this move.
                    base.Location = new Point(Screen.PrimaryScreen.Bounds.Width - 2, base.Location.Y);
                    return;
                }
            }
        }

        /// <summary>
        /// Derives anchorStyle from the current position and makes the window topmost while it
        /// touches an edge, so the slid-away strip stays above other windows. The tests run in the
        /// order Top, Left, Right, so a window at (0, 0) anchors to Top. A minimized window always
        /// gets None and TopMost false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateAnchor() { 

            if (base.WindowState != FormWindowState.Minimized) {
                if (this.Top <= 0) {
                    this.anchorStyle = AnchorStyles.Top;
                    base.TopMost = true;
                    return;
                }
                if (this.Left <= 0) {
                    this.anchorStyle = AnchorStyles.Left;
                    base.TopMost = true;
                    return;
                }
                // Right edge means Left at or beyond the screen width minus the window width, for
                // example 1830 or more for a 90-pixel window on a 1920-pixel screen.
                if (this.Left >= Screen.PrimaryScreen.Bounds.Width - this.Width) {
                    this.anchorStyle = AnchorStyles.Right;
                    base.TopMost = true;
                    return;
                }
                this.anchorStyle = AnchorStyles.None;
                base.TopMost = false;
                return;
            }
            this.anchorStyle = AnchorStyles.None;
            base.TopMost = false;
        }

        /// <summary>
        /// Recomputes the anchor only in auto-hide mode. The moves made by HideTimer_Tick also
        /// arrive here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmMain_LocationChanged(object sender, EventArgs e) { 

            if (this.isAutoHide)
                this.UpdateAnchor();
        }

        /// <summary>
        /// Replaces the user handed to later child forms. Call it before the form loads so that
        /// frmMain_Load gives the same user to the home tab.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetUserInfo(TUser user) { 
            this.currentUser = user;
        }

        /// <summary>
        /// Replaces the project handed to later child forms and used by the month-end checks; like
        /// SetUserInfo, it must come before Load to reach the home tab.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetProjectInfo(TProject _tp) { 
            this.currentProject = _tp;
        }

        /// <summary>
        /// Closes the selected page. If the page's Tag is a Form, that form is closed first, and
        /// the page is removed only if the close disposed the form, so a form that cancels its own
        /// closing keeps its tab. A page without a Form tag is removed directly unless its text is
        /// "开始". After a removal the previous index is selected: closing index 3 selects 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CloseSelectedTab() { 

            try {
                // Captured before any removal, because RemoveAt changes SelectedIndex.
                int selectedIndex = this.mainTabControl.SelectedIndex;
                if (!(this.mainTabControl.TabPages[this.mainTabControl.SelectedIndex].Tag is Form form)) {
                    if (this.mainTabControl.TabPages[this.mainTabControl.SelectedIndex].Text != "开始") {
                        this.mainTabControl.TabPages.RemoveAt(this.mainTabControl.SelectedIndex);
                        this.mainTabControl.SelectedIndex = selectedIndex - 1;
                    }
                    return;
                }
                form.Close();
                // A modeless form is disposed when its close goes through, so IsDisposed shows
                // whether the form accepted the close.
                if (form.IsDisposed) {
                    this.mainTabControl.TabPages.RemoveAt(this.mainTabControl.SelectedIndex);
                    this.mainTabControl.SelectedIndex = selectedIndex - 1;
                    return;
                }
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// Walks the pages from the last index down to 1 and removes each one whose text is not
        /// "开始". Index 0 is never visited. Going backwards keeps the remaining indices valid after
        /// each RemoveAt. Example with pages [开始, A, B]: num 2 removes B, num 1 removes A, and the
        /// loop ends.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CloseAllTabs() { 

            try {
                int num = this.mainTabControl.TabPages.Count - 1;
                while (num > 0) {
                    string text = this.mainTabControl.TabPages[num].Text;
                    this.mainTabControl.SelectedIndex = num;
                    if (text != "开始")
                        this.mainTabControl.TabPages.RemoveAt(num);
                    num--;
                }
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// Hover highlight shared by the navigation buttons; sender is the ImgWordDispV that raised
        /// the event.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void NavButton_MouseEnter(object sender, EventArgs e) { 
            (sender as ImgWordDispV).DispBgColor = Color.Gray;
        }

        /// <summary>
        /// Restores the 64,64,64 background the buttons get in InitializeComponent, which matches
        /// leftPanel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void NavButton_MouseLeave(object sender, EventArgs e) { 
            (sender as ImgWordDispV).DispBgColor = Color.FromArgb(64, 64, 64);
        }

        /// <summary>
        /// Hooks the hover pair to all nine ImgWordDispV buttons in the column. It runs once from
        /// Load; a second call would subscribe each handler twice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BindNavButtonHover() { 

            this.dailyLbtn.U_MouserEnter += new EventHandler(this.NavButton_MouseEnter);
            this.dailyLbtn.U_MouserLeave += new EventHandler(this.NavButton_MouseLeave);
            this.classLbtn.U_MouserEnter += new EventHandler(this.NavButton_MouseEnter);
            this.classLbtn.U_MouserLeave += new EventHandler(this.NavButton_MouseLeave);
            this.customerLbtn.U_MouserEnter += new EventHandler(this.NavButton_MouseEnter);
            this.customerLbtn.U_MouserLeave += new EventHandler(this.NavButton_MouseLeave);
            this.accountLbtn.U_MouserEnter += new EventHandler(this.NavButton_MouseEnter);
            this.accountLbtn.U_MouserLeave += new EventHandler(this.NavButton_MouseLeave);
            this.dailyAddLbtn.U_MouserEnter += new EventHandler(this.NavButton_MouseEnter);
            this.dailyAddLbtn.U_MouserLeave += new EventHandler(this.NavButton_MouseLeave);
            this.projectLbtn.U_MouserEnter += new EventHandler(this.NavButton_MouseEnter);
            this.projectLbtn.U_MouserLeave += new EventHandler(this.NavButton_MouseLeave);
            this.quitLbtn.U_MouserEnter += new EventHandler(this.NavButton_MouseEnter);
            this.quitLbtn.U_MouserLeave += new EventHandler(this.NavButton_MouseLeave);
            this.homeLbtn.U_MouserEnter += new EventHandler(this.NavButton_MouseEnter);
            this.homeLbtn.U_MouserLeave += new EventHandler(this.NavButton_MouseLeave);
            this.userLbtn.U_MouserEnter += new EventHandler(this.NavButton_MouseEnter);
            this.userLbtn.U_MouserLeave += new EventHandler(this.NavButton_MouseLeave);
        }

        /// <summary>
        /// Startup order: register for USB notifications, set both titles, bind hover, write the
        /// status line, open the home tab, then start the fade-in and the slide timer. Any
        /// exception skips the remaining steps and only shows a message box, so an early failure
        /// can leave the window without its home tab or fade.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmMain_Load(object sender, EventArgs e) { 

            try {
                this.RegisterUsbNotification();
                this.settingSmallPic.Visible = false;
                Text = TConst.ProgramName;
                titleLabel.Text = TConst.ProgramName;
                this.BindNavButtonHover();
                // The status text is built once, so it shows the load time formatted as yyyy-MM-dd
                // HH:mm:ss, followed by TCNDate's Chinese-calendar text, and does not update
                // afterwards.
                this.softwareNameStripLabel.Text = "欢迎您： " + TConst.ProgramName + " " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + TCNDate.GetChineseDateTime(DateTime.Now) + "   ";
                // The edition suffix is assembled from three flags: server or client, then multi-
                // or single-project, plus a demo marker only when TConst.isDemoVersion is set.
                string str = "";
                if (TConst.IsServer)
                    str = "服务器版";
                else
                    str = "客户端版";
                if (TConst.isSupportMultiProject)
                    str = str + " 多项目";
                else
                    str = str + " 单项目";
                if (TConst.isDemoVersion)
                    str = str + " 演示版";
                this.softwareNameStripLabel.Text += str;
                frmHome frmHome = new frmHome();
                frmHome.ShowInTaskbar = false;
                string tabName = "开始";
                // The home page is added only when no page named "开始" exists yet. Otherwise the
                // frmHome built above is not shown.
                if (!TFormUtil.isTabNameExists(this.mainTabControl, tabName)) {
                    TabPage tabPage = new TabPage(tabName);
                    tabPage.ToolTipText = tabName;
                    tabPage.ImageIndex = 0;
                    this.mainTabControl.TabPages.Add(tabPage);
                    // Selecting the new page first makes SelectedTab refer to it, which the Parent
                    // assignment below depends on.
                    this.mainTabControl.SelectTab(this.mainTabControl.TabPages.Count - 1);
                    frmHome.FormBorderStyle = FormBorderStyle.None;
                    // Of the child forms opened in this class, only the home form receives
                    // mainTabControl in its Tag.
                    frmHome.Tag = this.mainTabControl;
                    frmHome.SetUserInfo(this.currentUser);
                    frmHome.SetProjectInfo(this.currentProject);
                    // TopLevel has to be false before a form can be placed inside a TabPage. The
                    // form is then shown, docked to fill and parented to the selected page, the
                    // same order each embedding path in this class follows.
                    frmHome.TopLevel = false;
                    frmHome.Show();
                    frmHome.Dock = DockStyle.Fill;
                    frmHome.Parent = (Control)this.mainTabControl.SelectedTab;
                }
                // The window starts fully transparent. At 15 ms per tick and 0.02 per step, the
                // fade takes about 50 ticks, roughly 0.75 s.
                base.Opacity = 0.0;
                this.fadeTimer.Interval = 15;
                this.fadeTimer.Enabled = true;
                this.fadeTimer.Start();
                // Polls every 300 ms from startup; HideTimer_Tick returns at once while isAutoHide
                // is false, so running it in full-width mode changes nothing.
                Timer hideTimer = new Timer();
                hideTimer.Tick += new EventHandler(this.HideTimer_Tick);
                hideTimer.Interval = 300;
                hideTimer.Enabled = true;
            }
            catch (Exception ex) {
                TMsgBox.showError(ex.Message);
            }
        }

        /// <summary>
        /// Toggles maximize like a system title bar. Before maximizing, MaximumSize is set to the
        /// primary screen's working area so the borderless window stops at that size. The limit
        /// stays in place after restoring, so it also caps manual resizing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void topPanel_DoubleClick(object sender, EventArgs e) { 

            if (base.WindowState == FormWindowState.Maximized)
                base.WindowState = FormWindowState.Normal;
            else {
                this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                base.WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// The panel moves with the form, so e.X and e.Y stay relative to the original press point,
        /// and their difference from mouseOffset is the distance to move. Example: a press at (10,
        /// 5) and a move event at (14, 7) shift the form by (4, 2).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void topPanel_MouseMove(object sender, MouseEventArgs e) { 

            if (this.isMouseDown) {
                int num = e.X - this.mouseOffset.X;
                int num2 = e.Y - this.mouseOffset.Y;
                base.Location = new Point(base.Location.X + num, base.Location.Y + num2);
            }
        }

        /// <summary>
        /// Ends the drag on a left-button release; a release of another button leaves the drag
        /// running.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void topPanel_MouseUp(object sender, MouseEventArgs e) { 

            if (e.Button == MouseButtons.Left)
                this.isMouseDown = false;
        }

        /// <summary>
        /// Starts a drag only for the left button and records the press point for the move handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void topPanel_MouseDown(object sender, MouseEventArgs e) { 

            if (e.Button == MouseButtons.Left) {
                this.isMouseDown = true;
                this.mouseOffset = new Point(e.X, e.Y);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void leftPanel_MouseUp(object sender, MouseEventArgs e) { 

            if (e.Button == MouseButtons.Left)
                this.isMouseDown = false;
        }

        /// <summary>
        /// leftPanel is a second drag surface for the same form, sharing isMouseDown and
        /// mouseOffset with the top bar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void leftPanel_MouseDown(object sender, MouseEventArgs e) { 

            if (e.Button == MouseButtons.Left) {
                this.isMouseDown = true;
                this.mouseOffset = new Point(e.X, e.Y);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void leftPanel_MouseMove(object sender, MouseEventArgs e) { 

            if (this.isMouseDown) {
                int num = e.X - this.mouseOffset.X;
                int num2 = e.Y - this.mouseOffset.Y;
                base.Location = new Point(base.Location.X + num, base.Location.Y + num2);
            }
        }

        /// <summary>
        /// logoLabel sits inside leftPanel but receives its own mouse events, so it repeats the
        /// drag arithmetic in its own coordinates.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void logoLabel_MouseMove(object sender, MouseEventArgs e) { 

            if (this.isMouseDown) {
                int num = e.X - this.mouseOffset.X;
                int num2 = e.Y - this.mouseOffset.Y;
                base.Location = new Point(base.Location.X + num, base.Location.Y + num2);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void logoLabel_MouseUp(object sender, MouseEventArgs e) { 

            if (e.Button == MouseButtons.Left)
                this.isMouseDown = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void logoLabel_MouseDown(object sender, MouseEventArgs e) { 

            if (e.Button == MouseButtons.Left) {
                this.isMouseDown = true;
                this.mouseOffset = new Point(e.X, e.Y);
            }
        }

        /// <summary>
        /// titleLabel covers part of topPanel and handles its own events, so dragging also works
        /// when the press lands on the title text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void titleLabel_MouseMove(object sender, MouseEventArgs e) { 

            if (this.isMouseDown) {
                int num = e.X - this.mouseOffset.X;
                int num2 = e.Y - this.mouseOffset.Y;
                base.Location = new Point(base.Location.X + num, base.Location.Y + num2);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void titleLabel_MouseUp(object sender, MouseEventArgs e) { 

            if (e.Button == MouseButtons.Left)
                this.isMouseDown = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void titleLabel_MouseDown(object sender, MouseEventArgs e) { 

            if (e.Button == MouseButtons.Left) {
                this.isMouseDown = true;
                this.mouseOffset = new Point(e.X, e.Y);
            }
        }

        /// <summary>
        /// Hover style for the close button. The panel and its picture each raise their own enter
        /// and leave events, so both pairs apply the same 255,73,36 background and image swap,
        /// whichever control the pointer is over.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void closePic_MouseEnter(object sender, EventArgs e) { 

            this.closePanel.BackColor = Color.FromArgb(byte.MaxValue, 73, 36);
            this.closePic.Image = (Image)global::com.YW.Properties.Resources.close_hover;
        }

        /// <summary>
        /// Restores SystemColors.Control, the top bar's background, and the normal image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void closePic_MouseLeave(object sender, EventArgs e) { 

            this.closePanel.BackColor = SystemColors.Control;
            this.closePic.Image = (Image)global::com.YW.Properties.Resources.close_normal;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void closePanel_MouseEnter(object sender, EventArgs e) { 

            this.closePanel.BackColor = Color.FromArgb(byte.MaxValue, 73, 36);
            this.closePic.Image = (Image)global::com.YW.Properties.Resources.close_hover;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void closePanel_MouseLeave(object sender, EventArgs e) { 

            this.closePanel.BackColor = SystemColors.Control;
            this.closePic.Image = (Image)global::com.YW.Properties.Resources.close_normal;
        }

        /// <summary>
        /// Both close controls call Close and therefore go through the exit prompt in
        /// frmMain_FormClosing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void closePic_Click(object sender, EventArgs e) { 
            base.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void closePanel_Click(object sender, EventArgs e) { 
            base.Close();
        }

        /// <summary>
        /// Minimize button hover, using the same panel-plus-picture pairing as the close button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void minPic_MouseEnter(object sender, EventArgs e) { 

            this.minPanel.BackColor = Color.FromArgb(byte.MaxValue, 73, 36);
            this.minPic.Image = (Image)global::com.YW.Properties.Resources.min_hover;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void minPic_MouseLeave(object sender, EventArgs e) { 

            this.minPanel.BackColor = SystemColors.Control;
            this.minPic.Image = (Image)global::com.YW.Properties.Resources.min_normal;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void minPanel_MouseEnter(object sender, EventArgs e) { 

            this.minPanel.BackColor = Color.FromArgb(byte.MaxValue, 73, 36);
            this.minPic.Image = (Image)global::com.YW.Properties.Resources.min_hover;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void minPanel_MouseLeave(object sender, EventArgs e) { 

            this.minPanel.BackColor = SystemColors.Control;
            this.minPic.Image = (Image)global::com.YW.Properties.Resources.min_normal;
        }

        /// <summary>
        /// Minimizing makes UpdateAnchor choose None on its next run, since a minimized window
        /// never anchors.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void minPic_Click(object sender, EventArgs e) { 
            base.WindowState = FormWindowState.Minimized;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void minPanel_Click(object sender, EventArgs e) { 
            base.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Maximize button hover, same pairing and colours as the close and minimize buttons.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void maxPic_MouseEnter(object sender, EventArgs e) { 

            this.maxPanel.BackColor = Color.FromArgb(byte.MaxValue, 73, 36);
            this.maxPic.Image = (Image)global::com.YW.Properties.Resources.max_hover;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void maxPic_MouseLeave(object sender, EventArgs e) { 

            this.maxPanel.BackColor = SystemColors.Control;
            this.maxPic.Image = (Image)global::com.YW.Properties.Resources.max_normal;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void maxPanel_MouseEnter(object sender, EventArgs e) { 

            this.maxPanel.BackColor = Color.FromArgb(byte.MaxValue, 73, 36);
            this.maxPic.Image = (Image)global::com.YW.Properties.Resources.max_hover;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void maxPanel_MouseLeave(object sender, EventArgs e) { 

            this.maxPanel.BackColor = SystemColors.Control;
            this.maxPic.Image = (Image)global::com.YW.Properties.Resources.max_normal;
        }

        /// <summary>
        /// Same toggle as a title-bar double-click, including the working-area limit on
        /// MaximumSize.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void maxPic_Click(object sender, EventArgs e) { 

            if (base.WindowState == FormWindowState.Maximized)
                base.WindowState = FormWindowState.Normal;
            else {
                this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                base.WindowState = FormWindowState.Maximized;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void maxPanel_Click(object sender, EventArgs e) { 

            if (base.WindowState == FormWindowState.Maximized)
                base.WindowState = FormWindowState.Normal;
            else {
                this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                base.WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Settings button hover, same pairing and colours as the window buttons.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void settingPanel_MouseLeave(object sender, EventArgs e) { 

            this.settingPanel.BackColor = SystemColors.Control;
            this.settingPic.Image = (Image)global::com.YW.Properties.Resources.setting_normal;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void settingPanel_MouseEnter(object sender, EventArgs e) { 

            this.settingPanel.BackColor = Color.FromArgb(byte.MaxValue, 73, 36);
            this.settingPic.Image = (Image)global::com.YW.Properties.Resources.setting_hover;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void settingPic_MouseEnter(object sender, EventArgs e) { 

            this.settingPanel.BackColor = Color.FromArgb(byte.MaxValue, 73, 36);
            this.settingPic.Image = (Image)global::com.YW.Properties.Resources.setting_hover;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void settingPic_MouseLeave(object sender, EventArgs e) { 

            this.settingPanel.BackColor = SystemColors.Control;
            this.settingPic.Image = (Image)global::com.YW.Properties.Resources.setting_normal;
        }

        /// <summary>
        /// Opens the settings menu just below settingPanel, aligned to its left edge.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void settingPic_Click(object sender, EventArgs e) { 

            this.settingMenuStrip.Show(this.settingPanel, 0, this.settingPanel.Height);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void settingPanel_Click(object sender, EventArgs e) { 
            this.settingMenuStrip.Show(this.settingPanel, 0, this.settingPanel.Height);
        }

        /// <summary>
        /// Double-clicking the tab control closes the selected page; any error from
        /// CloseSelectedTab ends up in an error box here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mainTabControl_MouseDoubleClick(object sender, MouseEventArgs e) { 

            try {
                this.CloseSelectedTab();
            }
            catch (Exception ex) {
                TMsgBox.showError(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmMain_ResizeEnd(object sender, EventArgs e) {
        }

        /// <summary>
        /// Opens frmDaily. The pattern is shared by the navigation buttons: a HasRight check first.
        /// In auto-hide mode the form opens as a modal dialog, with TopMost dropped so the dialog
        /// can come above the docked window. Otherwise it goes into a new tab named "完工报表" with
        /// image 1, created only when no page of that name exists.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dailyLbtn_Click(object sender, EventArgs e) { 

            try {
                if (!com.YW.Models.TRightDogManage.HasRight()) {
                    TMsgBox.showMsg("您是浏览用户，没有权限使用此功能!");
                    return;
                }
                if (this.isAutoHide) {
                    base.TopMost = false;
                    frmDaily dialog = new frmDaily {
                        ShowInTaskbar = false
                    };
                    dialog.SetProjectInfo(this.currentProject);
                    dialog.SetUserInfo(this.currentUser);
                    dialog.ShowDialog();
                    base.TopMost = false;
                }
                else {
                    // The form is built and given its context before the name check, so when the
                    // page already exists this instance is never shown and no page is added.
                    frmDaily frmDaily = new frmDaily();
                    frmDaily.ShowInTaskbar = false;
                    frmDaily.SetProjectInfo(this.currentProject);
                    frmDaily.SetUserInfo(this.currentUser);
                    string tabName = "完工报表";
                    if (!TFormUtil.isTabNameExists(this.mainTabControl, tabName)) {
                        TabPage tabPage = new TabPage(tabName);
                        tabPage.ToolTipText = tabName;
                        tabPage.ImageIndex = 1;
                        this.mainTabControl.TabPages.Add(tabPage);
                        this.mainTabControl.SelectTab(this.mainTabControl.TabPages.Count - 1);
                        frmDaily.FormBorderStyle = FormBorderStyle.None;
                        frmDaily.TopLevel = false;
                        frmDaily.Show();
                        frmDaily.Dock = DockStyle.Fill;
                        frmDaily.Parent = (Control)this.mainTabControl.SelectedTab;
                    }
                }
            }
            catch (Exception ex) {
                TMsgBox.showError(ex.Message);
            }
        }

        /// <summary>
        /// Settings-menu entry for "往来单位". Unlike the navigation buttons, it has no HasRight check
        /// and no dialog path, and it always embeds a tab with image 2 when none of that name
        /// exists.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowKuanWangLai(object sender, EventArgs e) { 

            try {
                frmKuanWangLai frmKuanWangLai = new frmKuanWangLai();
                frmKuanWangLai.ShowInTaskbar = false;
                frmKuanWangLai.SetProjectInfo(this.currentProject);
                string tabName = "往来单位";
                if (!TFormUtil.isTabNameExists(this.mainTabControl, tabName)) {
                    TabPage tabPage = new TabPage(tabName);
                    tabPage.ToolTipText = tabName;
                    tabPage.ImageIndex = 2;
                    this.mainTabControl.TabPages.Add(tabPage);
                    this.mainTabControl.SelectTab(this.mainTabControl.TabPages.Count - 1);
                    frmKuanWangLai.FormBorderStyle = FormBorderStyle.None;
                    frmKuanWangLai.SetUserInfo(this.currentUser);
                    frmKuanWangLai.TopLevel = false;
                    frmKuanWangLai.Show();
                    frmKuanWangLai.Dock = DockStyle.Fill;
                    frmKuanWangLai.Parent = (Control)this.mainTabControl.SelectedTab;
                }
            }
            catch (Exception ex) {
                TMsgBox.showError(ex.Message);
            }
        }

        /// <summary>
        /// Reopens the home page under the same "开始" name that Load uses, so nothing is added while
        /// the page from Load is still open.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void homeLbtn_Click(object sender, EventArgs e) { 

            try {
                if (!com.YW.Models.TRightDogManage.HasRight()) {
                    TMsgBox.showMsg("您是浏览用户，没有权限使用此功能!");
                    return;
                }
                if (this.isAutoHide) {
                    base.TopMost = false;
                    frmHome dialog = new frmHome {
                        ShowInTaskbar = false
                    };
                    dialog.SetProjectInfo(this.currentProject);
                    dialog.SetUserInfo(this.currentUser);
                    dialog.ShowDialog();
                    base.TopMost = false;
                }
                else {
                    frmHome frmHome = new frmHome();
                    frmHome.ShowInTaskbar = false;
                    frmHome.SetProjectInfo(this.currentProject);
                    string tabName = "开始";
                    if (!TFormUtil.isTabNameExists(this.mainTabControl, tabName)) {
                        TabPage tabPage = new TabPage(tabName);
                        tabPage.ToolTipText = tabName;
                        tabPage.ImageIndex = 0;
                        this.mainTabControl.TabPages.Add(tabPage);
                        this.mainTabControl.SelectTab(this.mainTabControl.TabPages.Count - 1);
                        frmHome.FormBorderStyle = FormBorderStyle.None;
                        frmHome.SetUserInfo(this.currentUser);
                        frmHome.SetProjectInfo(this.currentProject);
                        frmHome.TopLevel = false;
                        frmHome.Show();
                        frmHome.Dock = DockStyle.Fill;
                        frmHome.Parent = (Control)this.mainTabControl.SelectedTab;
                    }
                }
            }
            catch (Exception ex) {
                TMsgBox.showError(ex.Message);
            }
        }

        /// <summary>
        /// Opens frmUser in the "用户管理" tab with image 5. Errors here are also written to the
        /// TConst.LogFileName log, with the window's Text as the page name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void userLbtn_Click(object sender, EventArgs e) { 

            try {
                if (!com.YW.Models.TRightDogManage.HasRight()) {
                    TMsgBox.showMsg("您是浏览用户，没有权限使用此功能!");
                    return;
                }
                if (this.isAutoHide) {
                    base.TopMost = false;
                    frmUser dialog = new frmUser {
                        ShowInTaskbar = false
                    };
                    dialog.SetProjectInfo(this.currentProject);
                    dialog.SetUserInfo(this.currentUser);
                    dialog.ShowDialog();
                    base.TopMost = false;
                }
                else {
                    frmUser frmUser = new frmUser();
                    frmUser.ShowInTaskbar = false;
                    frmUser.SetProjectInfo(this.currentProject);
                    frmUser.SetUserInfo(this.currentUser);
                    string tabName = "用户管理";
                    if (!TFormUtil.isTabNameExists(this.mainTabControl, tabName)) {
                        TabPage tabPage = new TabPage(tabName);
                        tabPage.ToolTipText = tabName;
                        tabPage.ImageIndex = 5;
                        this.mainTabControl.TabPages.Add(tabPage);
                        this.mainTabControl.SelectTab(this.mainTabControl.TabPages.Count - 1);
                        frmUser.FormBorderStyle = FormBorderStyle.None;
                        frmUser.TopLevel = false;
                        frmUser.Show();
                        frmUser.Dock = DockStyle.Fill;
                        frmUser.Parent = (Control)this.mainTabControl.SelectedTab;
                    }
                }
            }
            catch (Exception ex) {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Opens the new-entry dialog modally in both modes. After HasRight, two TDBDateTimeUtil
        /// checks on the current ProjectCode can block it: isNeedJieYu, then DateCanEdit for
        /// today's date from GetNowDate. Either one shows a message and returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dailyAddLbtn_Click(object sender, EventArgs e) { 

            try {
                if (!com.YW.Models.TRightDogManage.HasRight()) {
                    TMsgBox.showMsg("您是浏览用户，没有权限使用此功能!");
                    return;
                }
                if (TDBDateTimeUtil.isNeedJieYu(this.currentProject.ProjectCode))
                    TMsgBox.showMsg("该项目已结存，不能添加记录！请退订结存月后再添加记账数据！");
                else if (!TDBDateTimeUtil.DateCanEdit(DateTime.Parse(TDBDateTimeUtil.GetNowDate()), this.currentProject.ProjectCode))
                    TMsgBox.showMsg("当前已进入下一月，不能添加上月数据！");
                else {
                    frmDailyAdd frmDailyAdd = new frmDailyAdd();
                    frmDailyAdd.SetProjectInfo(this.currentProject);
                    frmDailyAdd.ShowInTaskbar = false;
                    frmDailyAdd.SetInfo(null);
                    frmDailyAdd.SetUserInfo(this.currentUser);
                    frmDailyAdd.ShowDialog();
                }
            }
            catch (Exception ex) {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Opens frmAccount in the "操作日志" tab with image 3, following the same dialog-or-tab
        /// pattern as dailyLbtn_Click.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void accountLbtn_Click(object sender, EventArgs e) { 

            try {
                if (!com.YW.Models.TRightDogManage.HasRight()) {
                    TMsgBox.showMsg("您是浏览用户，没有权限使用此功能!");
                    return;
                }
                if (this.isAutoHide) {
                    base.TopMost = false;
                    frmAccount dialog = new frmAccount {
                        ShowInTaskbar = false
                    };
                    dialog.SetProjectInfo(this.currentProject);
                    dialog.SetUserInfo(this.currentUser);
                    dialog.ShowDialog();
                    base.TopMost = false;
                }
                else {
                    frmAccount frmAccount = new frmAccount();
                    frmAccount.ShowInTaskbar = false;
                    frmAccount.SetProjectInfo(this.currentProject);
                    frmAccount.SetUserInfo(this.currentUser);
                    string tabName = "操作日志";
                    if (!TFormUtil.isTabNameExists(this.mainTabControl, tabName)) {
                        TabPage tabPage = new TabPage(tabName);
                        tabPage.ToolTipText = tabName;
                        tabPage.ImageIndex = 3;
                        this.mainTabControl.TabPages.Add(tabPage);
                        this.mainTabControl.SelectTab(this.mainTabControl.TabPages.Count - 1);
                        frmAccount.FormBorderStyle = FormBorderStyle.None;
                        frmAccount.SetUserInfo(this.currentUser);
                        frmAccount.TopLevel = false;
                        frmAccount.Show();
                        frmAccount.Dock = DockStyle.Fill;
                        frmAccount.Parent = (Control)this.mainTabControl.SelectedTab;
                    }
                }
            }
            catch (Exception ex) {
                TMsgBox.showError(ex.Message);
            }
        }

        /// <summary>
        /// Opens frmProject in the "项目管理" tab with image 6. Errors are also logged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void projectLbtn_Click(object sender, EventArgs e) { 

            try {
                if (!com.YW.Models.TRightDogManage.HasRight()) {
                    TMsgBox.showMsg("您是浏览用户，没有权限使用此功能!");
                    return;
                }
                if (this.isAutoHide) {
                    base.TopMost = false;
                    frmProject dialog = new frmProject {
                        ShowInTaskbar = false
                    };
                    dialog.SetProjectInfo(this.currentProject);
                    dialog.SetUserInfo(this.currentUser);
                    dialog.ShowDialog();
                    base.TopMost = false;
                }
                else {
                    frmProject frmProject = new frmProject();
                    frmProject.ShowInTaskbar = false;
                    frmProject.SetProjectInfo(this.currentProject);
                    frmProject.SetUserInfo(this.currentUser);
                    string tabName = "项目管理";
                    if (!TFormUtil.isTabNameExists(this.mainTabControl, tabName)) {
                        TabPage tabPage = new TabPage(tabName);
                        tabPage.ToolTipText = tabName;
                        tabPage.ImageIndex = 6;
                        this.mainTabControl.TabPages.Add(tabPage);
                        this.mainTabControl.SelectTab(this.mainTabControl.TabPages.Count - 1);
                        frmProject.FormBorderStyle = FormBorderStyle.None;
                        frmProject.TopLevel = false;
                        frmProject.Show();
                        frmProject.Dock = DockStyle.Fill;
                        frmProject.Parent = (Control)this.mainTabControl.SelectedTab;
                    }
                }
            }
            catch (Exception ex) {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Opens frmDictionary in the "记账分类" tab with image 4. Errors are also logged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void classLbtn_Click(object sender, EventArgs e) { 

            try {
                if (!com.YW.Models.TRightDogManage.HasRight()) {
                    TMsgBox.showMsg("您是浏览用户，没有权限使用此功能!");
                    return;
                }
                if (this.isAutoHide) {
                    base.TopMost = false;
                    frmDictionary dialog = new frmDictionary {
                        ShowInTaskbar = false
                    };
                    dialog.SetProjectInfo(this.currentProject);
                    dialog.SetUserInfo(this.currentUser);
                    dialog.ShowDialog();
                    base.TopMost = false;
                }
                else {
                    frmDictionary frmDictionary = new frmDictionary();
                    frmDictionary.ShowInTaskbar = false;
                    frmDictionary.SetProjectInfo(this.currentProject);
                    frmDictionary.SetUserInfo(this.currentUser);
                    string tabName = "记账分类";
                    if (!TFormUtil.isTabNameExists(this.mainTabControl, tabName)) {
                        TabPage tabPage = new TabPage(tabName);
                        tabPage.ToolTipText = tabName;
                        tabPage.ImageIndex = 4;
                        this.mainTabControl.TabPages.Add(tabPage);
                        this.mainTabControl.SelectTab(this.mainTabControl.TabPages.Count - 1);
                        frmDictionary.FormBorderStyle = FormBorderStyle.None;
                        frmDictionary.TopLevel = false;
                        frmDictionary.Show();
                        frmDictionary.Dock = DockStyle.Fill;
                        frmDictionary.Parent = (Control)this.mainTabControl.SelectedTab;
                    }
                }
            }
            catch (Exception ex) {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Goes through Close, so quitting shows the same exit prompt as the close button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void quitLbtn_Click(object sender, EventArgs e) { 
            base.Close();
        }

        /// <summary>
        /// Opens frmCustomer in the "客户" tab. It uses image 2, the same icon as the "往来单位" page.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void customerLbtn_Click(object sender, EventArgs e) { 

            try {
                if (!com.YW.Models.TRightDogManage.HasRight()) {
                    TMsgBox.showMsg("您是浏览用户，没有权限使用此功能!");
                    return;
                }
                if (this.isAutoHide) {
                    base.TopMost = false;
                    frmCustomer dialog = new frmCustomer {
                        ShowInTaskbar = false
                    };
                    dialog.SetProjectInfo(this.currentProject);
                    dialog.SetUserInfo(this.currentUser);
                    dialog.ShowDialog();
                    base.TopMost = false;
                }
                else {
                    frmCustomer frmCustomer = new frmCustomer();
                    frmCustomer.ShowInTaskbar = false;
                    frmCustomer.SetProjectInfo(this.currentProject);
                    frmCustomer.SetUserInfo(this.currentUser);
                    string tabName = "客户";
                    if (!TFormUtil.isTabNameExists(this.mainTabControl, tabName)) {
                        TabPage tabPage = new TabPage(tabName);
                        tabPage.ToolTipText = tabName;
                        tabPage.ImageIndex = 2;
                        this.mainTabControl.TabPages.Add(tabPage);
                        this.mainTabControl.SelectTab(this.mainTabControl.TabPages.Count - 1);
                        frmCustomer.FormBorderStyle = FormBorderStyle.None;
                        frmCustomer.TopLevel = false;
                        frmCustomer.Show();
                        frmCustomer.Dock = DockStyle.Fill;
                        frmCustomer.Parent = (Control)this.mainTabControl.SelectedTab;
                    }
                }
            }
            catch (Exception ex) {
                TMsgBox.showError(ex.Message);
            }
        }

        /// <summary>
        /// Keeps titleLabel near the middle of the top bar: half the panel width minus 135, using
        /// integer division. With the designer width of 1215 that is 607 - 135 = 472.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmMain_Resize(object sender, EventArgs e) { 
            this.titleLabel.Left = this.topPanel.Width / 2 - 135;
        }

        /// <summary>
        /// Every close path ends here, including the key check in OnDeviceChange. Yes asks for an
        /// export folder and, when one is chosen and the TConst.DBPath file exists, copies that
        /// file there as ProgramName + TDate.NowDatetoSring() + ".fdb", overwriting a file of the
        /// same name, then lets the close proceed. No closes without copying. Any other answer sets
        /// e.Cancel and keeps the window open.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e) { 

            DialogResult dialogResult = TMsgBox.showAskYesNoCancelTip("确定要退出系统?");
            if (dialogResult == DialogResult.Yes) {
                string text = TDialog.showFolderBrowse("请选择完工报表导出目录", "");
                // The copy needs a non-empty folder result; without one the copy is skipped and
                // the window still closes.
                if (text != "") {
                    string dBPath = TConst.DBPath;
                    string text2 = TConst.ProgramName + TDate.NowDatetoSring() + ".fdb";
                    string uNCFile = Path.Combine(text, text2);
                    // If the database file is missing, nothing is copied and no message is shown.
                    if (File.Exists(dBPath))
                        File.Copy(dBPath, uNCFile, true);
                }
                e.Cancel = false;
            }
            else if (dialogResult == DialogResult.No)
                e.Cancel = false;
            else
                e.Cancel = true;
        }

        /// <summary>
        /// System settings open as a modal dialog in both modes, without a HasRight check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sysSetMenuItem_Click(object sender, EventArgs e) { 
            new frmSysSet {
                ShowInTaskbar = false
            }.ShowDialog();
        }

        /// <summary>
        /// The about dialog is modal and needs no project or user context.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void aboutMenuItem_Click(object sender, EventArgs e) { 
            new frmAboutNew {
                ShowInTaskbar = false
            }.ShowDialog();
        }

        /// <summary>
        /// Adds 0.02 per tick while Opacity is below 1.0, then stops the timer so ticks end once
        /// the fade is done.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void fadeTimer_Tick(object sender, EventArgs e) { 

            if (base.Opacity < 1.0)
                base.Opacity += 0.02;
            else
                this.fadeTimer.Stop();
        }

        /// <summary>
        /// Collapses the window to 90 pixels, the width of leftPanel, and hides mainTabControl.
        /// settingSmallPic replaces the hidden top-bar settings button, rightHidePic appears as the
        /// way back, and isAutoHide switches the buttons to dialogs and lets HideTimer_Tick slide
        /// the window once it touches an edge.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void leftHidePic_Click(object sender, EventArgs e) { 

            this.mainTabControl.Visible = false;
            base.Width = 90;
            // TopMost is cleared here; UpdateAnchor sets it again the next time the window moves
            // onto an edge.
            base.TopMost = false;
            this.settingSmallPic.Visible = true;
            this.isAutoHide = true;
            this.rightHidePic.Visible = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rightHidePic_Click(object sender, EventArgs e) { 

            // Restores the width to 1305, the designer ClientSize width. Height and position are
            // kept, and once isAutoHide is false HideTimer_Tick stops moving the window.
            base.Width = 1305;
            this.mainTabControl.Visible = true;
            base.TopMost = false;
            this.isAutoHide = false;
            this.settingSmallPic.Visible = false;
            this.rightHidePic.Visible = false;
        }

        /// <summary>
        /// The current user is passed both as context and, through SetInfo, as the record whose
        /// password the dialog edits.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void changePswMenuItem_Click(object sender, EventArgs e) { 

            frmUserPswChange frmUserPswChange = new frmUserPswChange();
            frmUserPswChange.ShowInTaskbar = false;
            frmUserPswChange.SetUserInfo(this.currentUser);
            frmUserPswChange.SetProjectInfo(this.currentProject);
            frmUserPswChange.SetInfo(this.currentUser);
            frmUserPswChange.ShowDialog();
        }

        /// <summary>
        /// Backup runs as a modal dialog; an exception while opening it is shown but not logged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void backupMenuItem_Click(object sender, EventArgs e) { 

            try {
                new frmBackup {
                    ShowInTaskbar = false
                }.ShowDialog();
            }
            catch (Exception ex) {
                TMsgBox.showError(ex.Message);
            }
        }

        /// <summary>
        /// Opens the menu above the small button, with a Y offset of minus its height, because that
        /// button sits at the bottom of the column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void settingSmallPic_Click(object sender, EventArgs e) { 
            this.settingMenuStrip.Show(this.settingSmallPic, 0, 0 - this.settingSmallPic.Height);
        }

        /// <summary>
        /// Opens frmJieCun only when isNeedJieYu reports true for the current ProjectCode;
        /// otherwise it only shows a message. This path has no HasRight check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void jieCunMenuItem_Click(object sender, EventArgs e) { 

            try {
                if (TDBDateTimeUtil.isNeedJieYu(this.currentProject.ProjectCode)) {
                    frmJieCun frmJieCun = new frmJieCun();
                    frmJieCun.ShowInTaskbar = false;
                    frmJieCun.SetUserInfo(this.currentUser);
                    frmJieCun.SetProjectInfo(this.currentProject);
                    frmJieCun.ShowDialog();
                }
                else
                    TMsgBox.showMsg("该项目支持结存！");
            }
            catch (Exception ex) {
                TMsgBox.showError(ex.Message);
            }
        }

        /// <summary>
        /// Opens frmMonthJieCunView in the "项目月底结存" tab with image 7, using the same dialog-or-tab
        /// pattern as the navigation buttons. Errors are also logged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void monthJieCunMenuItem_Click(object sender, EventArgs e) { 

            try {
                if (!com.YW.Models.TRightDogManage.HasRight()) {
                    TMsgBox.showMsg("您是浏览用户，没有权限使用此功能!");
                    return;
                }
                if (this.isAutoHide) {
                    base.TopMost = false;
                    frmMonthJieCunView dialog = new frmMonthJieCunView {
                        ShowInTaskbar = false
                    };
                    dialog.SetProjectInfo(this.currentProject);
                    dialog.SetUserInfo(this.currentUser);
                    dialog.ShowDialog();
                    base.TopMost = false;
                }
                else {
                    frmMonthJieCunView frmMonthJieCunView = new frmMonthJieCunView();
                    frmMonthJieCunView.ShowInTaskbar = false;
                    frmMonthJieCunView.SetProjectInfo(this.currentProject);
                    frmMonthJieCunView.SetUserInfo(this.currentUser);
                    string tabName = "项目月底结存";
                    if (!TFormUtil.isTabNameExists(this.mainTabControl, tabName)) {
                        TabPage tabPage = new TabPage(tabName);
                        tabPage.ToolTipText = tabName;
                        tabPage.ImageIndex = 7;
                        this.mainTabControl.TabPages.Add(tabPage);
                        this.mainTabControl.SelectTab(this.mainTabControl.TabPages.Count - 1);
                        frmMonthJieCunView.FormBorderStyle = FormBorderStyle.None;
                        frmMonthJieCunView.TopLevel = false;
                        frmMonthJieCunView.Show();
                        frmMonthJieCunView.Dock = DockStyle.Fill;
                        frmMonthJieCunView.Parent = (Control)this.mainTabControl.SelectedTab;
                    }
                }
            }
            catch (Exception ex) {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Context is set before the hand-off; ShowMenuForm then decides between dialog and tab.
        /// Image 5 is shared with the user-management page.
        /// </summary>
        private void memberMenuItem_Click(object sender, EventArgs e) {
            frmMember frmMember = new frmMember();
            frmMember.SetProjectInfo(this.currentProject);
            frmMember.SetUserInfo(this.currentUser);
            this.ShowMenuForm(frmMember, "人员管理", 5);
        }

        /// <summary>
        /// Department page "部门信息", also with image 5.
        /// </summary>
        private void bumenMenuItem_Click(object sender, EventArgs e) {
            frmBumen frmBumen = new frmBumen();
            frmBumen.SetProjectInfo(this.currentProject);
            frmBumen.SetUserInfo(this.currentUser);
            this.ShowMenuForm(frmBumen, "部门信息", 5);
        }

        /// <summary>
        /// Payment-type page "款项方式", with image 4 like the bookkeeping-category page.
        /// </summary>
        private void kuanTypeMenuItem_Click(object sender, EventArgs e) {
            frmKuanType frmKuanType = new frmKuanType();
            frmKuanType.SetProjectInfo(this.currentProject);
            frmKuanType.SetUserInfo(this.currentUser);
            this.ShowMenuForm(frmKuanType, "款项方式", 4);
        }

        /// <summary>
        /// Search page "账目检索", with image 1 like the "完工报表" page.
        /// </summary>
        private void dailySearchMenuItem_Click(object sender, EventArgs e) {
            frmDailySearch frmDailySearch = new frmDailySearch();
            frmDailySearch.SetProjectInfo(this.currentProject);
            frmDailySearch.SetUserInfo(this.currentUser);
            this.ShowMenuForm(frmDailySearch, "账目检索", 1);
        }

        /// <summary>
        /// 菜单打开的窗体：隐藏状态下弹出，否则放入标签页
        /// </summary>
        private void ShowMenuForm(Form frm, string tabName, int imageIndex) {
            // The caller has already created frm and set its context, so a HasRight refusal or an
            // existing page of the same name leaves that instance unshown. In auto-hide mode it
            // opens modally; otherwise it is embedded in a new tab with the given imageIndex.
            try {
                if (!com.YW.Models.TRightDogManage.HasRight()) {
                    TMsgBox.showMsg("您是浏览用户，没有权限使用此功能!");
                    return;
                }
                frm.ShowInTaskbar = false;
                if (this.isAutoHide) {
                    base.TopMost = false;
                    // TopMost is dropped for the dialog and not restored here; UpdateAnchor sets
                    // it again on the next move onto an edge.
                    frm.ShowDialog();
                }
                else if (!TFormUtil.isTabNameExists(this.mainTabControl, tabName)) {
                    TabPage tabPage = new TabPage(tabName);
                    tabPage.ToolTipText = tabName;
                    tabPage.ImageIndex = imageIndex;
                    this.mainTabControl.TabPages.Add(tabPage);
                    this.mainTabControl.SelectTab(this.mainTabControl.TabPages.Count - 1);
                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = DockStyle.Fill;
                    frm.Parent = (Control)this.mainTabControl.SelectedTab;
                }
            }
            catch (Exception ex) {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Same maximize toggle as topPanel. It is needed because the label covers part of the
        /// panel and receives its own double-clicks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void titleLabel_DoubleClick(object sender, EventArgs e) { 

            if (base.WindowState == FormWindowState.Maximized)
                base.WindowState = FormWindowState.Normal;
            else {
                this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                base.WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns tabIConList, fadeTimer and toolTip, then
        /// lets the base release the form's controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing) { 
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: controls are created, layout is suspended while properties and handlers
        /// are set, and it is resumed at the end. The form's controls are added fill-first, and
        /// docking works from the last-added control back, so leftPanel takes the full height on
        /// the left, then the status strip and topPanel are placed, and mainTabControl fills the
        /// rest. The ImageList keys set here fix the tab ImageIndex numbers. Handlers are attached
        /// here except nav-button hover (BindNavButtonHover) and the slide timer (Load).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent() { 

            this.components = new Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmMain));
            this.leftPanel = new Panel();
            this.logoLabel = new Label();
            this.topPanel = new Panel();
            this.settingPanel = new Panel();
            this.titleLabel = new Label();
            this.minPanel = new Panel();
            this.maxPanel = new Panel();
            this.closePanel = new Panel();
            this.tabIConList = new ImageList(this.components);
            this.softwareNameStripLabel = new ToolStripStatusLabel();
            this.statusStrip = new StatusStrip();
            this.fadeTimer = new Timer(this.components);
            this.toolTip = new ToolTip(this.components);
            this.mainTabControl = new TabControlExt();
            this.settingMenuStrip = new ColorContextMenuStrip();
            this.jieCunMenuItem = new ToolStripMenuItem();
            this.leftHidePic = new PictureBox();
            this.settingPic = new PictureBox();
            this.minPic = new PictureBox();
            this.maxPic = new PictureBox();
            this.closePic = new PictureBox();
            this.settingSmallPic = new PictureBox();
            this.rightHidePic = new PictureBox();
            this.customerLbtn = new ImgWordDispV();
            this.quitLbtn = new ImgWordDispV();
            this.projectLbtn = new ImgWordDispV();
            this.dailyAddLbtn = new ImgWordDispV();
            this.accountLbtn = new ImgWordDispV();
            this.classLbtn = new ImgWordDispV();
            this.homeLbtn = new ImgWordDispV();
            this.userLbtn = new ImgWordDispV();
            this.dailyLbtn = new ImgWordDispV();
            this.sysSetMenuItem = new ToolStripMenuItem();
            this.monthJieCunMenuItem = new ToolStripMenuItem();
            this.backupMenuItem = new ToolStripMenuItem();
            this.changePswMenuItem = new ToolStripMenuItem();
            this.aboutMenuItem = new ToolStripMenuItem();
            this.kuanWangLaiMenuItem = new ToolStripMenuItem();
            this.memberMenuItem = new ToolStripMenuItem();
            this.bumenMenuItem = new ToolStripMenuItem();
            this.kuanTypeMenuItem = new ToolStripMenuItem();
            this.dailySearchMenuItem = new ToolStripMenuItem();
            this.leftPanel.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.settingPanel.SuspendLayout();
            this.minPanel.SuspendLayout();
            this.maxPanel.SuspendLayout();
            this.closePanel.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.settingMenuStrip.SuspendLayout();
            ((ISupportInitialize)this.leftHidePic).BeginInit();
            ((ISupportInitialize)this.settingPic).BeginInit();
            ((ISupportInitialize)this.minPic).BeginInit();
            ((ISupportInitialize)this.maxPic).BeginInit();
            ((ISupportInitialize)this.closePic).BeginInit();
            ((ISupportInitialize)this.settingSmallPic).BeginInit();
            ((ISupportInitialize)this.rightHidePic).BeginInit();
            this.SuspendLayout();
            this.leftPanel.BackColor = Color.FromArgb(64, 64, 64);
            this.leftPanel.Controls.Add(this.settingSmallPic);
            this.leftPanel.Controls.Add(this.rightHidePic);
            this.leftPanel.Controls.Add(this.customerLbtn);
            this.leftPanel.Controls.Add(this.quitLbtn);
            this.leftPanel.Controls.Add(this.projectLbtn);
            this.leftPanel.Controls.Add(this.dailyAddLbtn);
            this.leftPanel.Controls.Add(this.accountLbtn);
            this.leftPanel.Controls.Add(this.classLbtn);
            this.leftPanel.Controls.Add(this.homeLbtn);
            this.leftPanel.Controls.Add(this.userLbtn);
            this.leftPanel.Controls.Add(this.logoLabel);
            this.leftPanel.Controls.Add(this.dailyLbtn);
            this.leftPanel.Dock = DockStyle.Left;
            this.leftPanel.Location = new Point(0, 0);
            this.leftPanel.Name = "leftPanel";
            this.leftPanel.Size = new Size(90, 800);
            this.leftPanel.TabIndex = 1;
            this.leftPanel.MouseDown += new MouseEventHandler(this.leftPanel_MouseDown);
            this.leftPanel.MouseMove += new MouseEventHandler(this.leftPanel_MouseMove);
            this.leftPanel.MouseUp += new MouseEventHandler(this.leftPanel_MouseUp);
            this.logoLabel.AutoSize = true;
            this.logoLabel.Font = new Font("宋体", 12f, FontStyle.Bold);
            this.logoLabel.ForeColor = Color.White;
            this.logoLabel.Location = new Point(7, 7);
            this.logoLabel.Name = "logoLabel";
            this.logoLabel.Size = new Size(76, 16);
            this.logoLabel.TabIndex = 0;
            this.logoLabel.Text = "流水账务系统";
            this.logoLabel.MouseDown += new MouseEventHandler(this.logoLabel_MouseDown);
            this.logoLabel.MouseMove += new MouseEventHandler(this.logoLabel_MouseMove);
            this.logoLabel.MouseUp += new MouseEventHandler(this.logoLabel_MouseUp);
            this.topPanel.BackColor = SystemColors.Control;
            this.topPanel.Controls.Add(this.leftHidePic);
            this.topPanel.Controls.Add(this.settingPanel);
            this.topPanel.Controls.Add(this.titleLabel);
            this.topPanel.Controls.Add(this.minPanel);
            this.topPanel.Controls.Add(this.maxPanel);
            this.topPanel.Controls.Add(this.closePanel);
            this.topPanel.Dock = DockStyle.Top;
            this.topPanel.Location = new Point(90, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new Size(1215, 30);
            this.topPanel.TabIndex = 3;
            this.topPanel.DoubleClick += new EventHandler(this.topPanel_DoubleClick);
            this.topPanel.MouseDown += new MouseEventHandler(this.topPanel_MouseDown);
            this.topPanel.MouseMove += new MouseEventHandler(this.topPanel_MouseMove);
            this.topPanel.MouseUp += new MouseEventHandler(this.topPanel_MouseUp);
            this.settingPanel.Anchor = AnchorStyles.Right;
            this.settingPanel.Controls.Add(this.settingPic);
            this.settingPanel.Cursor = Cursors.Hand;
            this.settingPanel.Location = new Point(1110, 2);
            this.settingPanel.Name = "settingPanel";
            this.settingPanel.Size = new Size(24, 25);
            this.settingPanel.TabIndex = 7;
            this.settingPanel.Click += new EventHandler(this.settingPanel_Click);
            this.settingPanel.MouseEnter += new EventHandler(this.settingPanel_MouseEnter);
            this.settingPanel.MouseLeave += new EventHandler(this.settingPanel_MouseLeave);
            this.titleLabel.Anchor = AnchorStyles.Left;
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new Font("微软雅黑", 13f, FontStyle.Bold);
            this.titleLabel.ForeColor = Color.FromArgb(100, 188, 89);
            this.titleLabel.Location = new Point(494, 6);
            this.titleLabel.Name = "textLabel";
            this.titleLabel.Size = new Size(0, 18);
            this.titleLabel.TabIndex = 6;
            this.titleLabel.DoubleClick += new EventHandler(this.titleLabel_DoubleClick);
            this.titleLabel.MouseDown += new MouseEventHandler(this.titleLabel_MouseDown);
            this.titleLabel.MouseMove += new MouseEventHandler(this.titleLabel_MouseMove);
            this.titleLabel.MouseUp += new MouseEventHandler(this.titleLabel_MouseUp);
            this.minPanel.Anchor = AnchorStyles.Right;
            this.minPanel.Controls.Add(this.minPic);
            this.minPanel.Location = new Point(1137, 2);
            this.minPanel.Name = "minPanel";
            this.minPanel.Size = new Size(24, 25);
            this.minPanel.TabIndex = 2;
            this.minPanel.Click += new EventHandler(this.minPanel_Click);
            this.minPanel.MouseEnter += new EventHandler(this.minPanel_MouseEnter);
            this.minPanel.MouseLeave += new EventHandler(this.minPanel_MouseLeave);
            this.maxPanel.Anchor = AnchorStyles.Right;
            this.maxPanel.Controls.Add(this.maxPic);
            this.maxPanel.Location = new Point(1164, 2);
            this.maxPanel.Name = "maxPanel";
            this.maxPanel.Size = new Size(24, 25);
            this.maxPanel.TabIndex = 1;
            this.maxPanel.Click += new EventHandler(this.maxPanel_Click);
            this.maxPanel.MouseEnter += new EventHandler(this.maxPanel_MouseEnter);
            this.maxPanel.MouseLeave += new EventHandler(this.maxPanel_MouseLeave);
            this.closePanel.Anchor = AnchorStyles.Right;
            this.closePanel.Controls.Add(this.closePic);
            this.closePanel.Location = new Point(1190, 2);
            this.closePanel.Name = "closePanel";
            this.closePanel.Size = new Size(24, 25);
            this.closePanel.TabIndex = 0;
            this.closePanel.Click += new EventHandler(this.closePanel_Click);
            this.closePanel.MouseEnter += new EventHandler(this.closePanel_MouseEnter);
            this.closePanel.MouseLeave += new EventHandler(this.closePanel_MouseLeave);
            this.tabIConList.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("tabIConList.ImageStream");
            this.tabIConList.TransparentColor = Color.Transparent;
            this.tabIConList.Images.SetKeyName(0, "a.png");
            this.tabIConList.Images.SetKeyName(1, "fonticon.ico");
            this.tabIConList.Images.SetKeyName(2, "b.png");
            this.tabIConList.Images.SetKeyName(3, "c.png");
            this.tabIConList.Images.SetKeyName(4, "d.png");
            this.tabIConList.Images.SetKeyName(5, "g.png");
            this.tabIConList.Images.SetKeyName(6, "e.png");
            this.tabIConList.Images.SetKeyName(7, "yue.png");
            this.softwareNameStripLabel.Name = "softwareNameStripLabel";
            this.softwareNameStripLabel.Size = new Size(0, 17);
            this.statusStrip.Items.AddRange(new ToolStripItem[] {
                this.softwareNameStripLabel
            });
            this.statusStrip.Location = new Point(90, 778);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new Size(1215, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "statusStrip";
            this.fadeTimer.Tick += new EventHandler(this.fadeTimer_Tick);
            this.mainTabControl.Dock = DockStyle.Fill;
            this.mainTabControl.ImageList = this.tabIConList;
            this.mainTabControl.Location = new Point(90, 30);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SelectedIndex = 0;
            this.mainTabControl.ShowToolTips = true;
            this.mainTabControl.Size = new Size(1215, 748);
            this.mainTabControl.TabBackNormalColor = Color.FromArgb(64, 64, 64);
            this.mainTabControl.TabBackSelectedColor = Color.FromArgb(100, 188, 89);
            this.mainTabControl.TabCloseBackColor = Color.FromArgb(64, 64, 64);
            this.mainTabControl.TabIndex = 4;
            this.mainTabControl.TabPageBorderColor = Color.FromArgb(64, 64, 64);
            this.mainTabControl.TabTextNormalColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, byte.MaxValue);
            this.mainTabControl.TabTextSelectedColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, byte.MaxValue);
            this.mainTabControl.MouseDoubleClick += new MouseEventHandler(this.mainTabControl_MouseDoubleClick);
            this.settingMenuStrip.ImageScalingSize = new Size(22, 22);
            this.settingMenuStrip.Items.AddRange(new ToolStripItem[] {
                this.sysSetMenuItem,
                this.jieCunMenuItem,
                this.monthJieCunMenuItem,
                this.kuanWangLaiMenuItem,
                this.memberMenuItem,
                this.bumenMenuItem,
                this.kuanTypeMenuItem,
                this.dailySearchMenuItem,
                this.backupMenuItem,
                this.changePswMenuItem,
                this.aboutMenuItem
            });
            this.settingMenuStrip.Name = "settingMenuStrip";
            this.settingMenuStrip.Size = new Size(179, 312);
            this.settingMenuStrip.ThemeColor = Color.FromArgb(100, 188, 89);
            this.jieCunMenuItem.Name = "结存";
            this.jieCunMenuItem.Size = new Size(178, 28);
            this.jieCunMenuItem.Text = "月结存(&J)";
            this.jieCunMenuItem.Click += new EventHandler(this.jieCunMenuItem_Click);
            this.leftHidePic.Anchor = AnchorStyles.Left;
            this.leftHidePic.Cursor = Cursors.Hand;
            this.leftHidePic.Image = global::com.YW.Properties.Resources.left_hide;
            this.leftHidePic.Location = new Point(0, 1);
            this.leftHidePic.Name = "leftHidePic";
            this.leftHidePic.Size = new Size(22, 28);
            this.leftHidePic.SizeMode = PictureBoxSizeMode.StretchImage;
            this.leftHidePic.TabIndex = 8;
            this.leftHidePic.TabStop = false;
            this.toolTip.SetToolTip(this.leftHidePic, "全屏隐藏");
            this.leftHidePic.Click += new EventHandler(this.leftHidePic_Click);
            this.settingPic.Cursor = Cursors.Hand;
            this.settingPic.Image = global::com.YW.Properties.Resources.setting_normal;
            this.settingPic.Location = new Point(3, 3);
            this.settingPic.Name = "settingPic";
            this.settingPic.Size = new Size(18, 18);
            this.settingPic.SizeMode = PictureBoxSizeMode.StretchImage;
            this.settingPic.TabIndex = 0;
            this.settingPic.TabStop = false;
            this.settingPic.Click += new EventHandler(this.settingPic_Click);
            this.settingPic.MouseEnter += new EventHandler(this.settingPic_MouseEnter);
            this.settingPic.MouseLeave += new EventHandler(this.settingPic_MouseLeave);
            this.minPic.Image = global::com.YW.Properties.Resources.min_normal;
            this.minPic.Location = new Point(6, 6);
            this.minPic.Name = "minPic";
            this.minPic.Size = new Size(12, 12);
            this.minPic.SizeMode = PictureBoxSizeMode.StretchImage;
            this.minPic.TabIndex = 0;
            this.minPic.TabStop = false;
            this.minPic.Click += new EventHandler(this.minPic_Click);
            this.minPic.MouseEnter += new EventHandler(this.minPic_MouseEnter);
            this.minPic.MouseLeave += new EventHandler(this.minPic_MouseLeave);
            this.maxPic.Image = global::com.YW.Properties.Resources.max_normal;
            this.maxPic.Location = new Point(6, 6);
            this.maxPic.Name = "maxPic";
            this.maxPic.Size = new Size(12, 12);
            this.maxPic.SizeMode = PictureBoxSizeMode.StretchImage;
            this.maxPic.TabIndex = 0;
            this.maxPic.TabStop = false;
            this.maxPic.Click += new EventHandler(this.maxPic_Click);
            this.maxPic.MouseEnter += new EventHandler(this.maxPic_MouseEnter);
            this.maxPic.MouseLeave += new EventHandler(this.maxPic_MouseLeave);
            this.closePic.Image = global::com.YW.Properties.Resources.close_normal;
            this.closePic.Location = new Point(6, 6);
            this.closePic.Name = "closePic";
            this.closePic.Size = new Size(12, 12);
            this.closePic.SizeMode = PictureBoxSizeMode.StretchImage;
            this.closePic.TabIndex = 0;
            this.closePic.TabStop = false;
            this.closePic.Click += new EventHandler(this.closePic_Click);
            this.closePic.MouseEnter += new EventHandler(this.closePic_MouseEnter);
            this.closePic.MouseLeave += new EventHandler(this.closePic_MouseLeave);
            this.settingSmallPic.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.settingSmallPic.Cursor = Cursors.Hand;
            this.settingSmallPic.Image = (Image)componentResourceManager.GetObject("snowPic.Image");
            this.settingSmallPic.Location = new Point(0, 774);
            this.settingSmallPic.Name = "snowPic";
            this.settingSmallPic.Size = new Size(25, 25);
            this.settingSmallPic.SizeMode = PictureBoxSizeMode.StretchImage;
            this.settingSmallPic.TabIndex = 17;
            this.settingSmallPic.TabStop = false;
            this.settingSmallPic.Click += new EventHandler(this.settingSmallPic_Click);
            this.rightHidePic.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.rightHidePic.Cursor = Cursors.Hand;
            this.rightHidePic.Image = global::com.YW.Properties.Resources.right_hide;
            this.rightHidePic.Location = new Point(67, 771);
            this.rightHidePic.Name = "rightHidePic";
            this.rightHidePic.Size = new Size(22, 28);
            this.rightHidePic.SizeMode = PictureBoxSizeMode.StretchImage;
            this.rightHidePic.TabIndex = 16;
            this.rightHidePic.TabStop = false;
            this.toolTip.SetToolTip(this.rightHidePic, "关闭隐藏");
            this.rightHidePic.Visible = false;
            this.rightHidePic.Click += new EventHandler(this.rightHidePic_Click);
            this.customerLbtn.BorderColor = Color.FromArgb(64, 64, 64);
            this.customerLbtn.BorderWidth = 0f;
            this.customerLbtn.Cursor = Cursors.Hand;
            this.customerLbtn.DispBgColor = Color.FromArgb(64, 64, 64);
            this.customerLbtn.DispFont = new Font("Microsoft YaHei Light", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.customerLbtn.DispForeColor = Color.White;
            this.customerLbtn.DispImage = global::com.YW.Properties.Resources.customer;
            this.customerLbtn.DispText = "客户";
            this.customerLbtn.Location = new Point(0, 238);
            this.customerLbtn.Name = "helpLbtn";
            this.customerLbtn.Size = new Size(91, 70);
            this.customerLbtn.TabIndex = 15;
            this.customerLbtn.U_Click += new EventHandler(this.customerLbtn_Click);
            this.quitLbtn.BorderColor = Color.FromArgb(64, 64, 64);
            this.quitLbtn.BorderWidth = 0f;
            this.quitLbtn.Cursor = Cursors.Hand;
            this.quitLbtn.DispBgColor = Color.FromArgb(64, 64, 64);
            this.quitLbtn.DispFont = new Font("Microsoft YaHei Light", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.quitLbtn.DispForeColor = Color.White;
            this.quitLbtn.DispImage = global::com.YW.Properties.Resources.quit;
            this.quitLbtn.DispText = "退出";
            this.quitLbtn.Location = new Point(0, 593);
            this.quitLbtn.Name = "quitLbtn";
            this.quitLbtn.Size = new Size(91, 70);
            this.quitLbtn.TabIndex = 14;
            this.quitLbtn.U_Click += new EventHandler(this.quitLbtn_Click);
            this.projectLbtn.BorderColor = Color.FromArgb(64, 64, 64);
            this.projectLbtn.BorderWidth = 0f;
            this.projectLbtn.Cursor = Cursors.Hand;
            this.projectLbtn.DispBgColor = Color.FromArgb(64, 64, 64);
            this.projectLbtn.DispFont = new Font("Microsoft YaHei Light", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.projectLbtn.DispForeColor = Color.White;
            this.projectLbtn.DispImage = global::com.YW.Properties.Resources.project;
            this.projectLbtn.DispText = "数据维护";
            this.projectLbtn.Location = new Point(-1, 524);
            this.projectLbtn.Name = "settingLbtn";
            this.projectLbtn.Size = new Size(91, 70);
            this.projectLbtn.TabIndex = 13;
            this.projectLbtn.U_Click += new EventHandler(this.projectLbtn_Click);
            this.dailyAddLbtn.BorderColor = Color.FromArgb(64, 64, 64);
            this.dailyAddLbtn.BorderWidth = 0f;
            this.dailyAddLbtn.Cursor = Cursors.Hand;
            this.dailyAddLbtn.DispBgColor = Color.FromArgb(64, 64, 64);
            this.dailyAddLbtn.DispFont = new Font("Microsoft YaHei Light", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.dailyAddLbtn.DispForeColor = Color.White;
            this.dailyAddLbtn.DispImage = global::com.YW.Properties.Resources.work;
            this.dailyAddLbtn.DispText = "完工报表";
            this.dailyAddLbtn.Location = new Point(0, 100);
            this.dailyAddLbtn.Name = "workLbtn";
            this.dailyAddLbtn.Size = new Size(91, 70);
            this.dailyAddLbtn.TabIndex = 12;
            this.dailyAddLbtn.U_Click += new EventHandler(this.dailyAddLbtn_Click);
            this.accountLbtn.BorderColor = Color.FromArgb(64, 64, 64);
            this.accountLbtn.BorderWidth = 0f;
            this.accountLbtn.Cursor = Cursors.Hand;
            this.accountLbtn.DispBgColor = Color.FromArgb(64, 64, 64);
            this.accountLbtn.DispFont = new Font("Microsoft YaHei Light", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.accountLbtn.DispForeColor = Color.White;
            this.accountLbtn.DispImage = global::com.YW.Properties.Resources.account;
            this.accountLbtn.DispText = "操作日志";
            this.accountLbtn.Location = new Point(-1, 314);
            this.accountLbtn.Name = "accountLbtn";
            this.accountLbtn.Size = new Size(91, 70);
            this.accountLbtn.TabIndex = 11;
            this.accountLbtn.U_Click += new EventHandler(this.accountLbtn_Click);
            this.classLbtn.BorderColor = Color.FromArgb(64, 64, 64);
            this.classLbtn.BorderWidth = 0f;
            this.classLbtn.Cursor = Cursors.Hand;
            this.classLbtn.DispBgColor = Color.FromArgb(64, 64, 64);
            this.classLbtn.DispFont = new Font("Microsoft YaHei Light", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.classLbtn.DispForeColor = Color.White;
            this.classLbtn.DispImage = global::com.YW.Properties.Resources.dictionary;
            this.classLbtn.DispText = "记账分类";
            this.classLbtn.Location = new Point(0, 383);
            this.classLbtn.Name = "classLbtn";
            this.classLbtn.Size = new Size(91, 70);
            this.classLbtn.TabIndex = 10;
            this.classLbtn.U_Click += new EventHandler(this.classLbtn_Click);
            this.homeLbtn.BorderColor = Color.FromArgb(64, 64, 64);
            this.homeLbtn.BorderWidth = 0f;
            this.homeLbtn.Cursor = Cursors.Hand;
            this.homeLbtn.DispBgColor = Color.FromArgb(64, 64, 64);
            this.homeLbtn.DispFont = new Font("Microsoft YaHei Light", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.homeLbtn.DispForeColor = Color.White;
            this.homeLbtn.DispImage = global::com.YW.Properties.Resources.home;
            this.homeLbtn.DispText = "开始";
            this.homeLbtn.Location = new Point(0, 32);
            this.homeLbtn.Name = "homeLbtn";
            this.homeLbtn.Size = new Size(91, 70);
            this.homeLbtn.TabIndex = 4;
            this.homeLbtn.U_Click += new EventHandler(this.homeLbtn_Click);
            this.userLbtn.BorderColor = Color.FromArgb(64, 64, 64);
            this.userLbtn.BorderWidth = 0f;
            this.userLbtn.Cursor = Cursors.Hand;
            this.userLbtn.DispBgColor = Color.FromArgb(64, 64, 64);
            this.userLbtn.DispFont = new Font("Microsoft YaHei Light", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.userLbtn.DispForeColor = Color.White;
            this.userLbtn.DispImage = global::com.YW.Properties.Resources.user;
            this.userLbtn.DispText = "用户管理";
            this.userLbtn.Location = new Point(0, 453);
            this.userLbtn.Name = "browserLbtn";
            this.userLbtn.Size = new Size(91, 70);
            this.userLbtn.TabIndex = 9;
            this.userLbtn.U_Click += new EventHandler(this.userLbtn_Click);
            this.dailyLbtn.BorderColor = Color.FromArgb(64, 64, 64);
            this.dailyLbtn.BorderWidth = 0f;
            this.dailyLbtn.Cursor = Cursors.Hand;
            this.dailyLbtn.DispBgColor = Color.FromArgb(64, 64, 64);
            this.dailyLbtn.DispFont = new Font("Microsoft YaHei Light", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.dailyLbtn.DispForeColor = Color.White;
            this.dailyLbtn.DispImage = global::com.YW.Properties.Resources.info;
            this.dailyLbtn.DispText = "项目月结";
            this.dailyLbtn.Location = new Point(0, 169);
            this.dailyLbtn.Name = "browserLbtn0";
            this.dailyLbtn.Size = new Size(91, 70);
            this.dailyLbtn.TabIndex = 0;
            this.dailyLbtn.U_Click += new EventHandler(this.dailyLbtn_Click);
            this.sysSetMenuItem.Image = global::com.YW.Properties.Resources.setting_normal;
            this.sysSetMenuItem.Name = "系统设置";
            this.sysSetMenuItem.Size = new Size(178, 28);
            this.sysSetMenuItem.Text = "系统设置(&O)";
            this.sysSetMenuItem.Click += new EventHandler(this.sysSetMenuItem_Click);
            this.monthJieCunMenuItem.Image = global::com.YW.Properties.Resources.month_jiecun;
            this.monthJieCunMenuItem.Name = "自动结存";
            this.monthJieCunMenuItem.Size = new Size(178, 28);
            this.monthJieCunMenuItem.Text = "月底结存(&M)";
            this.monthJieCunMenuItem.Click += new EventHandler(this.monthJieCunMenuItem_Click);
            this.kuanWangLaiMenuItem.Image = global::com.YW.Properties.Resources.customer;
            this.kuanWangLaiMenuItem.Name = "往来单位";
            this.kuanWangLaiMenuItem.Size = new Size(178, 28);
            this.kuanWangLaiMenuItem.Text = "往来单位(&W)";
            this.kuanWangLaiMenuItem.Click += new EventHandler(this.ShowKuanWangLai);
            this.memberMenuItem.Image = global::com.YW.Properties.Resources.user;
            this.memberMenuItem.Name = "人员管理";
            this.memberMenuItem.Size = new Size(178, 28);
            this.memberMenuItem.Text = "人员管理(&R)";
            this.memberMenuItem.Click += new EventHandler(this.memberMenuItem_Click);
            this.bumenMenuItem.Image = global::com.YW.Properties.Resources.project;
            this.bumenMenuItem.Name = "部门信息";
            this.bumenMenuItem.Size = new Size(178, 28);
            this.bumenMenuItem.Text = "部门信息(&D)";
            this.bumenMenuItem.Click += new EventHandler(this.bumenMenuItem_Click);
            this.kuanTypeMenuItem.Image = global::com.YW.Properties.Resources.dictionary;
            this.kuanTypeMenuItem.Name = "款项方式";
            this.kuanTypeMenuItem.Size = new Size(178, 28);
            this.kuanTypeMenuItem.Text = "款项方式(&K)";
            this.kuanTypeMenuItem.Click += new EventHandler(this.kuanTypeMenuItem_Click);
            this.dailySearchMenuItem.Image = global::com.YW.Properties.Resources.search;
            this.dailySearchMenuItem.Name = "账目检索";
            this.dailySearchMenuItem.Size = new Size(178, 28);
            this.dailySearchMenuItem.Text = "账目检索(&Q)";
            this.dailySearchMenuItem.Click += new EventHandler(this.dailySearchMenuItem_Click);
            this.backupMenuItem.Image = global::com.YW.Properties.Resources.backup;
            this.backupMenuItem.Name = "备份数据库";
            this.backupMenuItem.Size = new Size(178, 28);
            this.backupMenuItem.Text = "备份数据库(&B)";
            this.backupMenuItem.Click += new EventHandler(this.backupMenuItem_Click);
            this.changePswMenuItem.Image = (Image)componentResourceManager.GetObject("修改密码.Image");
            this.changePswMenuItem.Name = "修改密码";
            this.changePswMenuItem.Size = new Size(178, 28);
            this.changePswMenuItem.Text = "修改密码(&S)";
            this.changePswMenuItem.Click += new EventHandler(this.changePswMenuItem_Click);
            this.aboutMenuItem.Image = global::com.YW.Properties.Resources.info;
            this.aboutMenuItem.Name = "关于";
            this.aboutMenuItem.Size = new Size(178, 28);
            this.aboutMenuItem.Text = "关于(&A)";
            this.aboutMenuItem.Click += new EventHandler(this.aboutMenuItem_Click);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            base.ClientSize = new Size(1305, 800);
            base.Controls.Add(this.mainTabControl);
            base.Controls.Add(this.topPanel);
            base.Controls.Add(this.statusStrip);
            base.Controls.Add(this.leftPanel);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            base.Name = "frmMain";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "流水账务系统";
            base.FormClosing += new FormClosingEventHandler(this.frmMain_FormClosing);
            base.Load += new EventHandler(this.frmMain_Load);
            base.ResizeEnd += new EventHandler(this.frmMain_ResizeEnd);
            base.LocationChanged += new EventHandler(this.frmMain_LocationChanged);
            base.Resize += new EventHandler(this.frmMain_Resize);
            this.leftPanel.ResumeLayout(false);
            this.leftPanel.PerformLayout();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.settingPanel.ResumeLayout(false);
            this.minPanel.ResumeLayout(false);
            this.maxPanel.ResumeLayout(false);
            this.closePanel.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.settingMenuStrip.ResumeLayout(false);
            ((ISupportInitialize)this.leftHidePic).EndInit();
            ((ISupportInitialize)this.settingPic).EndInit();
            ((ISupportInitialize)this.minPic).EndInit();
            ((ISupportInitialize)this.maxPic).EndInit();
            ((ISupportInitialize)this.closePic).EndInit();
            ((ISupportInitialize)this.settingSmallPic).EndInit();
            ((ISupportInitialize)this.rightHidePic).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
