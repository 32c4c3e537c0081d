/*
 * Applies a configured color theme and grid layout to WinForms controls, reads text values out of
 * tables and grids, and shows a splash window on its own thread. Every color in TConfigFile is a
 * decimal ARGB string parsed with int.Parse, so a non-numeric value makes the styling calls throw
 * and the exception reaches the caller. SetFormSetting colors a form and then walks its child
 * controls recursively. FormatDataGridView styles a grid and wires event handlers that later call
 * AutoSizeColumn and the painter added by SetEmptyText. TLoadingHelper shares static state between
 * the caller's thread and the splash thread, and CloseForm waits until a requested splash has been
 * shown before closing it.
 */
namespace com.PelraVo.Common
{
  using com.YW.Forms;
  using com.YW.Models;
  using System;
  using System.Collections;
  using System.Data;
  using System.Diagnostics.CodeAnalysis;
  using System.Drawing;
  using System.Drawing.Design;
  using System.Linq;
  using System.Runtime.CompilerServices;
  using System.Threading;
  using System.Windows.Forms;
  using System.Xml.Serialization;

  /// <summary>
  /// Static helpers only; every change is made in place on the control passed in.
  /// </summary>
  public class TFormUtil
  {
    /// <summary>
    /// Colors the form itself with the home colors, then styles each direct child by the first type
    /// it matches and recurses through the Control overload, so nested panels and group boxes are
    /// reached at any depth. Containers that match none of the types keep their own colors, but
    /// their children are still styled.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetFormSetting(Form frm, TConfigFile config)
    {
      try
      {
        // Each setting is a signed decimal ARGB integer. For example, 0xFF202020 written as
        // -14671840 becomes an opaque grey with R, G and B of 32. All five values are parsed
        // before any property is set, so a bad value throws before the form changes.
        Color color1 = Color.FromArgb(int.Parse(config.HomeBgColor));
        Color color2 = Color.FromArgb(int.Parse(config.HomeForeColor));
        Color color3 = Color.FromArgb(int.Parse(config.ButtonBackColor));
        Color color4 = Color.FromArgb(int.Parse(config.ButtonForeColor));
        Color color5 = Color.FromArgb(int.Parse(config.InputBgColor));
        frm.BackColor = color1;
        frm.ForeColor = color2;
        foreach (Control control in frm.Controls)
        {
          if (control is TextBox)
          {
            TextBox txtControl = (TextBox) control;
            // A TextBox whose parent is a NumericUpDown keeps its border style but still takes the
            // input colors.
            if (!(txtControl.Parent is NumericUpDown))
              txtControl.BorderStyle = BorderStyle.FixedSingle;
            txtControl.BackColor = color5;
            txtControl.ForeColor = color2;
          }
          else if (control is ComboBox)
          {
            ComboBox comboBox = (ComboBox) control;
            comboBox.BackColor = color5;
            comboBox.ForeColor = color2;
            // DarkMode switches combo boxes between Flat and Standard style; no other control type
            // here looks at DarkMode.
            if (config.DarkMode)
              comboBox.FlatStyle = FlatStyle.Flat;
            else
              comboBox.FlatStyle = FlatStyle.Standard;
          }
          else if (control is GroupBox)
          {
            GroupBox groupBox = (GroupBox) control;
            groupBox.BackColor = color1;
            groupBox.ForeColor = color2;
          }
          else if (control is Button)
          {
            Button button = (Button) control;
            button.BackColor = color3;
            button.ForeColor = color4;
          }
          else if (control is TreeView)
          {
            TreeView treeView = (TreeView) control;
            treeView.BackColor = color5;
            treeView.ForeColor = color2;
          }
          else if (control is ToolStrip)
            ((ToolStrip) control).GripStyle = ToolStripGripStyle.Hidden;
          // Controls is never null on a WinForms control, so this recursion runs for every child;
          // leaf controls simply have empty collections.
          if (control.Controls != null)
            TFormUtil.SetFormSetting(control, config);
        }
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// Gives the same styling as the Form overload, but the container passed in is not recolored
    /// itself; only its descendants are. The Form overload recurses into it, and it can also be
    /// called directly to theme a single panel or user control.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetFormSetting(Control frm, TConfigFile config)
    {
      try
      {
        // The local names differ from the Form overload (color3 is the input color here), yet each
        // control type receives the same config value.
        Color color1 = Color.FromArgb(int.Parse(config.HomeBgColor));
        Color color2 = Color.FromArgb(int.Parse(config.HomeForeColor));
        Color color3 = Color.FromArgb(int.Parse(config.InputBgColor));
        Color color4 = Color.FromArgb(int.Parse(config.ButtonBackColor));
        Color color5 = Color.FromArgb(int.Parse(config.ButtonForeColor));
        foreach (Control control in frm.Controls)
        {
          if (control is TextBox)
          {
            TextBox txtControl = (TextBox) control;
            if (!(txtControl.Parent is NumericUpDown))
              txtControl.BorderStyle = BorderStyle.FixedSingle;
            txtControl.BackColor = color3;
            txtControl.ForeColor = color2;
          }
          else if (control is ComboBox)
          {
            ComboBox comboBox = (ComboBox) control;
            comboBox.BackColor = color3;
            comboBox.ForeColor = color2;
            if (config.DarkMode)
              comboBox.FlatStyle = FlatStyle.Flat;
            else
              comboBox.FlatStyle = FlatStyle.Standard;
          }
          else if (control is GroupBox)
          {
            GroupBox groupBox = (GroupBox) control;
            groupBox.BackColor = color1;
            groupBox.ForeColor = color2;
          }
          else if (control is Button)
          {
            Button button = (Button) control;
            button.BackColor = color4;
            button.ForeColor = color5;
          }
          else if (control is TreeView)
          {
            TreeView treeView = (TreeView) control;
            treeView.BackColor = color3;
            treeView.ForeColor = color2;
          }
          else if (control is ToolStrip)
            ((ToolStrip) control).GripStyle = ToolStripGripStyle.Hidden;
          if (control.Controls != null)
            TFormUtil.SetFormSetting(control, config);
        }
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// Returns the last column of the given DataTable row as text. Only a RowIndex at or above the
    /// row count is rejected here. With 4 columns the value comes from column index 3, and a DBNull
    /// cell yields an empty string through ToString.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetDGVRowLastColumnValue(int RowIndex, DataTable dt)
    {
      try
      {
        if (dt == null)
          throw new Exception("表格数据表中不能存在空对象");
        if (RowIndex >= dt.Rows.Count)
          throw new Exception("行标引不能大于表格行的数量");
        if (dt.Columns.Count <= 0)
          throw new Exception("表格中不能不存在任何列");
        int index = dt.Columns.Count - 1;
        return dt.Rows[RowIndex][index].ToString();
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// Goes by Columns.Count rather than by what is displayed, so a hidden last column is still the
    /// one read.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetDGVRowLastColumnValue(int RowIndex, DataGridView dt)
    {
      try
      {
        if (dt == null)
          throw new Exception("表格数据表中不能存在空对象");
        if (RowIndex >= dt.Rows.Count)
          throw new Exception("行标引不能大于表格行的数量");
        if (dt.Columns.Count <= 0)
          throw new Exception("表格中不能不存在任何列");
        int columnIndex = dt.Columns.Count - 1;
        return dt.Rows[RowIndex].Cells[columnIndex].Value.ToString();
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// RowIndex is checked against the grid's full row count but is used as a position in the
    /// selected-rows collection dgr. So 0 means the first entry in dgr, which need not be grid row
    /// 0. The column index still comes from the grid's column count.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetDGVRowLastColumnValue(
      int RowIndex,
      DataGridView dt,
      DataGridViewSelectedRowCollection dgr)
    {
      try
      {
        if (dt == null)
          throw new Exception("表格数据表中不能存在空对象");
        if (RowIndex >= dt.Rows.Count)
          throw new Exception("行标引不能大于表格行的数量");
        if (dt.Columns.Count <= 0)
          throw new Exception("表格中不能不存在任何列");
        if (dgr.Count <= 0)
          throw new Exception("表格中不能不存在任何列");
        int index = dt.Columns.Count - 1;
        return dgr[RowIndex].Cells[index].Value.ToString();
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// Counts non-overlapping, case-sensitive occurrences of str in strZong by measuring how much
    /// shorter the text gets when every occurrence is removed. For example, "a,b,c" and "," give (5
    /// - 3) / 1 = 2, while "aaa" and "aa" give (3 - 1) / 2 = 1. If either argument is empty or only
    /// whitespace the result is 0, and a null argument throws from Trim.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int GetStringNumsInZongString(string strZong, string str)
    {
      try
      {
        return strZong.Trim() == "" || str.Trim() == "" ? 0 : (strZong.Length - strZong.Replace(str, "").Length) / str.Length;
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// Besides reporting whether a tab with exactly this caption exists, it selects the first such
    /// tab, so a true result leaves that page active.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool isTabNameExists(TabControl tab, string tabName)
    {
      bool flag = false;
      for (int index = 0; index < tab.TabCount; ++index)
      {
        if (tab.TabPages[index].Text == tabName)
        {
          tab.SelectedIndex = index;
          flag = true;
          break;
        }
      }
      return flag;
    }

    /// <summary>
    /// Applies the grid theme and read-only, full-row-select behaviour, then subscribes row
    /// numbering, auto sizing, hover coloring and the empty-grid message. Handlers are added and
    /// never removed, so calling this twice on the same grid attaches each handler twice.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void FormatDataGridView(
      DataGridView dgv,
      TConfigFile config,
      bool isAllowMultiSelect = false,
      bool alternating = true,
      bool useHoverBackColor = true,
      bool ShowEmpty = true)
    {
      // On entering a data cell, the whole row takes the hover color. Header cells report index -1
      // and are skipped. The hover color is parsed again on every mouse entry.
      DataGridViewCellEventHandler viewCellEventHandler1 = (s, e) =>
      {
        if (e.RowIndex < 0 || e.ColumnIndex < 0)
          return;
        dgv.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(int.Parse(config.GirdHoverColor));
      };
      // On leaving, the row's back color is reset to the grid default for its position. With
      // alternating on, row 4 gets RowsDefaultCellStyle and row 5 gets
      // AlternatingRowsDefaultCellStyle. Both are read at event time, so later changes to those
      // defaults are picked up.
      DataGridViewCellEventHandler viewCellEventHandler2 = (s, e) =>
      {
        if (e.RowIndex < 0 || e.ColumnIndex < 0)
          return;
        if (alternating)
          dgv.Rows[e.RowIndex].DefaultCellStyle.BackColor = e.RowIndex % 2 == 0 ? dgv.RowsDefaultCellStyle.BackColor : dgv.AlternatingRowsDefaultCellStyle.BackColor;
        else
          dgv.Rows[e.RowIndex].DefaultCellStyle.BackColor = dgv.RowsDefaultCellStyle.BackColor;
      };
      // Runs on every cell leave, whether or not hover coloring is on.
      DataGridViewCellEventHandler viewCellEventHandler3 = (s, e) => dgv.Cursor = Cursors.Default;
      try
      {
        TExtensions.DoubleBuffered(dgv, true);
        dgv.BackgroundColor = System.Drawing.Color.FromArgb(int.Parse(config.GridBGColor));
        dgv.ForeColor = System.Drawing.Color.FromArgb(int.Parse(config.GridFColor));
        dgv.GridColor = System.Drawing.Color.FromArgb(int.Parse(config.GridColor));
        dgv.RowHeadersVisible = true;
        dgv.RowHeadersWidth = TConst.DgvHeaderWidth;
        dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dgv.AllowUserToAddRows = false;
        dgv.AllowUserToDeleteRows = false;
        dgv.AllowUserToResizeRows = false;
        dgv.AllowUserToResizeColumns = true;
        dgv.AllowUserToOrderColumns = true;
        dgv.ReadOnly = true;
        dgv.MultiSelect = isAllowMultiSelect;
        // Odd-indexed rows use BGColor and even-indexed rows use BGColorT; the leave handler above
        // restores the same pair.
        dgv.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(int.Parse(config.BGColor));
        dgv.AlternatingRowsDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(int.Parse(config.FColor));
        dgv.RowsDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(int.Parse(config.BGColorT));
        dgv.RowsDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(int.Parse(config.FColor));
        dgv.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(int.Parse(config.BGColorSelected));
        dgv.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(int.Parse(config.FSelectedColor));
        System.Drawing.Color color1 = System.Drawing.Color.FromArgb(int.Parse(config.GridHeaderBGColor));
        System.Drawing.Color color2 = System.Drawing.Color.FromArgb(int.Parse(config.GridHeaderFColor));
        dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        dgv.ColumnHeadersHeight = 30;
        dgv.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
        // The header font keeps the current family but is fixed at 9 points bold.
        System.Drawing.Font font = new System.Drawing.Font(dgv.ColumnHeadersDefaultCellStyle.Font.FontFamily, 9f, System.Drawing.FontStyle.Bold);
        dgv.ColumnHeadersDefaultCellStyle.Font = font;
        dgv.RowTemplate.Height = 33;
        // Header visual styles are turned off because, with them on, the header back and fore
        // colors set below would not be drawn.
        dgv.EnableHeadersVisualStyles = false;
        if (config.isBorderNone)
        {
          dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
          dgv.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
        }
        else
        {
          dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
          dgv.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
        }
        dgv.ColumnHeadersDefaultCellStyle.BackColor = color1;
        dgv.ColumnHeadersDefaultCellStyle.ForeColor = color2;
        dgv.ColumnHeadersDefaultCellStyle.SelectionBackColor = color1;
        dgv.ColumnHeadersDefaultCellStyle.SelectionForeColor = color2;
        dgv.RowHeadersDefaultCellStyle.BackColor = color1;
        dgv.RowHeadersDefaultCellStyle.ForeColor = color2;
        dgv.RowHeadersDefaultCellStyle.SelectionBackColor = color1;
        dgv.RowHeadersDefaultCellStyle.SelectionForeColor = color2;
        // Writes a 1-based number into a row's header whenever that row's state changes, so row 0
        // shows 1.
        dgv.RowStateChanged += (DataGridViewRowStateChangedEventHandler) ((s, e) => e.Row.HeaderCell.Value = (object) string.Format("{0}", (object) (e.Row.Index + 1)));
        // After each data binding, the columns are resized through AutoSizeColumn.
        dgv.DataBindingComplete += (DataGridViewBindingCompleteEventHandler) ((s, e) => TFormUtil.AutoSizeColumn((DataGridView) s));
        if (useHoverBackColor)
        {
          dgv.CellMouseEnter += viewCellEventHandler1;
          dgv.CellMouseLeave += viewCellEventHandler2;
        }
        dgv.CellMouseLeave += viewCellEventHandler3;
        // With ShowEmpty false, the empty-grid painter is not attached.
        if (!ShowEmpty)
          return;
        TFormUtil.SetEmptyText(dgv);
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// Attaches a Paint handler that draws a white band and a fixed no-data message under the
    /// column headers. With ShowInNull false, the message is drawn whenever DataSource is null,
    /// even if rows were added directly. Otherwise it is drawn only when the grid has no rows.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetEmptyText(
      DataGridView dgv,
      bool ShowInNull = false,
      bool ShowIcon = false)
    {
      dgv.Paint += (PaintEventHandler) ((s, e) =>
      {
        if (dgv.DataSource == null && !ShowInNull)
        {
          try
          {
            Graphics graphics = e.Graphics;
            // With a 30-pixel header the band runs from y 65 to 95, leaving one pixel at each
            // side, and the text starts at y 72. On a 400-pixel-wide grid the text starts at x
            // 175.
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(new System.Drawing.Point(1, dgv.ColumnHeadersHeight + 35), new System.Drawing.Size(dgv.Width - 2, dgv.ColumnHeadersHeight));
            graphics.FillRectangle(System.Drawing.Brushes.White, rect);
            int x = dgv.Width / 2 - 25;
            // The size is in pixels rather than points, and a new font is built on every paint.
            System.Drawing.Font font = new System.Drawing.Font(dgv.Font.FontFamily.Name, 14f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            graphics.DrawString("表格无数据", font, System.Drawing.Brushes.Black, new PointF((float) x, (float) (dgv.ColumnHeadersHeight + 42)));
          }
          catch (Exception ex)
          {
            throw ex;
          }
        }
        else
        {
          // Reached when DataSource is set, or when it is null but ShowInNull is true; a grid with
          // any row gets nothing extra drawn.
          if (dgv.Rows.Count != 0)
            return;
          try
          {
            Graphics graphics = e.Graphics;
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(new System.Drawing.Point(1, dgv.ColumnHeadersHeight + 35), new System.Drawing.Size(dgv.Width - 2, dgv.ColumnHeadersHeight));
            graphics.FillRectangle(System.Drawing.Brushes.White, rect);
            int x = dgv.Width / 2 - 25;
            System.Drawing.Font font = new System.Drawing.Font(dgv.Font.FontFamily.Name, 14f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            graphics.DrawString("表格无数据", font, System.Drawing.Brushes.Black, new PointF((float) x, (float) (dgv.ColumnHeadersHeight + 42)));
          }
          catch (Exception ex)
          {
            throw ex;
          }
        }
      });
    }

    /// <summary>
    /// Fills the combo with column 1 of each account row and builds a new parallel list of column 0
    /// values, so the selected combo index also indexes AccountNo. The caller's list is replaced,
    /// not appended to, and the first account is preselected when any exist.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void FillAccountComboBox(
      ComboBox cmbAccount,
      ref ArrayList AccountNo,
      string ProjectCode)
    {
      AccountNo = new ArrayList();
      cmbAccount.Items.Clear();
      DataTable accountDataForCmb = new TAccountManage().GetAccountDataForCMB(ProjectCode);
      int rowCount = accountDataForCmb.Rows.Count;
      for (int index = 0; index < rowCount; ++index)
      {
        cmbAccount.Items.Add((object) accountDataForCmb.Rows[index][1].ToString());
        AccountNo.Add((object) accountDataForCmb.Rows[index][0].ToString());
      }
      if (rowCount > 0)
        cmbAccount.SelectedIndex = 0;
      // DropDownList blocks free typing, so the text always matches an entry that has a
      // counterpart in AccountNo.
      cmbAccount.DropDownStyle = ComboBoxStyle.DropDownList;
    }

    /// <summary>
    /// Sizes columns to the content of the displayed rows without wrapping headers. AutoSizeColumn
    /// picks this mode when the columns are wider than the grid.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ForceDGVColumDisplayedCells(DataGridView dgv)
    {
      dgv.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
      dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
    }

    /// <summary>
    /// Stretches columns to fill the grid width. AutoSizeColumn picks this mode when the content
    /// fits.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ForceDGVColumFill(DataGridView dgv)
    {
      dgv.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
      dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
    }

    /// <summary>
    /// Measures every column at its content width, then chooses a mode. If the total exceeds the
    /// grid's width, the columns keep their content width; otherwise they stretch to fill. For
    /// example, 120 + 150 + 200 = 470 against a 400-pixel grid selects DisplayedCells. The row
    /// header width is not part of the sum.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void AutoSizeColumn(DataGridView dgv)
    {
      int num = 0;
      for (int columnIndex = 0; columnIndex < dgv.Columns.Count; ++columnIndex)
      {
        dgv.AutoResizeColumn(columnIndex, DataGridViewAutoSizeColumnMode.AllCells);
        num += dgv.Columns[columnIndex].Width;
      }
      if (num > dgv.Size.Width)
      {
        dgv.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
        dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
      }
      else
      {
        dgv.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
        dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      }
    }

    /// <summary>
    /// Inserts a date picker at item position n, showing dates as year-month-day. n may equal the
    /// item count to append, and a larger n makes Insert throw.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void AddDateTimePickertoToolstrip(ToolStrip ts, int n)
    {
      ToolStripControlHost toolStripControlHost = new ToolStripControlHost((Control) new DateTimePicker()
      {
        Width = 110,
        Format = DateTimePickerFormat.Custom,
        CustomFormat = "yyyy-MM-dd"
      });
      ts.Items.Insert(n, (ToolStripItem) toolStripControlHost);
    }

    /// <summary>
    /// Selects the first row whose cell in column index has exactly the text NewGoodCode and makes
    /// it current. It acts only when the grid has more than one row. If no row matches, index1
    /// stays 0 and the first row is selected.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetTheLocation(
      string NewGoodCode,
      DataGridView dgv,
      int index = 0)
    {
      int index1 = 0;
      if (dgv.Rows.Count > 1)
      {
        for (int index2 = 0; index2 < dgv.Rows.Count; ++index2)
        {
          if (NewGoodCode == dgv.Rows[index2].Cells[index].Value.ToString())
          {
            index1 = index2;
            break;
          }
        }
        if (index1 >= 0 && index1 < dgv.Rows.Count)
        {
          dgv.Rows[index1].Selected = true;
          // Setting CurrentCell also moves the current-row marker and scrolls that cell into view.
          dgv.CurrentCell = dgv.Rows[index1].Cells[0];
        }
      }
    }
  }
    /// <summary>
    /// Shows frmSplash modally on its own STA background thread so the caller's thread stays free,
    /// with all state held in static fields.
    /// </summary>
    public class TLoadingHelper
    {
        /// <summary>
        /// Written on the splash thread and read by CloseForm callers; null means no splash is up.
        /// </summary>
        private static frmSplash splashForm;
        /// <summary>
        /// Serializes CloseForm callers; ShowLoadingScreen does not take this lock.
        /// </summary>
        private static readonly object syncLock = new object();
        /// <summary>
        /// Starts signaled; ShowLoadingScreen resets it, and the form's Shown event sets it again.
        /// </summary>
        private static readonly ManualResetEvent splashShown = new ManualResetEvent(true);    //等待窗口已显示（或没有要显示的）

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowLoadingScreen()
        {
            // Returns without doing anything while a splash is open, or while one has been
            // requested but not yet shown.
            if (TLoadingHelper.splashForm != null || !TLoadingHelper.splashShown.WaitOne(0))
                return;
            // Reset before the thread starts, so a CloseForm issued right after this call waits
            // for the window instead of finding splashForm still null.
            TLoadingHelper.splashShown.Reset();
            Thread thread = new Thread(new ThreadStart(TLoadingHelper.ShowSplash)) { IsBackground = true };
            // WinForms windows need a single-threaded apartment. Background status lets the
            // process exit even if the splash is still open.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ShowSplash()
        {
            if (TLoadingHelper.splashForm != null)
            {
                TLoadingHelper.splashForm.closeOrder();
                TLoadingHelper.splashForm = (frmSplash)null;
            }
            TLoadingHelper.splashForm = new frmSplash();
            TLoadingHelper.splashForm.TopMost = true;
            // Releases waiting CloseForm callers only once the window is on screen, when its
            // handle exists and Invoke on it can work.
            TLoadingHelper.splashForm.Shown += delegate { TLoadingHelper.splashShown.Set(); };
            // ShowDialog runs the message loop on this thread and blocks it until the form closes.
            TLoadingHelper.splashForm.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DialogResult CloseForm()
        {
            TLoadingHelper.splashShown.WaitOne();    //等待窗口线程还没把窗口显示出来时，等它显示后再关
            Thread.Sleep(50);
            if (TLoadingHelper.splashForm != null)
            {
                lock (TLoadingHelper.syncLock)
                {
                    Thread.Sleep(50);
                    // Checked again under the lock because another CloseForm caller may have
                    // cleared it in the meantime.
                    if (TLoadingHelper.splashForm != null)
                    {
                        Thread.Sleep(50);
                        TLoadingHelper.splashForm.Invoke(new TLoadingHelper.CloseDelegate(TLoadingHelper.CloseSplash));
                    }
                }
            }
            return DialogResult.OK;
        }

        /// <summary>
        /// Runs on the splash thread. Clearing the field there lets a later ShowLoadingScreen start
        /// a new window.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CloseSplash()
        {
            TLoadingHelper.splashForm.closeOrder();
            TLoadingHelper.splashForm = (frmSplash)null;
        }

        /// <summary>
        /// Matches CloseSplash's signature so it can be passed to Control.Invoke.
        /// </summary>
        private delegate void CloseDelegate();
    }
}
