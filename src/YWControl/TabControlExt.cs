/*
 * Owner-draws a tab control. OnPaint fills the client area with the parent's back color, outlines
 * the page area, then calls DrawTab for each tab, which draws the background, an optional
 * ImageList icon, the text and sometimes a close box. The close box is shown only while at least
 * one MouseDoubleClick handler is attached, which the event's add and remove accessors keep count
 * of. OnMouseUp hit-tests with the same GetCloseRect used for drawing, so the box that is clicked
 * is the box that was drawn; a hit selects that tab and raises MouseDoubleClick. Color setters and
 * selection changes invalidate so the next paint shows the change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace YWControl
{
    /// <summary>
    /// 自绘选项卡：选项卡背景、文字、关闭按钮和页边框按设置的颜色绘制
    /// </summary>
    /// <remarks>
    /// 有 MouseDoubleClick 处理程序时（主窗体双击选项卡关闭该页），每个选项卡右侧画一个关闭按钮，
    /// 单击它即选中该页并引发 MouseDoubleClick，由处理程序按它的规则关闭
    /// </remarks>
    public class TabControlExt : TabControl
    {
        /// <summary>
        /// Side of the square close box in pixels; GetCloseRect and the text's right limit in
        /// DrawTab both depend on it.
        /// </summary>
        private const int CloseSize = 12;

        private Color tabBackNormalColor = Color.FromArgb(64, 64, 64);
        private Color tabBackSelectedColor = Color.FromArgb(100, 188, 89);
        private Color tabCloseBackColor = Color.FromArgb(64, 64, 64);
        private Color tabPageBorderColor = Color.FromArgb(64, 64, 64);
        private Color tabTextNormalColor = Color.White;
        private Color tabTextSelectedColor = Color.White;
        /// <summary>
        /// Number of attached MouseDoubleClick handlers; while it is above zero the close boxes are
        /// drawn and respond to clicks.
        /// </summary>
        private int closeHandlerCount;

        public TabControlExt()
        {
            // With UserPaint and AllPaintingInWmPaint the base draws nothing and OnPaint renders
            // everything; double buffering hides the full-area fill, and ResizeRedraw repaints the
            // whole control on resize.
            this.SetStyle(ControlStyles.UserPaint
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw, true);
            // Tab padding widens each rectangle from GetTabRect, leaving room for the icon and the
            // close box drawn inside it.
            this.Padding = new Point(12, 4);
        }

        /// <summary>
        /// 未选中选项卡的背景色
        /// </summary>
        [Category("外观"), Description("未选中选项卡的背景色")]
        [DefaultValue(typeof(Color), "64, 64, 64")]
        public Color TabBackNormalColor
        {
            get { return tabBackNormalColor; }
            set { tabBackNormalColor = value; this.Invalidate(); }
        }

        /// <summary>
        /// 选中选项卡的背景色
        /// </summary>
        [Category("外观"), Description("选中选项卡的背景色")]
        [DefaultValue(typeof(Color), "100, 188, 89")]
        public Color TabBackSelectedColor
        {
            get { return tabBackSelectedColor; }
            set { tabBackSelectedColor = value; this.Invalidate(); }
        }

        /// <summary>
        /// 选项卡关闭按钮的背景色
        /// </summary>
        [Category("外观"), Description("选项卡关闭按钮的背景色")]
        [DefaultValue(typeof(Color), "64, 64, 64")]
        public Color TabCloseBackColor
        {
            get { return tabCloseBackColor; }
            set { tabCloseBackColor = value; this.Invalidate(); }
        }

        /// <summary>
        /// 选项卡页的边框颜色
        /// </summary>
        [Category("外观"), Description("选项卡页的边框颜色")]
        [DefaultValue(typeof(Color), "64, 64, 64")]
        public Color TabPageBorderColor
        {
            get { return tabPageBorderColor; }
            set { tabPageBorderColor = value; this.Invalidate(); }
        }

        /// <summary>
        /// 未选中选项卡的文字颜色
        /// </summary>
        [Category("外观"), Description("未选中选项卡的文字颜色")]
        [DefaultValue(typeof(Color), "White")]
        public Color TabTextNormalColor
        {
            get { return tabTextNormalColor; }
            set { tabTextNormalColor = value; this.Invalidate(); }
        }

        /// <summary>
        /// 选中选项卡的文字颜色
        /// </summary>
        [Category("外观"), Description("选中选项卡的文字颜色")]
        [DefaultValue(typeof(Color), "White")]
        public Color TabTextSelectedColor
        {
            get { return tabTextSelectedColor; }
            set { tabTextSelectedColor = value; this.Invalidate(); }
        }

        /// <summary>
        /// 双击选项卡（或单击它的关闭按钮）时发生
        /// </summary>
        public new event MouseEventHandler MouseDoubleClick
        {
            add
            {
                // Subscribing also raises the count, and the invalidate makes the close boxes
                // appear at once.
                base.MouseDoubleClick += value;
                closeHandlerCount++;
                this.Invalidate();
            }
            remove
            {
                base.MouseDoubleClick -= value;
                closeHandlerCount--;
                this.Invalidate();
            }
        }

        private bool ShowCloseButton
        {
            get { return closeHandlerCount > 0; }
        }

        private Rectangle GetCloseRect(Rectangle tabRect)
        {
            // The box sits 4 px in from the tab's right edge and is centered vertically: a tab
            // with Right=180, Y=2 and Height=20 gives (164, 6, 12, 12).
            return new Rectangle(tabRect.Right - CloseSize - 4, tabRect.Y + (tabRect.Height - CloseSize) / 2, CloseSize, CloseSize);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Only left-button releases are handled, and no hit test is done when no handler would
            // receive the event.
            if (e.Button != MouseButtons.Left || !this.ShowCloseButton)
            {
                return;
            }
            for (int i = 0; i < this.TabCount; i++)
            {
                if (this.GetCloseRect(this.GetTabRect(i)).Contains(e.Location))
                {
                    // The tab is selected first, so the handler sees the clicked page as the
                    // selected one when it decides what to close.
                    this.SelectedIndex = i;
                    // The base double-click event is raised with a click count of 2 at the
                    // mouse-up point, so handlers written for a real double-click run unchanged.
                    this.OnMouseDoubleClick(new MouseEventArgs(e.Button, 2, e.X, e.Y, 0));
                    break;
                }
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // The strip behind the tabs takes the parent's background, or the system control color
            // before the control has a parent.
            Color stripColor = this.Parent != null ? this.Parent.BackColor : SystemColors.Control;
            using (SolidBrush brush = new SolidBrush(stripColor))
            {
                g.FillRectangle(brush, this.ClientRectangle);
            }

            if (this.TabCount > 0)
            {
                Rectangle page = this.DisplayRectangle;
                // Inflating by 1 puts the border just outside the page's display area; Width-1 and
                // Height-1 keep the right and bottom lines inside the inflated rectangle.
                page.Inflate(1, 1);
                using (Pen pen = new Pen(tabPageBorderColor))
                {
                    g.DrawRectangle(pen, page.X, page.Y, page.Width - 1, page.Height - 1);
                }
            }

            for (int i = 0; i < this.TabCount; i++)
            {
                this.DrawTab(g, i);
            }
        }

        private void DrawTab(Graphics g, int index)
        {
            TabPage page = this.TabPages[index];
            Rectangle rect = this.GetTabRect(index);
            bool selected = index == this.SelectedIndex;
            Color textColor = selected ? tabTextSelectedColor : tabTextNormalColor;

            using (SolidBrush brush = new SolidBrush(selected ? tabBackSelectedColor : tabBackNormalColor))
            {
                g.FillRectangle(brush, rect);
            }

            int left = rect.X + 6;
            Image image = this.GetTabImage(page);
            if (image != null)
            {
                // The icon is drawn square, no larger than its own height and 2 px clear of the
                // tab's top and bottom: a 16 px image in an 18 px tab is shrunk to 14.
                int size = Math.Min(image.Height, rect.Height - 4);
                g.DrawImage(image, new Rectangle(left, rect.Y + (rect.Height - size) / 2, size, size));
                left += size + 3;
            }

            // With a close box the text ends at Right-18, 2 px before the box at Right-16; without
            // one it ends 3 px from the edge. Math.Max keeps the width from going negative, and
            // EndEllipsis trims text that does not fit.
            int right = this.ShowCloseButton ? rect.Right - CloseSize - 6 : rect.Right - 3;
            Rectangle textRect = new Rectangle(left, rect.Y, Math.Max(0, right - left), rect.Height);
            TextRenderer.DrawText(g, page.Text, this.Font, textRect, textColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);

            if (this.ShowCloseButton)
            {
                Rectangle close = this.GetCloseRect(rect);
                using (SolidBrush brush = new SolidBrush(tabCloseBackColor))
                {
                    g.FillRectangle(brush, close);
                }
                // The smoothing mode is saved and restored so antialiasing applies only to the
                // cross and not to later fills on the same Graphics.
                SmoothingMode mode = g.SmoothingMode;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                using (Pen pen = new Pen(textColor, 1.6f))
                {
                    g.DrawLine(pen, close.X + 3, close.Y + 3, close.Right - 3, close.Bottom - 3);
                    g.DrawLine(pen, close.Right - 3, close.Y + 3, close.X + 3, close.Bottom - 3);
                }
                g.SmoothingMode = mode;
            }
        }

        private Image GetTabImage(TabPage page)
        {
            if (this.ImageList == null)
            {
                return null;
            }
            // An in-range ImageIndex takes priority; otherwise ImageKey is tried, and a key that
            // is empty or not in the list gives no icon.
            if (page.ImageIndex >= 0 && page.ImageIndex < this.ImageList.Images.Count)
            {
                return this.ImageList.Images[page.ImageIndex];
            }
            if (!string.IsNullOrEmpty(page.ImageKey) && this.ImageList.Images.ContainsKey(page.ImageKey))
            {
                return this.ImageList.Images[page.ImageKey];
            }
            return null;
        }
    }
}
