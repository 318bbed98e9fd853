/*
 * Start page shown before the exam. Load stretches the form over the working area and centers
 * pnlMain. The start picture closes this form and shows ExamInfo, and the other picture closes it
 * and shows LoginFrm(true); both first set StateOfFormClose.Close. The close icon instead sets
 * StateOfFormClose.Exit. Mouse down and up handlers swap the button pictures.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using VBExam.Properties;

namespace VBExam
{
    public class KaoShengInfo : BaseFrm
    {
        private IContainer components;
        private PictureBox picStart;
        private PictureBox picReLogin;
        private Panel pnlStart;
        private PictureBox picClose;
        private PictureBox picTop;
        private Panel pnlMain;
        private Label lblTips;

        public KaoShengInfo()
        {
            this.InitializeComponent();
            // Double-buffered user painting reduces flicker when the stretched background image is
            // redrawn.
            base.SetStyle(ControlStyles.UserPaint, true);
            base.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            base.SetStyle(ControlStyles.DoubleBuffer, true);
        }

        private void btnRegain_Click(object sender, EventArgs e)
        {
            // The state is set before Close, so the value is already in place while the form
            // closes.
            base.isCloseFrm = StateOfFormClose.Close;
            base.Close();
            // The next form is created and shown only after this one has been closed.
            new LoginFrm(true).Show();
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            base.isCloseFrm = StateOfFormClose.Close;
            base.Close();
            new ExamInfo().Show();
        }

        private void picStart_MouseDown(object sender, MouseEventArgs e)
        {
            // Paired with MouseUp, which restores the normal picture once the button is released.
            this.picStart.Image = Resources.登录按钮B;
        }

        private void picStart_MouseUp(object sender, MouseEventArgs e)
        {
            this.picStart.Image = Resources.登录按钮A;
        }

        private void picReLogin_MouseUp(object sender, MouseEventArgs e)
        {
            this.picReLogin.Image = Resources.重新接收题目;
        }

        private void picReLogin_MouseDown(object sender, MouseEventArgs e)
        {
            this.picReLogin.Image = Resources.重新接收题目;
        }

        private void KaoShengInfo_Load(object sender, EventArgs e)
        {
            this.SetPnlLocation();
        }

        private void SetPnlLocation()
        {
            base.Location = new Point(0, 0);
            // The form is moved to the origin and sized to the working area, so that pnlMain can
            // be centered in it; for example, a 1366x728 area and a 735x535 panel put the panel at
            // (315, 96).
            base.Size = new Size(SystemInformation.WorkingArea.Width, SystemInformation.WorkingArea.Height);
            this.pnlMain.Location = new Point((base.Width - this.pnlMain.Width) / 2, (base.Height - this.pnlMain.Height) / 2);
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            // Exit, unlike the Close state used by the two buttons, marks a close that opens no
            // other form.
            base.isCloseFrm = StateOfFormClose.Exit;
            base.Close();
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
        }

        [DebuggerStepThrough]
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
            ComponentResourceManager manager = new ComponentResourceManager(typeof(KaoShengInfo));
            this.picStart = new PictureBox();
            this.picReLogin = new PictureBox();
            this.pnlStart = new Panel();
            this.picClose = new PictureBox();
            this.picTop = new PictureBox();
            this.pnlMain = new Panel();
            this.lblTips = new Label();
            ((ISupportInitialize) this.picStart).BeginInit();
            ((ISupportInitialize) this.picReLogin).BeginInit();
            this.pnlStart.SuspendLayout();
            ((ISupportInitialize) this.picClose).BeginInit();
            ((ISupportInitialize) this.picTop).BeginInit();
            this.pnlMain.SuspendLayout();
            base.SuspendLayout();
            this.picStart.Cursor = Cursors.Hand;
            this.picStart.Image = Resources.登录按钮A;
            this.picStart.Location = new Point(147, 4);
            this.picStart.Name = "picStart";
            this.picStart.Size = new Size(140, 47);
            this.picStart.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picStart.TabIndex = 0;
            this.picStart.TabStop = false;
            this.picStart.Click += new EventHandler(this.btnEnter_Click);
            this.picStart.MouseDown += new MouseEventHandler(this.picStart_MouseDown);
            this.picStart.MouseUp += new MouseEventHandler(this.picStart_MouseUp);
            this.picReLogin.Cursor = Cursors.Hand;
            this.picReLogin.Image = Resources.重新接收题目;
            this.picReLogin.Location = new Point(1, 4);
            this.picReLogin.Name = "picReLogin";
            this.picReLogin.Size = new Size(140, 47);
            this.picReLogin.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picReLogin.TabIndex = 0;
            this.picReLogin.TabStop = false;
            this.picReLogin.Click += new EventHandler(this.btnRegain_Click);
            this.picReLogin.MouseDown += new MouseEventHandler(this.picReLogin_MouseDown);
            this.picReLogin.MouseUp += new MouseEventHandler(this.picReLogin_MouseUp);
            this.pnlStart.Controls.Add(this.picReLogin);
            this.pnlStart.Controls.Add(this.picStart);
            this.pnlStart.Location = new Point(250, 437);
            this.pnlStart.Name = "pnlStart";
            this.pnlStart.Size = new Size(290, 55);
            this.pnlStart.TabIndex = 1;
            this.picClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picClose.BackColor = Color.Transparent;
            this.picClose.Cursor = Cursors.Hand;
            this.picClose.Image = Resources.X图标;
            this.picClose.Location = new Point(1010, 5);
            this.picClose.Name = "picClose";
            this.picClose.Size = new Size(140, 47);
            this.picClose.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picClose.TabIndex = 3;
            this.picClose.TabStop = false;
            this.picClose.Click += new EventHandler(this.picClose_Click);
            this.picTop.Image = Resources.Top图标;
            this.picTop.Location = new Point(0, 0);
            this.picTop.Name = "picTop";
            this.picTop.Size = new Size(270, 67);
            this.picTop.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picTop.TabIndex = 4;
            this.picTop.TabStop = false;
            this.pnlMain.BackgroundImage = Resources.考生侧界面;
            this.pnlMain.Controls.Add(this.lblTips);
            this.pnlMain.Controls.Add(this.pnlStart);
            this.pnlMain.Location = new Point(259, 73);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(735, 535);
            this.pnlMain.TabIndex = 5;
            this.pnlMain.Paint += new PaintEventHandler(this.pnlMain_Paint);
            this.lblTips.AutoSize = true;
            this.lblTips.Font = new Font("微软雅黑", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.lblTips.ForeColor = Color.FromArgb(40, 40, 40);
            this.lblTips.Location = new Point(346, 183);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new Size(202, 21);
            this.lblTips.TabIndex = 2;
            this.lblTips.Text = "lblTips";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            this.BackgroundImage = Resources.登录背景;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            base.ClientSize = new Size(1150, 625);
            base.Controls.Add(this.pnlMain);
            base.Controls.Add(this.picTop);
            base.Controls.Add(this.picClose);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "KaoShengInfo";
            this.Text = "信息";
            base.Load += new EventHandler(this.KaoShengInfo_Load);
            ((ISupportInitialize) this.picStart).EndInit();
            ((ISupportInitialize) this.picReLogin).EndInit();
            this.pnlStart.ResumeLayout(false);
            this.pnlStart.PerformLayout();
            ((ISupportInitialize) this.picClose).EndInit();
            ((ISupportInitialize) this.picTop).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
