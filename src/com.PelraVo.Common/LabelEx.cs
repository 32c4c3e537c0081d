/*
 * A label that wraps its own text and paints it line by line, adding LineDistance pixels between
 * lines. SplitLines makes the line breaks used for measuring, sizing and painting.
 * GetPreferredSize splits only at newlines, SetBoundsCore wraps to the width to enforce a minimum
 * height when AutoSize is off, and OnPaint places each line horizontally by TextAlign. Text, font
 * and spacing changes run FitSize and then repaint.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 可设置行距的标签：文字按宽度自动换行，行与行之间相隔 LineDistance 像素；
    /// 不自动大小时，高度至少能放下所有行
    /// </summary>
    public class LabelEx : Label
    {
        /// <summary>
        /// Measuring and drawing use the same flags so that measured widths match the drawn text;
        /// SingleLine works because SplitLines has already broken the text into lines.
        /// </summary>
        private const TextFormatFlags DrawFlags = TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding;

        private int lineDistance = 0;

        public LabelEx()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// 行距（像素）
        /// </summary>
        [Category("外观"), Description("行距（像素）")]
        [DefaultValue(0)]
        public int LineDistance
        {
            get { return lineDistance; }
            set
            {
                // Negative spacing is clamped to 0.
                lineDistance = Math.Max(0, value);
                this.FitSize();
                this.Invalidate();
            }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            // int.MaxValue tells SplitLines not to wrap, so the preferred width is that of the
            // widest newline-separated line.
            List<string> lines = this.SplitLines(this.Text, int.MaxValue);
            int width = 0;
            foreach (string line in lines)
            {
                width = Math.Max(width, TextRenderer.MeasureText(line, this.Font, Size.Empty, DrawFlags).Width);
            }
            int lineHeight = this.Font.Height;
            // Three lines in a 12 px font with LineDistance 4 need 3*12 + 2*4 = 44 px plus
            // padding; empty text still reserves one line.
            int height = lines.Count == 0 ? lineHeight : lines.Count * lineHeight + (lines.Count - 1) * lineDistance;
            return new Size(width + this.Padding.Horizontal, height + this.Padding.Vertical);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            this.FitSize();
            this.Invalidate();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            this.FitSize();
            this.Invalidate();
        }

        /// <summary>
        /// 自动大小时取文字所需大小；否则保持宽度，高度放不下所有行时加高
        /// </summary>
        private void FitSize()
        {
            if (this.AutoSize)
            {
                this.Size = this.GetPreferredSize(Size.Empty);
            }
            else
            {
                // Passing the current bounds back through SetBoundsCore makes it grow the height
                // if the rewrapped text no longer fits.
                this.SetBoundsCore(this.Left, this.Top, this.Width, this.Height, BoundsSpecified.Height);
            }
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (!this.AutoSize && !string.IsNullOrEmpty(this.Text))
            {
                //调用方按每行固定高度设高，加上行距后放不下时，加高到能放下所有行
                int lines = this.SplitLines(this.Text, Math.Max(1, width - this.Padding.Horizontal)).Count;
                // Wrapping uses the incoming width minus padding (at least 1), so a narrower width
                // gives more lines and a taller minimum.
                int needed = lines * this.Font.Height + Math.Max(0, lines - 1) * lineDistance + this.Padding.Vertical;
                if (height < needed)
                {
                    height = needed;
                    // Marking Height as specified makes the base apply the enlarged height.
                    specified |= BoundsSpecified.Height;
                }
            }
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            //背景已由 OnPaintBackground 画好，这里逐行画文字
            Rectangle area = new Rectangle(this.Padding.Left, this.Padding.Top,
                this.ClientSize.Width - this.Padding.Horizontal, this.ClientSize.Height - this.Padding.Vertical);
            // AutoSize labels are not wrapped, matching GetPreferredSize; fixed-size labels wrap
            // to the padded client width.
            List<string> lines = this.SplitLines(this.Text, this.AutoSize ? int.MaxValue : Math.Max(1, area.Width));
            Color color = this.Enabled ? this.ForeColor : SystemColors.GrayText;
            int lineHeight = this.Font.Height;
            int y = area.Y;
            foreach (string line in lines)
            {
                Size size = TextRenderer.MeasureText(e.Graphics, line, this.Font, Size.Empty, DrawFlags);
                int x = area.X;
                if (this.TextAlign == ContentAlignment.TopCenter || this.TextAlign == ContentAlignment.MiddleCenter || this.TextAlign == ContentAlignment.BottomCenter)
                {
                    // Centering and right alignment are worked out for each line separately; lines
                    // always start at the top padding whatever the vertical part of TextAlign.
                    x = area.X + (area.Width - size.Width) / 2;
                }
                else if (this.TextAlign == ContentAlignment.TopRight || this.TextAlign == ContentAlignment.MiddleRight || this.TextAlign == ContentAlignment.BottomRight)
                {
                    x = area.Right - size.Width;
                }
                TextRenderer.DrawText(e.Graphics, line, this.Font, new Point(x, y), color, DrawFlags);
                // Each line moves down by the font height plus the spacing, the same step used to
                // work out the needed height.
                y += lineHeight + lineDistance;
            }
        }

        /// <summary>
        /// 按换行符分段，每段再按宽度逐字折行（中文没有空格，按字折）
        /// </summary>
        private List<string> SplitLines(string text, int maxWidth)
        {
            List<string> lines = new List<string>();
            if (string.IsNullOrEmpty(text))
            {
                return lines;
            }
            // CRLF is normalized first so that no trailing '\r' is left on the lines.
            string[] paragraphs = text.Replace("\r\n", "\n").Split('\n');
            foreach (string paragraph in paragraphs)
            {
                // Paragraphs that fit whole, empty ones included, are kept as single lines.
                if (maxWidth == int.MaxValue || TextRenderer.MeasureText(paragraph, this.Font, Size.Empty, DrawFlags).Width <= maxWidth)
                {
                    lines.Add(paragraph);
                    continue;
                }
                int start = 0;
                while (start < paragraph.Length)
                {
                    // Each line takes at least one character even if that character is wider than
                    // maxWidth, so the loop always moves forward; the line then grows one
                    // character at a time while the longer substring still fits.
                    int count = 1;
                    while (start + count < paragraph.Length
                        && TextRenderer.MeasureText(paragraph.Substring(start, count + 1), this.Font, Size.Empty, DrawFlags).Width <= maxWidth)
                    {
                        count++;
                    }
                    lines.Add(paragraph.Substring(start, count));
                    start += count;
                }
            }
            return lines;
        }
    }
}
