/*
 * Draws a rounded, glossy button from one base color instead of the standard Button look. The
 * mouse overrides move ControlState between Normal, Hover and Pressed, and each real change
 * repaints. OnPaint picks a lighter, darker or gray color from that state and Enabled, then fills
 * a vertical gradient through the rounded path from CreatePath. It then lays a half-height white
 * gloss on top, outlines the shape, and draws centered text and the focus cue. ChangeColor does
 * all lightening and darkening by shifting each RGB channel by the same amount and clamping it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace YWControl
{
    /// <summary>
    /// 无图片的立体按钮：按基色画出带光泽的圆角按钮，鼠标经过变亮、按下变暗
    /// </summary>
    public class ButtonY3DWithOutImg : Button
    {
        /// <summary>
        /// Corner radius in pixels; CreatePath turns it into an arc diameter of 16, capped by the
        /// rectangle's smaller side, and the gloss uses one less.
        /// </summary>
        private const int Radius = 8;

        private Color baseColor = Color.FromArgb(100, 188, 89);
        /// <summary>
        /// Shared between the mouse handlers, which write it through the ControlState property, and
        /// OnPaint, which reads it to choose fill color, gloss strength and text offset.
        /// </summary>
        private ControlState controlState = ControlState.Normal;
        private RoundStyle roundStyle = RoundStyle.All;

        public ButtonY3DWithOutImg()
        {
            // UserPaint with AllPaintingInWmPaint hands all drawing to OnPaint, and double
            // buffering avoids flicker on state repaints. ResizeRedraw repaints the whole face on
            // resize, since gradient and corners depend on size. SupportsTransparentBackColor
            // allows a transparent BackColor behind the corners.
            this.SetStyle(ControlStyles.UserPaint
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw
                | ControlStyles.SupportsTransparentBackColor, true);
            // White text is the default because it sits on the colored fill, not on the system
            // button face.
            this.ForeColor = Color.White;
        }

        /// <summary>
        /// 按钮基色
        /// </summary>
        [Category("外观"), Description("按钮基色")]
        [DefaultValue(typeof(Color), "100, 188, 89")]
        public Color BaseColor
        {
            get { return baseColor; }
            set
            {
                baseColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 按钮当前状态（正常、经过、按下）
        /// </summary>
        [Category("外观"), Description("按钮当前状态")]
        [DefaultValue(typeof(ControlState), "Normal")]
        public ControlState ControlState
        {
            get { return controlState; }
            set
            {
                // Repaints only on a real change, so repeated mouse events with the same state
                // cause no extra paints.
                if (controlState != value)
                {
                    controlState = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// 圆角样式
        /// </summary>
        [Category("外观"), Description("圆角样式")]
        [DefaultValue(typeof(RoundStyle), "All")]
        public RoundStyle RoundStyle
        {
            get { return roundStyle; }
            set
            {
                roundStyle = value;
                this.Invalidate();
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            this.ControlState = ControlState.Hover;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.ControlState = ControlState.Normal;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only the left button darkens the face; other buttons leave the state as it is.
            if (e.Button == MouseButtons.Left)
            {
                this.ControlState = ControlState.Pressed;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left)
            {
                // On release the state follows the pointer: still inside gives Hover, released
                // outside gives Normal.
                this.ControlState = this.ClientRectangle.Contains(e.Location) ? ControlState.Hover : ControlState.Normal;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Paints the background first so the pixels outside the rounded path, including the
            // corners, are covered before the shape is filled.
            base.OnPaintBackground(e);
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // Disabled wins over any mouse state; Hover adds 30 and Pressed subtracts 30 per
            // channel, so the default 100,188,89 becomes 130,218,119 on hover and 70,158,59 when
            // pressed.
            Color color = baseColor;
            if (!this.Enabled)
            {
                color = Color.FromArgb(160, 160, 160);
            }
            else if (controlState == ControlState.Hover)
            {
                color = ChangeColor(baseColor, 30);
            }
            else if (controlState == ControlState.Pressed)
            {
                color = ChangeColor(baseColor, -30);
            }

            // One pixel smaller than the control so the outline's right and bottom edges fall
            // inside the client area; a control one pixel wide or high gives a zero size and only
            // the background is drawn.
            Rectangle rect = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
            if (rect.Width <= 0 || rect.Height <= 0)
            {
                return;
            }
            using (GraphicsPath path = CreatePath(rect, Radius, roundStyle))
            {
                //立体效果：上亮下暗的渐变，上半部分加一层光泽
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, ChangeColor(color, 40), ChangeColor(color, -20), LinearGradientMode.Vertical))
                {
                    // The gradient runs from the color plus 40 at the top to minus 20 at the
                    // bottom; with the hover color 130,218,119 the top becomes 170,255,159 because
                    // green clamps at 255.
                    g.FillPath(brush, path);
                }
                // Gloss covers the upper half, inset one pixel at left, top and right; for a 100
                // by 31 control rect is 99 by 30 and the gloss 97 by 15 at 1,1.
                Rectangle gloss = new Rectangle(rect.X + 1, rect.Y + 1, rect.Width - 2, rect.Height / 2);
                if (gloss.Width > 0 && gloss.Height > 0)
                {
                    using (GraphicsPath glossPath = CreatePath(gloss, Radius - 1, roundStyle))
                    using (SolidBrush glossBrush = new SolidBrush(Color.FromArgb(controlState == ControlState.Pressed ? 30 : 70, Color.White)))
                    {
                        // White at alpha 70 normally and 30 when pressed, so a pressed button
                        // loses most of its shine.
                        g.FillPath(glossBrush, glossPath);
                    }
                }
                // The outline is the fill color darkened by 50 and is drawn last so the gloss does
                // not cover it.
                using (Pen pen = new Pen(ChangeColor(color, -50)))
                {
                    g.DrawPath(pen, path);
                }
            }

            Rectangle textRect = this.ClientRectangle;
            if (controlState == ControlState.Pressed)
            {
                // Shifting the text one pixel right and down while pressed gives the pushed-in
                // look.
                textRect.Offset(1, 1);
            }
            TextRenderer.DrawText(g, this.Text, this.Font, textRect,
                this.Enabled ? this.ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);

            // ShowFocusCues lets the system hide the focus rectangle for mouse users; the
            // rectangle is inset 3 pixels from each edge.
            if (this.Focused && this.ShowFocusCues)
            {
                Rectangle focus = Rectangle.Inflate(this.ClientRectangle, -3, -3);
                ControlPaint.DrawFocusRectangle(g, focus);
            }
        }

        /// <summary>
        /// 颜色变亮（正数）或变暗（负数）
        /// </summary>
        private static Color ChangeColor(Color color, int value)
        {
            // Each channel moves by the same amount and is clamped to 0..255 on its own, so strong
            // shifts can change the hue; alpha is kept.
            int r = Math.Max(0, Math.Min(255, color.R + value));
            int g = Math.Max(0, Math.Min(255, color.G + value));
            int b = Math.Max(0, Math.Min(255, color.B + value));
            return Color.FromArgb(color.A, r, g, b);
        }

        /// <summary>
        /// 按圆角样式生成路径
        /// </summary>
        private static GraphicsPath CreatePath(Rectangle rect, int radius, RoundStyle style)
        {
            GraphicsPath path = new GraphicsPath();
            // Diameter is twice the radius but never more than the smaller side; with radius 8 a
            // 99 by 30 rectangle gets 16, while a 99 by 10 one gets 10.
            int d = Math.Min(radius * 2, Math.Min(rect.Width, rect.Height));
            // Below 2 pixels, or with RoundStyle.None, a plain rectangle is used instead of arcs.
            if (d < 2 || style == RoundStyle.None)
            {
                path.AddRectangle(rect);
                return path;
            }
            // Top and Bottom round the two corners on that edge, Left and Right the two on that
            // side, All rounds every corner; any other value leaves all four square.
            bool topLeft = style == RoundStyle.All || style == RoundStyle.Top || style == RoundStyle.Left;
            bool topRight = style == RoundStyle.All || style == RoundStyle.Top || style == RoundStyle.Right;
            bool bottomRight = style == RoundStyle.All || style == RoundStyle.Bottom || style == RoundStyle.Right;
            bool bottomLeft = style == RoundStyle.All || style == RoundStyle.Bottom || style == RoundStyle.Left;

            // Corners are added clockwise from the top-left; a square corner adds a zero-length
            // line at the corner point so the figure still passes through it, and each piece is
            // joined to the previous one.
            if (topLeft)
                path.AddArc(rect.X, rect.Y, d, d, 180, 90);
            else
                path.AddLine(rect.X, rect.Y, rect.X, rect.Y);
            if (topRight)
                path.AddArc(rect.Right - d, rect.Y, d, d, 270, 90);
            else
                path.AddLine(rect.Right, rect.Y, rect.Right, rect.Y);
            if (bottomRight)
                path.AddArc(rect.Right - d, rect.Bottom - d, d, d, 0, 90);
            else
                path.AddLine(rect.Right, rect.Bottom, rect.Right, rect.Bottom);
            if (bottomLeft)
                path.AddArc(rect.X, rect.Bottom - d, d, d, 90, 90);
            else
                path.AddLine(rect.X, rect.Bottom, rect.X, rect.Bottom);
            // Closing the figure adds the left edge back to the start; the caller owns the
            // returned path and disposes it.
            path.CloseFigure();
            return path;
        }
    }
}
