/*
 * Displays a maximized, topmost black form with a centered notice panel. Other code can close it,
 * or set the red label's text, by raising the static CloseFrm and SetFrmText events. The
 * constructor hooks both events and marks the close state, and the Load handler centers the panel
 * after the form has its maximized size.
 */
using JFTUtility;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace VBExam
{
    public class BlackScreenFrm : BaseFrm
    {
        private IContainer components;
        private Label lblMsg;
        private Panel pnlTips;
        private Label lblOpenedFrm;

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(BlackScreenFrm));
            this.lblMsg = new Label();
            this.pnlTips = new Panel();
            this.lblOpenedFrm = new Label();
            this.pnlTips.SuspendLayout();
            base.SuspendLayout();
            this.lblMsg.Font = new Font("微软雅黑", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.lblMsg.ForeColor = Color.White;
            this.lblMsg.Location = new Point(51, 62);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new Size(463, 27);
            this.lblMsg.TabIndex = 0;
            this.lblMsg.Text = "监考老师通知：现在开启屏幕广播，请收到通知后立即关闭显示屏上的软件！";
            this.pnlTips.Controls.Add(this.lblOpenedFrm);
            this.pnlTips.Controls.Add(this.lblMsg);
            this.pnlTips.Location = new Point(134, 168);
            this.pnlTips.Name = "pnlTips";
            this.pnlTips.Size = new Size(524, 156);
            this.pnlTips.TabIndex = 1;
            this.lblOpenedFrm.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.lblOpenedFrm.ForeColor = Color.Red;
            this.lblOpenedFrm.Location = new Point(158, 60);
            this.lblOpenedFrm.Name = "lblOpenedFrm";
            this.lblOpenedFrm.Size = new Size(104, 23);
            this.lblOpenedFrm.TabIndex = 1;
            this.lblOpenedFrm.Text = "lblOpenedFrm";
            this.lblOpenedFrm.TextAlign = ContentAlignment.MiddleCenter;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            base.ClientSize = new Size(759, 573);
            base.Controls.Add(this.pnlTips);
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.Name = "BlackScreenFrm";
            this.Text = "TipsFrm";
            base.TopMost = true;
            base.WindowState = FormWindowState.Maximized;
            base.Load += new EventHandler(this.BlackScreenFrm_Load);
            this.pnlTips.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        public BlackScreenFrm()
        {
            this.InitializeComponent();
            // This is the same StateOfFormClose.Close value that KaoShengInfo sets before closing
            // to move on to another form.
            base.isCloseFrm = StateOfFormClose.Close;
            // These handlers subscribe to static events and are removed when the form is
            // disposed, so the events do not keep a closed notice.
            CloseFrm.CloseFrmEventHandler close = delegate {
                base.Close();
            };
            SetFrmText.SetLabelEventHandler setText = delegate (string txt) {
                this.lblOpenedFrm.Text = txt;
            };
            CloseFrm.CloseFrmEvent += close;
            SetFrmText.SetLabelEvent += setText;
            base.Disposed += delegate {
                CloseFrm.CloseFrmEvent -= close;
                SetFrmText.SetLabelEvent -= setText;
            };
        }

        private void BlackScreenFrm_Load(object sender, EventArgs e)
        {
            // Integer centering, for example: form 1366x768 and panel 524x156 give (421, 306).
            this.pnlTips.Location = new Point((base.Width - this.pnlTips.Width) / 2, (base.Height - this.pnlTips.Height) / 2);
        }
    }
}
