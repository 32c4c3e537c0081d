/*
 * Text box whose single-line border is redrawn in BorderColor after the system paints it. WndProc
 * lets the base handle each message first, then on paint and non-client paint messages calls
 * DrawBorder. DrawBorder draws over the system border through the window DC on Windows NT
 * platforms, or over the outermost client pixels elsewhere.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace YWControl
{
    /// <summary>
    /// 可设置边框颜色的文本框
    /// </summary>
    public class DLenTextBox : TextBox
    {
        private const int WM_PAINT = 0x000F;
        private const int WM_NCPAINT = 0x0085;

        private Color borderColor = Color.Black;

        public DLenTextBox()
        {
            // FixedSingle gives a 1-pixel border that DrawBorder covers exactly; with None it
            // draws nothing.
            this.BorderStyle = BorderStyle.FixedSingle;
        }

        /// <summary>
        /// 边框颜色
        /// </summary>
        [Category("外观"), Description("边框颜色")]
        [DefaultValue(typeof(Color), "Black")]
        public Color BorderColor
        {
            get { return borderColor; }
            set
            {
                borderColor = value;
                this.Invalidate();
            }
        }

        protected override void WndProc(ref Message m)
        {
            // Base first, so the border is drawn over whatever the system just painted; in the
            // other order the system would paint over it.
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT || m.Msg == WM_NCPAINT)
            {
                this.DrawBorder();
            }
        }

        /// <summary>
        /// 用边框颜色重画边框
        /// </summary>
        private void DrawBorder()
        {
            if (!this.IsHandleCreated || this.BorderStyle == BorderStyle.None)
            {
                return;
            }
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                //Windows：边框在非客户区，取整个窗口的 DC 覆盖系统边框
                IntPtr hdc = GetWindowDC(this.Handle);
                if (hdc == IntPtr.Zero)
                {
                    return;
                }
                try
                {
                    using (Graphics g = Graphics.FromHdc(hdc))
                    using (Pen pen = new Pen(borderColor))
                    {
                        // Window DC coordinates start at the outer edge, so this rectangle lies on
                        // the border pixels rather than inside the client area.
                        g.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
                    }
                }
                finally
                {
                    // A DC from GetWindowDC must be released, so this sits in finally and runs
                    // even if drawing throws.
                    ReleaseDC(this.Handle, hdc);
                }
            }
            else
            {
                //Mono：在客户区最外一圈画边框
                using (Graphics g = Graphics.FromHwnd(this.Handle))
                using (Pen pen = new Pen(borderColor))
                {
                    g.DrawRectangle(pen, 0, 0, this.ClientSize.Width - 1, this.ClientSize.Height - 1);
                }
            }
        }

        [DllImport("user32.dll")]
        private static extern IntPtr GetWindowDC(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);
    }
}
