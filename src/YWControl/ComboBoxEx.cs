/*
 * Combo box that draws its own list items so the highlighted item uses NavSelectedBackColor with
 * white text instead of the system highlight.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace YWControl
{
    /// <summary>
    /// 可设置选中项背景色的下拉框
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
        private Color navSelectedBackColor = Color.FromArgb(100, 188, 89);

        public ComboBoxEx()
        {
            // OwnerDrawFixed makes the control call OnDrawItem for each item, all with the same
            // height.
            this.DrawMode = DrawMode.OwnerDrawFixed;
        }

        /// <summary>
        /// 下拉列表中选中（鼠标所在）项的背景色
        /// </summary>
        [Category("外观"), Description("下拉列表中选中项的背景色")]
        [DefaultValue(typeof(Color), "100, 188, 89")]
        public Color NavSelectedBackColor
        {
            get { return navSelectedBackColor; }
            set
            {
                navSelectedBackColor = value;
                this.Invalidate();
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // An index of -1 arrives when there is no item to draw, such as an empty selection,
            // and only the default background is drawn.
            if (e.Index < 0 || e.Index >= this.Items.Count)
            {
                e.DrawBackground();
                base.OnDrawItem(e);
                return;
            }
            bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            Color backColor = selected ? navSelectedBackColor : this.BackColor;
            Color foreColor = selected ? Color.White : this.ForeColor;
            if (!this.Enabled)
            {
                foreColor = SystemColors.GrayText;
            }
            using (SolidBrush brush = new SolidBrush(backColor))
            {
                e.Graphics.FillRectangle(brush, e.Bounds);
            }
            // GetItemText applies DisplayMember and formatting; NoPrefix shows an ampersand
            // literally instead of as a mnemonic.
            TextRenderer.DrawText(e.Graphics, this.GetItemText(this.Items[e.Index]), this.Font, e.Bounds, foreColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
            // Called last so any DrawItem handlers draw on top of this painting.
            base.OnDrawItem(e);
        }
    }
}
