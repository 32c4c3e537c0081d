/*
 * User control that paints an optional image above a single line of text, both centered, on a
 * solid background with an optional border. Each appearance property stores its value and
 * invalidates, and OnPaint works out the layout anew each time from the current size. The three U_
 * events are raised after the base handlers, with the control itself as sender.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace YWControl
{
    /// <summary>
    /// 图文按钮（竖排）：图片在上，文字在下
    /// </summary>
    public class ImgWordDispV : UserControl
    {
        private Color borderColor = Color.FromArgb(64, 64, 64);
        /// <summary>
        /// A width of 0 or less turns the border off in OnPaint.
        /// </summary>
        private float borderWidth = 0f;
        private Color dispBgColor = Color.FromArgb(64, 64, 64);
        private Font dispFont = new Font("Microsoft YaHei", 9f);
        private Color dispForeColor = Color.White;
        private Image dispImage;
        private string dispText = "";

        /// <summary>
        /// 单击控件时发生，sender 为控件本身
        /// </summary>
        public event EventHandler U_Click;

        /// <summary>
        /// 鼠标进入控件时发生，sender 为控件本身
        /// </summary>
        public event EventHandler U_MouserEnter;

        /// <summary>
        /// 鼠标离开控件时发生，sender 为控件本身
        /// </summary>
        public event EventHandler U_MouserLeave;

        public ImgWordDispV()
        {
            this.SetStyle(ControlStyles.UserPaint
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// 边框颜色
        /// </summary>
        [Category("外观"), Description("边框颜色")]
        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; this.Invalidate(); }
        }

        /// <summary>
        /// 边框宽度，0 为无边框
        /// </summary>
        [Category("外观"), Description("边框宽度，0 为无边框")]
        public float BorderWidth
        {
            get { return borderWidth; }
            set { borderWidth = value; this.Invalidate(); }
        }

        /// <summary>
        /// 背景色
        /// </summary>
        [Category("外观"), Description("背景色")]
        public Color DispBgColor
        {
            get { return dispBgColor; }
            set { dispBgColor = value; this.Invalidate(); }
        }

        /// <summary>
        /// 文字字体
        /// </summary>
        [Category("外观"), Description("文字字体")]
        public Font DispFont
        {
            get { return dispFont; }
            // A null font falls back to the control's Font, so OnPaint always has a font to
            // measure with.
            set { dispFont = value ?? this.Font; this.Invalidate(); }
        }

        /// <summary>
        /// 文字颜色
        /// </summary>
        [Category("外观"), Description("文字颜色")]
        public Color DispForeColor
        {
            get { return dispForeColor; }
            set { dispForeColor = value; this.Invalidate(); }
        }

        /// <summary>
        /// 图片
        /// </summary>
        [Category("外观"), Description("图片")]
        public Image DispImage
        {
            get { return dispImage; }
            set { dispImage = value; this.Invalidate(); }
        }

        /// <summary>
        /// 文字
        /// </summary>
        [Category("外观"), Description("文字")]
        public string DispText
        {
            get { return dispText; }
            // Null becomes empty so the Length checks in OnPaint never see null.
            set { dispText = value ?? ""; this.Invalidate(); }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Copying the delegate before the null check, here and in the two handlers below,
            // keeps an unsubscribe between check and call from causing a null reference.
            EventHandler handler = this.U_Click;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            EventHandler handler = this.U_MouserEnter;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            EventHandler handler = this.U_MouserLeave;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (SolidBrush brush = new SolidBrush(dispBgColor))
            {
                g.FillRectangle(brush, this.ClientRectangle);
            }

            const int gap = 4;
            // Empty text is measured as a space only to get a valid size; that height is then
            // dropped to 0, so no room is reserved for text.
            Size textSize = TextRenderer.MeasureText(g, dispText.Length == 0 ? " " : dispText, dispFont);
            int textHeight = dispText.Length == 0 ? 0 : textSize.Height;
            // Height left for the image after the text and three gaps: above the image, between
            // image and text, and below the text.
            int imageAreaHeight = this.Height - textHeight - gap * 3;

            int top = gap;
            // Scale is at most 1, so images are only shrunk, to fit the width minus two gaps and
            // the free height; a 60 by 80 control with 17-pixel text leaves 51 pixels, so a 64 by
            // 64 image gets scale 51/64 and draws 51 by 51.
            if (dispImage != null && imageAreaHeight > 0)
            {
                //图片按原大小居中，放不下时按比例缩小
                float scale = Math.Min(1f, Math.Min((float)(this.Width - gap * 2) / dispImage.Width, (float)imageAreaHeight / dispImage.Height));
                int w = Math.Max(1, (int)(dispImage.Width * scale));
                int h = Math.Max(1, (int)(dispImage.Height * scale));
                int contentHeight = h + gap + textHeight;
                // Image, gap and text are centered as one block that never starts above the top
                // gap; with a 48 by 48 image the block is 69 high, top is 5, the image sits at x 6
                // and the text starts at 57.
                top = Math.Max(gap, (this.Height - contentHeight) / 2);
                g.DrawImage(dispImage, new Rectangle((this.Width - w) / 2, top, w, h));
                top += h + gap;
            }
            else
            {
                // With no image, or no room for one, only the text is centered vertically.
                top = (this.Height - textHeight) / 2;
            }

            // Empty text draws nothing, leaving only the image.
            if (textHeight > 0)
            {
                Rectangle textRect = new Rectangle(0, top, this.Width, textHeight);
                TextRenderer.DrawText(g, dispText, dispFont, textRect, dispForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.Top | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
            }

            if (borderWidth > 0f)
            {
                using (Pen pen = new Pen(borderColor, borderWidth))
                {
                    // A pen strokes centered on the line, so moving in by half the width and
                    // shrinking by the full width keeps the whole stroke inside; a width of 2
                    // draws at 1,1 with size Width-2 by Height-2.
                    float half = borderWidth / 2f;
                    g.DrawRectangle(pen, half, half, this.Width - borderWidth, this.Height - borderWidth);
                }
            }
        }
    }
}
