/*
 * Shows a small borderless, semi-transparent window with a marquee bar and a waiting message.
 * closeOrder may be called from any thread. It records the request under a lock and, once the
 * window handle exists, closes the form on its UI thread. If the handle is not yet created, the
 * Shown handler later sees the flag and closes the window.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 加载等待窗口（由 TLoadingHelper 在单独的线程上显示）
    /// </summary>
    public class frmSplash : Form
    {
        /// <summary>
        /// Guards closeRequested, which both the calling thread and the UI thread read or write.
        /// </summary>
        private readonly object closeLock = new object();
        private bool closeRequested;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.ProgressBar pbLoading;

        public frmSplash()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 关闭等待窗口。可在任何线程调用；窗口还没显示出来时，显示后立即关闭
        /// </summary>
        public void closeOrder()
        {
            lock (closeLock)
            {
                closeRequested = true;
                // Without a handle, BeginInvoke cannot run, so the flag is left for
                // frmSplash_Shown to act on.
                if (!this.IsHandleCreated)
                {
                    return;
                }
            }
            if (this.InvokeRequired)
            {
                // BeginInvoke queues Close on the UI thread and does not block the caller.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
            else
            {
                this.Close();
            }
        }

        private void frmSplash_Shown(object sender, EventArgs e)
        {
            bool close;
            lock (closeLock)
            {
                close = closeRequested;
            }
            if (close)
            {
                this.Close();
            }
        }

        #region Generated Code
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblMessage = new System.Windows.Forms.Label();
            this.pbLoading = new System.Windows.Forms.ProgressBar();
            base.SuspendLayout();
            this.lblMessage.Font = new System.Drawing.Font("微软雅黑", 10f);
            this.lblMessage.ForeColor = Color.White;
            this.lblMessage.Location = new System.Drawing.Point(12, 14);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(236, 22);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "数据加载中，请稍候……";
            this.lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            this.pbLoading.Location = new System.Drawing.Point(22, 44);
            this.pbLoading.MarqueeAnimationSpeed = 30;
            this.pbLoading.Name = "pbLoading";
            this.pbLoading.Size = new System.Drawing.Size(216, 12);
            this.pbLoading.Style = ProgressBarStyle.Marquee;
            this.pbLoading.TabIndex = 1;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(45, 48, 48);
            base.ClientSize = new System.Drawing.Size(260, 72);
            base.ControlBox = false;
            base.Controls.Add(this.pbLoading);
            base.Controls.Add(this.lblMessage);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "frmSplash";
            this.Opacity = 0.9;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmSplash";
            base.Shown += new System.EventHandler(this.frmSplash_Shown);
            base.ResumeLayout(false);
        }
        #endregion
    }
}
