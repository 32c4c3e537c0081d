/*
 * Context menu whose selected items and outer border are drawn in one theme color. The constructor
 * installs a private renderer that keeps a reference to the menu and reads ThemeColor every time
 * it paints, so setting ThemeColor and invalidating is enough to recolor; every other part keeps
 * the professional renderer's default drawing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace YWControl
{
    /// <summary>
    /// 主题色右键菜单：选中项和边框按主题色绘制
    /// </summary>
    public class ColorContextMenuStrip : ContextMenuStrip
    {
        private Color themeColor = Color.FromArgb(100, 188, 89);

        public ColorContextMenuStrip()
        {
            this.Renderer = new ThemeRenderer(this);
        }

        /// <summary>
        /// 主题色
        /// </summary>
        [Category("外观"), Description("主题色")]
        [DefaultValue(typeof(Color), "100, 188, 89")]
        public Color ThemeColor
        {
            get { return themeColor; }
            set
            {
                themeColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 按主题色绘制菜单
        /// </summary>
        private class ThemeRenderer : ToolStripProfessionalRenderer
        {
            private readonly ColorContextMenuStrip owner;

            public ThemeRenderer(ColorContextMenuStrip owner)
            {
                this.owner = owner;
            }

            protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
            {
                if (e.Item.Selected && e.Item.Enabled)
                {
                    // The highlight is inset 2 pixels on each side; disabled or unselected items
                    // fall back to the default background.
                    Rectangle rect = new Rectangle(2, 0, e.Item.Width - 4, e.Item.Height);
                    using (SolidBrush brush = new SolidBrush(owner.ThemeColor))
                    {
                        e.Graphics.FillRectangle(brush, rect);
                    }
                }
                else
                {
                    base.OnRenderMenuItemBackground(e);
                }
            }

            protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
            {
                if (e.Item.Selected && e.Item.Enabled)
                {
                    // White text on the theme highlight, set before the base call so the base
                    // draws with it.
                    e.TextColor = Color.White;
                }
                base.OnRenderItemText(e);
            }

            protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
            {
                // Replaces the default border with a 1-pixel theme-colored rectangle; width and
                // height minus one keep the right and bottom lines inside the strip.
                Rectangle rect = new Rectangle(0, 0, e.ToolStrip.Width - 1, e.ToolStrip.Height - 1);
                using (Pen pen = new Pen(owner.ThemeColor))
                {
                    e.Graphics.DrawRectangle(pen, rect);
                }
            }
        }
    }
}
