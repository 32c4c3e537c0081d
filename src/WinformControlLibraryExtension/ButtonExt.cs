/*
 * Draws a flat button itself and animates its image size on hover. Mouse enter and leave call
 * StartZoom, which records start and target sizes and a start time, then starts a 15 ms timer.
 * Each tick turns elapsed time into a progress value through AnimationOptions.GetProgress, updates
 * zoomNow and repaints. OnPaint reads zoomNow and controlState to draw the background, the
 * enlarged image, the text and the border. AnimationObject holds the designer settings; StartZoom
 * copies its curve parameters into the one AnimationOptions instance that the easing functions
 * read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using WcleAnimationLibrary;

namespace WinformControlLibraryExtension
{
    /// <summary>
    /// 扩展按钮：自绘背景、图片和文字；鼠标进入时图片按动画放大 ZoomValue 像素，离开时缩回
    /// </summary>
    public class ButtonExt : Button
    {
        /// <summary>
        /// Designer-visible settings; its Options instance is the object GetProgress runs on.
        /// </summary>
        private readonly AnimationObject animation = new AnimationObject();
        /// <summary>
        /// Created in the constructor and disposed in Dispose; it runs only while a zoom is in
        /// progress.
        /// </summary>
        private readonly Timer animationTimer;
        /// <summary>
        /// Set by the mouse handlers and read only by OnPaint to pick the background shade.
        /// </summary>
        private ControlState controlState = ControlState.Normal;

        /// <summary>
        /// Extra pixels added to each side of the image; StartZoom starts each new animation from
        /// this value.
        /// </summary>
        private double zoomNow;             //当前放大的像素
        /// <summary>
        /// zoomFrom, zoomTo, zoomType and zoomStart describe the animation in flight; StartZoom
        /// sets all four before it starts the timer, and the tick handler reads them.
        /// </summary>
        private double zoomFrom;
        private double zoomTo;
        private AnimationTypes zoomType;
        private DateTime zoomStart;

        public ButtonExt()
        {
            // OnPaint draws everything itself, and double buffering keeps the repaint on every
            // timer tick from flickering; ResizeRedraw repaints the whole control after a resize.
            this.SetStyle(ControlStyles.UserPaint
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw, true);
            this.FlatStyle = FlatStyle.Flat;
            this.ForeColor = Color.White;
            this.animationTimer = new Timer();
            // With the default 200 ms duration, a zoom takes about 13 ticks.
            this.animationTimer.Interval = 15;
            this.animationTimer.Tick += new EventHandler(this.animationTimer_Tick);
        }

        /// <summary>
        /// 缩放动画设置
        /// </summary>
        [Category("动画"), Description("缩放动画设置")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AnimationObject Animation
        {
            get { return animation; }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            controlState = ControlState.Hover;
            // Grows toward ZoomValue. With the default ZoomValue of 0, StartZoom returns at once,
            // so no animation runs.
            this.StartZoom(animation.ZoomValue, animation.ZoomMagnifyTypes);
            this.Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            controlState = ControlState.Normal;
            // Shrinks back to 0 from whatever size the image has now, so leaving halfway through a
            // grow reverses smoothly.
            this.StartZoom(0, animation.ZoomShrinkTypes);
            this.Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                controlState = ControlState.Pressed;
                this.Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left)
            {
                // After release the state is Hover only if the pointer is still inside the button;
                // otherwise it is Normal.
                controlState = this.ClientRectangle.Contains(e.Location) ? ControlState.Hover : ControlState.Normal;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 从当前放大量开始，按动画类型变到目标放大量
        /// </summary>
        private void StartZoom(int target, AnimationTypes type)
        {
            // If the image is already within 0.01 px of the target, this snaps to it and stops any
            // running animation instead of starting one.
            if (Math.Abs(zoomNow - target) < 0.01)
            {
                animationTimer.Stop();
                zoomNow = target;
                return;
            }
            // Copies the curve parameters into Options. Changes to AnimationObject.Power and the
            // others therefore take effect only at the next StartZoom, while
            // Options.AllTransformTime is read on every tick.
            AnimationOptions options = animation.Options;
            options.Power = animation.Power;
            options.Bounces = animation.Bounces;
            options.Oscillations = animation.Oscillations;
            options.Springiness = animation.Springiness;
            // Starting from zoomNow rather than 0 lets an interrupted animation continue from the
            // current size.
            zoomFrom = zoomNow;
            zoomTo = target;
            zoomType = type;
            zoomStart = DateTime.Now;
            animationTimer.Start();
        }

        private void animationTimer_Tick(object sender, EventArgs e)
        {
            double total = animation.Options.AllTransformTime;
            // Progress is elapsed time divided by duration; a duration of 0 or less jumps straight
            // to the end. Example: 200 ms duration, 50 ms elapsed gives t = 0.25; EaseIn with
            // power 2 gives 0.0625, so a zoom from 0 to 8 px is at 0.5 px.
            double t = total <= 0 ? 1.0 : (DateTime.Now - zoomStart).TotalMilliseconds / total;
            if (t >= 1.0)
            {
                t = 1.0;
                // Clamping t to 1 makes the last tick evaluate the curve at its end point before
                // the timer stops.
                animationTimer.Stop();
            }
            zoomNow = zoomFrom + (zoomTo - zoomFrom) * animation.Options.GetProgress(zoomType, t);
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Color back = this.BackColor;
            // Disabled shows fixed grey. Hover adds 25 to each channel and pressed subtracts 25,
            // clamped: BackColor (100,150,240) becomes (125,175,255) on hover.
            if (!this.Enabled)
            {
                back = Color.FromArgb(160, 160, 160);
            }
            else if (controlState == ControlState.Hover)
            {
                back = ChangeColor(back, 25);
            }
            else if (controlState == ControlState.Pressed)
            {
                back = ChangeColor(back, -25);
            }
            using (SolidBrush brush = new SolidBrush(back))
            {
                g.FillRectangle(brush, this.ClientRectangle);
            }

            // Both image and text are placed in this area, inset 3 px left and right and 2 px top
            // and bottom.
            Rectangle content = Rectangle.Inflate(this.ClientRectangle, -3, -2);
            if (this.Image != null)
            {
                // The image grows by zoom on each side: a 32x32 image at zoom 4 is drawn 40x40.
                // Back and Elastic curves can give a negative zoom, and Math.Max keeps each side
                // at least 1 px.
                int zoom = (int)Math.Round(zoomNow);
                Size size = new Size(Math.Max(1, this.Image.Width + zoom * 2), Math.Max(1, this.Image.Height + zoom * 2));
                g.DrawImage(this.Image, AlignRectangle(content, size, this.ImageAlign));
            }

            // Text is drawn after the image, in the same rectangle, so it lies on top of it.
            TextRenderer.DrawText(g, this.Text, this.Font, content,
                this.Enabled ? this.ForeColor : SystemColors.GrayText,
                GetTextFlags(this.TextAlign) | TextFormatFlags.SingleLine);

            int border = this.FlatAppearance.BorderSize;
            if (border > 0)
            {
                // An empty border colour falls back to the text colour.
                Color borderColor = this.FlatAppearance.BorderColor.IsEmpty ? this.ForeColor : this.FlatAppearance.BorderColor;
                using (Pen pen = new Pen(borderColor, border))
                {
                    // A pen strokes centred on its path, so insetting by half the width and
                    // shrinking by the full width keeps the stroke inside the control. With border
                    // 2, the rectangle starts at (1,1) with size Width-2 by Height-2.
                    g.DrawRectangle(pen, border / 2f, border / 2f, this.Width - border, this.Height - border);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposing the timer releases it together with the button.
                animationTimer.Dispose();
            }
            base.Dispose(disposing);
        }

        private static Color ChangeColor(Color color, int value)
        {
            // Each channel is clamped to 0 to 255; alpha is kept unchanged.
            int r = Math.Max(0, Math.Min(255, color.R + value));
            int g = Math.Max(0, Math.Min(255, color.G + value));
            int b = Math.Max(0, Math.Min(255, color.B + value));
            return Color.FromArgb(color.A, r, g, b);
        }

        /// <summary>
        /// Centres by default, then moves to an edge if align falls in the left or right column or
        /// the top or bottom row. With bounds (3,2,94,26), a 40x40 size and MiddleCenter, x = 30
        /// and y = 2 + (-14)/2 = -5, so a larger image overflows evenly above and below.
        /// </summary>
        private static Rectangle AlignRectangle(Rectangle bounds, Size size, ContentAlignment align)
        {
            int x = bounds.X + (bounds.Width - size.Width) / 2;
            int y = bounds.Y + (bounds.Height - size.Height) / 2;
            if ((align & (ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft)) != 0)
                x = bounds.X;
            else if ((align & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0)
                x = bounds.Right - size.Width;
            if ((align & (ContentAlignment.TopLeft | ContentAlignment.TopCenter | ContentAlignment.TopRight)) != 0)
                y = bounds.Y;
            else if ((align & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0)
                y = bounds.Bottom - size.Height;
            return new Rectangle(new Point(x, y), size);
        }

        /// <summary>
        /// Maps the ContentAlignment column and row to TextFormatFlags by the same tests as
        /// AlignRectangle.
        /// </summary>
        private static TextFormatFlags GetTextFlags(ContentAlignment align)
        {
            TextFormatFlags flags;
            if ((align & (ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft)) != 0)
                flags = TextFormatFlags.Left;
            else if ((align & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0)
                flags = TextFormatFlags.Right;
            else
                flags = TextFormatFlags.HorizontalCenter;
            if ((align & (ContentAlignment.TopLeft | ContentAlignment.TopCenter | ContentAlignment.TopRight)) != 0)
                flags |= TextFormatFlags.Top;
            else if ((align & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0)
                flags |= TextFormatFlags.Bottom;
            else
                flags |= TextFormatFlags.VerticalCenter;
            return flags;
        }
    }

    /// <summary>
    /// 按钮缩放动画设置
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class AnimationObject
    {
        /// <summary>
        /// The defaults match AnimationOptions, so copying them in StartZoom changes nothing until
        /// the designer edits them.
        /// </summary>
        private readonly AnimationOptions options = new AnimationOptions();
        private int bounces = 3;
        private int oscillations = 3;
        private double power = 2.0;
        private double springiness = 3.0;
        private AnimationTypes zoomMagnifyTypes = AnimationTypes.EaseIn;
        private AnimationTypes zoomShrinkTypes = AnimationTypes.EaseOut;
        private int zoomValue = 0;

        /// <summary>
        /// 弹跳次数（Bounce 类动画）
        /// </summary>
        [Description("弹跳次数（Bounce 类动画）")]
        [DefaultValue(3)]
        public int Bounces
        {
            get { return bounces; }
            set { bounces = value; }
        }

        /// <summary>
        /// 振荡次数（Elastic 类动画）
        /// </summary>
        [Description("振荡次数（Elastic 类动画）")]
        [DefaultValue(3)]
        public int Oscillations
        {
            get { return oscillations; }
            set { oscillations = value; }
        }

        /// <summary>
        /// 幂次（EaseIn/EaseOut/EaseBoth 动画）
        /// </summary>
        [Description("幂次（EaseIn/EaseOut/EaseBoth 动画）")]
        [DefaultValue(2.0)]
        public double Power
        {
            get { return power; }
            set { power = value; }
        }

        /// <summary>
        /// 弹性（Elastic、Bounce、Back 类动画）
        /// </summary>
        [Description("弹性（Elastic、Bounce、Back 类动画）")]
        [DefaultValue(3.0)]
        public double Springiness
        {
            get { return springiness; }
            set { springiness = value; }
        }

        /// <summary>
        /// 放大时的动画类型
        /// </summary>
        [Description("放大时的动画类型")]
        [DefaultValue(AnimationTypes.EaseIn)]
        public AnimationTypes ZoomMagnifyTypes
        {
            get { return zoomMagnifyTypes; }
            set { zoomMagnifyTypes = value; }
        }

        /// <summary>
        /// 缩小时的动画类型
        /// </summary>
        [Description("缩小时的动画类型")]
        [DefaultValue(AnimationTypes.EaseOut)]
        public AnimationTypes ZoomShrinkTypes
        {
            get { return zoomShrinkTypes; }
            set { zoomShrinkTypes = value; }
        }

        /// <summary>
        /// 放大的像素（0 为不缩放）
        /// </summary>
        [Description("放大的像素（0 为不缩放）")]
        public int ZoomValue
        {
            get { return zoomValue; }
            set { zoomValue = value; }
        }

        /// <summary>
        /// 动画运行参数：每次缩放开始时取上面的 Power、Bounces、Oscillations、Springiness
        /// </summary>
        [Description("动画运行参数")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AnimationOptions Options
        {
            get { return options; }
        }

        /// <summary>
        /// An empty string shows a blank value beside the expandable entry in the property grid.
        /// </summary>
        public override string ToString()
        {
            return "";
        }
    }

    /// <summary>
    /// 动画运行参数
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class AnimationOptions
    {
        /// <summary>
        /// Duration of one zoom in milliseconds, read on every timer tick.
        /// </summary>
        private double allTransformTime = 200.0;
        private int bounces = 3;
        private int oscillations = 3;
        private double power = 2.0;
        private double springiness = 3.0;
        private object data;

        /// <summary>
        /// 一次动画的总时长（毫秒）
        /// </summary>
        [Description("一次动画的总时长（毫秒）")]
        public double AllTransformTime
        {
            get { return allTransformTime; }
            set { allTransformTime = value; }
        }

        /// <summary>
        /// 弹跳次数
        /// </summary>
        [Description("弹跳次数")]
        [DefaultValue(3)]
        public int Bounces
        {
            get { return bounces; }
            set { bounces = value; }
        }

        /// <summary>
        /// 振荡次数
        /// </summary>
        [Description("振荡次数")]
        [DefaultValue(3)]
        public int Oscillations
        {
            get { return oscillations; }
            set { oscillations = value; }
        }

        /// <summary>
        /// 幂次
        /// </summary>
        [Description("幂次")]
        [DefaultValue(2.0)]
        public double Power
        {
            get { return power; }
            set { power = value; }
        }

        /// <summary>
        /// 弹性
        /// </summary>
        [Description("弹性")]
        [DefaultValue(3.0)]
        public double Springiness
        {
            get { return springiness; }
            set { springiness = value; }
        }

        /// <summary>
        /// 随动画携带的自定义数据
        /// </summary>
        [Browsable(false)]
        public object Data
        {
            get { return data; }
            set { data = value; }
        }

        public override string ToString()
        {
            return "";
        }

        /// <summary>
        /// 动画进度：t 为已用时间占总时长的比例（0~1），返回位移比例（0 起 1 止，中途可越界）
        /// </summary>
        internal double GetProgress(AnimationTypes type, double t)
        {
            // Inputs outside 0 to 1 are clamped. Each Out variant mirrors its In curve as 1 - f(1
            // - t). Each Both variant runs f on the first half at half height, then the mirror on
            // the second half; when f(1) = 1, both halves give 0.5 at t = 0.5.
            t = Math.Max(0.0, Math.Min(1.0, t));
            switch (type)
            {
                case AnimationTypes.EaseIn: return this.PowerIn(t);
                case AnimationTypes.EaseOut: return 1.0 - this.PowerIn(1.0 - t);
                case AnimationTypes.EaseBoth: return t < 0.5 ? this.PowerIn(t * 2.0) / 2.0 : 1.0 - this.PowerIn(2.0 - t * 2.0) / 2.0;
                case AnimationTypes.BackIn: return this.BackIn(t);
                case AnimationTypes.BackOut: return 1.0 - this.BackIn(1.0 - t);
                case AnimationTypes.BackBoth: return t < 0.5 ? this.BackIn(t * 2.0) / 2.0 : 1.0 - this.BackIn(2.0 - t * 2.0) / 2.0;
                case AnimationTypes.BounceIn: return this.BounceIn(t);
                case AnimationTypes.BounceOut: return 1.0 - this.BounceIn(1.0 - t);
                case AnimationTypes.BounceBoth: return t < 0.5 ? this.BounceIn(t * 2.0) / 2.0 : 1.0 - this.BounceIn(2.0 - t * 2.0) / 2.0;
                case AnimationTypes.ElasticIn: return this.ElasticIn(t);
                case AnimationTypes.ElasticOut: return 1.0 - this.ElasticIn(1.0 - t);
                case AnimationTypes.ElasticBoth: return t < 0.5 ? this.ElasticIn(t * 2.0) / 2.0 : 1.0 - this.ElasticIn(2.0 - t * 2.0) / 2.0;
                case AnimationTypes.QuadraticIn: return t * t;
                // QuadraticOut at t = 0.5 gives 0.75.
                case AnimationTypes.QuadraticOut: return t * (2.0 - t);
                // Any other AnimationTypes value moves linearly.
                default: return t;
            }
        }

        private double PowerIn(double t)
        {
            // Power is clamped at 0; power 2 gives t squared.
            return Math.Pow(t, Math.Max(0.0, power));
        }

        /// <summary>
        /// 先回退再前进，回退幅度为 Springiness
        /// </summary>
        private double BackIn(double t)
        {
            double amplitude = Math.Max(0.0, springiness);
            // The sine term pulls the value below 0 before it rises. With amplitude 3 at t = 0.5:
            // 0.125 - 1.5 = -1.375. At t = 1 the sine term is about 0, so the value is about 1.
            return t * t * t - t * amplitude * Math.Sin(Math.PI * t);
        }

        /// <summary>
        /// 弹跳 Bounces 次，每次的高度按 Springiness 递减
        /// </summary>
        private double BounceIn(double t)
        {
            // Bounce durations grow geometrically by bounciness, with the last counted as half a
            // unit. The log inverts that sum to find which bounce t falls in, and a parabola spans
            // it with its peak at midTime. Bounciness is kept above 1 so the log base and the
            // divisor 1 - bounciness are valid. Example: springiness 3, 3 bounces, t = 1 gives
            // sumOfUnits 26.5, bounceAtT = log3(54) ≈ 3.63, start 3, startTime ≈ 0.49, midTime 1.0
            // and amplitude 1, so the result is 1.
            double count = Math.Max(0.0, (double)bounces);
            double bounciness = springiness > 1.001 ? springiness : 1.001;
            double pow = Math.Pow(bounciness, count);
            double oneMinusBounciness = 1.0 - bounciness;
            double sumOfUnits = (1.0 - pow) / oneMinusBounciness + pow * 0.5;
            double unitAtT = t * sumOfUnits;
            double bounceAtT = Math.Log(-unitAtT * (1.0 - bounciness) + 1.0, bounciness);
            double start = Math.Floor(bounceAtT);
            double end = start + 1.0;
            double startTime = (1.0 - Math.Pow(bounciness, start)) / (oneMinusBounciness * sumOfUnits);
            double endTime = (1.0 - Math.Pow(bounciness, end)) / (oneMinusBounciness * sumOfUnits);
            double midTime = (startTime + endTime) * 0.5;
            double timeRelativeToPeak = t - midTime;
            double radius = midTime - startTime;
            double amplitude = Math.Pow(1.0 / bounciness, count - start);
            return (-amplitude / (radius * radius)) * (timeRelativeToPeak - radius) * (timeRelativeToPeak + radius);
        }

        /// <summary>
        /// 振荡 Oscillations 次，振幅按 Springiness 指数增长
        /// </summary>
        private double ElasticIn(double t)
        {
            // An exponential envelope rising from 0 to 1 multiplies a sine that completes count
            // cycles plus a quarter, so for a whole count the sine is 1 at t = 1. A springiness of
            // 0 uses the linear envelope t, because e^0 - 1 would divide by zero.
            double count = Math.Max(0.0, (double)oscillations);
            double spring = Math.Max(0.0, springiness);
            double expo = spring == 0.0 ? t : (Math.Exp(spring * t) - 1.0) / (Math.Exp(spring) - 1.0);
            return expo * Math.Sin((Math.PI * 2.0 * count + Math.PI * 0.5) * t);
        }
    }
}
