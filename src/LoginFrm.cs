/*
 * Full-screen login form for one course and exam number. The first constructor writes its
 * arguments into the shared Comon fields. Load starts a one-shot timer whose tick resets working
 * directories, extracts the exam archive and moves files from it. Load closes the form with Exit,
 * which shows Comon.MainFrm, when Paras has the wrong value and the form was not opened through
 * the back path. The OK button loads course details from a per-course SQLite file and then hands
 * over to KaoShengInfo.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using globalUtility;
using JFTUtility;
using SystemControls;
using SystemHelpLibrary;
using VBExam.Properties;

namespace VBExam
{
    public class LoginFrm : BaseFrm
    {
        private IContainer components;

        private Panel pnlPsw;

        private PictureBox picOk;

        private Label labPsw;

        private PictureBox picQuit;

        private PictureBox picQuit2;

        private Panel panel1;

        private TextBox txtPsw;

        private string Paras;

        private bool fromBack;

        private Timer unpackTimer;

        /// <summary>
        /// unpackTimer is created by hand and is not part of components, so it has to be disposed
        /// here on its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            if (disposing)
            {
                this.unpackTimer.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LoginFrm));
            this.pnlPsw = new Panel();
            this.picOk = new PictureBox();
            this.txtPsw = new TextBox();
            this.labPsw = new Label();
            this.picQuit = new PictureBox();
            this.picQuit2 = new PictureBox();
            this.panel1 = new Panel();
            this.pnlPsw.SuspendLayout();
            ((ISupportInitialize)(this.picOk)).BeginInit();
            ((ISupportInitialize)(this.picQuit)).BeginInit();
            ((ISupportInitialize)(this.picQuit2)).BeginInit();
            this.panel1.SuspendLayout();
            SuspendLayout();
            this.pnlPsw.BackColor = Color.Transparent;
            this.pnlPsw.Controls.Add(this.picOk);
            this.pnlPsw.Controls.Add(this.txtPsw);
            this.pnlPsw.Controls.Add(this.labPsw);
            this.pnlPsw.Location = new Point(302, 179);
            this.pnlPsw.Name = EncryptUtility.nIPqcTklnu(42);
            this.pnlPsw.Size = new Size(243, 135);
            this.pnlPsw.TabIndex = 0;
            this.picOk.Cursor = Cursors.Hand;
            this.picOk.Image = Resources.GetOkImage();
            this.picOk.Location = new Point(7, 84);
            this.picOk.Name = EncryptUtility.nIPqcTklnu(58);
            this.picOk.Size = new Size(140, 47);
            this.picOk.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picOk.TabIndex = 2;
            this.picOk.TabStop = false;
            this.picOk.Click += new EventHandler(this.picOk_Click);
            this.picOk.MouseDown += new MouseEventHandler(this.picOk_MouseDown);
            this.picOk.MouseUp += new MouseEventHandler(this.picOk_MouseUp);
            this.txtPsw.BorderStyle = BorderStyle.FixedSingle;
            this.txtPsw.Font = new Font(EncryptUtility.nIPqcTklnu(76), 14.25f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.txtPsw.Location = new Point(7, 42);
            this.txtPsw.Name = EncryptUtility.nIPqcTklnu(84);
            this.txtPsw.Size = new Size(213, 29);
            this.txtPsw.TabIndex = 0;
            this.txtPsw.TabStop = false;
            this.txtPsw.Text = EncryptUtility.nIPqcTklnu(104);
            this.labPsw.AutoSize = true;
            this.labPsw.Font = new Font(EncryptUtility.nIPqcTklnu(76), 15.75f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.labPsw.Location = new Point(7, 10);
            this.labPsw.Name = EncryptUtility.nIPqcTklnu(140);
            this.labPsw.Size = new Size(120, 21);
            this.labPsw.TabIndex = 0;
            this.labPsw.Text = EncryptUtility.nIPqcTklnu(156);
            this.picQuit.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.picQuit.BackColor = Color.Transparent;
            this.picQuit.Cursor = Cursors.Hand;
            this.picQuit.Image = Resources.GetQuitImage();
            this.picQuit.Location = new Point(955, 5);
            this.picQuit.Name = EncryptUtility.nIPqcTklnu(170);
            this.picQuit.Size = new Size(140, 47);
            this.picQuit.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picQuit.TabIndex = 2;
            this.picQuit.TabStop = false;
            this.picQuit.Click += new EventHandler(this.picQuit_Click);
            this.picQuit.MouseDown += new MouseEventHandler(this.picQuit_MouseDown);
            this.picQuit.MouseUp += new MouseEventHandler(this.picQuit_MouseUp);
            this.picQuit2.BackColor = Color.Transparent;
            this.picQuit2.Cursor = Cursors.Hand;
            this.picQuit2.Image = Resources.GetTitleImage();
            this.picQuit2.Location = new Point(0, 0);
            this.picQuit2.Name = EncryptUtility.nIPqcTklnu(188);
            this.picQuit2.Size = new Size(270, 67);
            this.picQuit2.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picQuit2.TabIndex = 2;
            this.picQuit2.TabStop = false;
            this.picQuit2.Click += new EventHandler(this.picQuit_Click);
            this.picQuit2.MouseDown += new MouseEventHandler(this.picQuit_MouseDown);
            this.picQuit2.MouseUp += new MouseEventHandler(this.picQuit_MouseUp);
            this.panel1.BackgroundImage = Resources.GetLoginPanelImage();
            this.panel1.Controls.Add(this.pnlPsw);
            this.panel1.Location = new Point(222, 58);
            this.panel1.Name = EncryptUtility.nIPqcTklnu(214);
            this.panel1.Size = new Size(735, 535);
            this.panel1.TabIndex = 3;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Resources.GetBackgroundImage();
            this.BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(1105, 606);
            Controls.Add(this.panel1);
            Controls.Add(this.picQuit2);
            Controls.Add(this.picQuit);
            base.Icon = (Icon)resources.GetObject(EncryptUtility.nIPqcTklnu(0));
            base.Name = EncryptUtility.nIPqcTklnu(228);
            StartPosition = FormStartPosition.CenterScreen;
            Text = EncryptUtility.nIPqcTklnu(248);
            Load += new EventHandler(LoginFrm_Load);
            this.pnlPsw.ResumeLayout(false);
            this.pnlPsw.PerformLayout();
            ((ISupportInitialize)(this.picOk)).EndInit();
            ((ISupportInitialize)(this.picQuit)).EndInit();
            ((ISupportInitialize)(this.picQuit2)).EndInit();
            this.panel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        public LoginFrm(string ExamNumber, string Sign, bool IsActived, string Paras, Form MainFrm)
        {
            this.Paras = "";
            unpackTimer = new Timer();
            InitializeComponent();
            Comon.entryChoice = false;
            Comon.CurrentCourse.Sign = Sign;
            try
            {
                // A sign such as "A|3" gives iTerminal 3 and Sign "A". A sign with no '|' is kept
                // whole. If the number does not parse, iTerminal becomes -1 and Sign stays whole,
                // because the reassignment comes after the parse.
                string[] cs = Sign.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                if (cs.Length > 1)
                {
                    Comon.iTerminal = int.Parse(cs[1]);
                    Comon.CurrentCourse.Sign = cs[0];
                }
            }
            catch
            {
                Comon.iTerminal = -1;
            }
            Comon.CurrentCourse.IsActive = IsActived;
            this.Paras = Paras;
            Comon.ExamNumber = ExamNumber;
            Comon.MainFrm = MainFrm;
            unpackTimer.Interval = 10;
            unpackTimer.Tick += unpackTimer_Tick;
            // Double buffering cuts flicker while the stretched background image is painted.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
        }

        /// <summary>
        /// Sets none of the Comon fields and leaves the timer at its default 100 ms interval, so it
        /// relies on state set earlier by the other constructor.
        /// </summary>
        public LoginFrm(bool bBack)
        {
            Paras = "";
            unpackTimer = new Timer();
            InitializeComponent();
            fromBack = bBack;
            unpackTimer.Tick += unpackTimer_Tick;
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
        }

        private void LoginFrm_Load(object sender, EventArgs e)
        {
            unpackTimer.Start();
            // fromBack skips the Paras check. Close is requested but the method still goes on to
            // lay out the form.
            if (Paras != EncryptUtility.nIPqcTklnu(280) && !fromBack)
            {
                base.isCloseFrm = StateOfFormClose.Exit;
                Close();
            }
            MainPageAdaptor();
            txtPsw.SelectionLength = 0;
        }

        private void MainPageAdaptor()
        {
            base.Location = new Point(0, 0);
            base.Size = new Size(SystemInformation.WorkingArea.Width, SystemInformation.WorkingArea.Height);
            // Centres panel1. With a 1920x1040 working area, the 735x535 panel lands at (592,
            // 252).
            panel1.Location = new Point((base.Width - panel1.Width) / 2, (base.Height - panel1.Height) / 2);
        }

        private void picOk_Click(object sender, EventArgs e)
        {
            // Goes ahead only when the text still equals the initial text that InitializeComponent
            // put in the box.
            if (txtPsw.Text == EncryptUtility.nIPqcTklnu(104))
            {
                SqliteHelper.ConStr = AppDomain.CurrentDomain.BaseDirectory + EncryptUtility.nIPqcTklnu(302) + Comon.CurrentCourse.Sign + EncryptUtility.nIPqcTklnu(318);
                DataTable dataTable = SqliteHelper.ExecuteDataSet(EncryptUtility.nIPqcTklnu(340));
                // Both values come from the first row, so the query must return at least one row.
                Comon.CurrentCourse.Name = dataTable.Rows[0][EncryptUtility.nIPqcTklnu(390)].ToString();
                Comon.CurrentCourse.Css = dataTable.Rows[0][EncryptUtility.nIPqcTklnu(412)].ToString();
                Comon.zhunkaozheng = EncryptUtility.nIPqcTklnu(104);
                // Close lets the form close without showing Comon.MainFrm, and this form closes
                // before KaoShengInfo is shown.
                base.isCloseFrm = StateOfFormClose.Close;
                Close();
                new KaoShengInfo().Show();
            }
            // The box is reset to its initial text whether or not the check passed.
            txtPsw.Text = EncryptUtility.nIPqcTklnu(104);
        }

        private void picQuit_Click(object sender, EventArgs e)
        {
            base.isCloseFrm = StateOfFormClose.Exit;
            Close();
        }

        private void picQuit_MouseDown(object sender, MouseEventArgs e)
        {
            picQuit.Image = Resources.GetQuitDownImage();
        }

        private void picQuit_MouseUp(object sender, MouseEventArgs e)
        {
            picQuit.Image = Resources.GetQuitImage();
        }

        private void picOk_MouseDown(object sender, MouseEventArgs e)
        {
            picOk.Image = Resources.GetOkDownImage();
        }

        private void picOk_MouseUp(object sender, MouseEventArgs e)
        {
            picOk.Image = Resources.GetOkImage();
        }

        private void unpackTimer_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the tick run only once, even if the extraction takes longer
            // than the interval.
            unpackTimer.Stop();
            // The target folder under Comon.Volume is deleted and recreated so that no leftover
            // files mix with the newly extracted archive.
            JFTUtility.FileManage.DirectoryDeleted(Comon.Volume + EncryptUtility.nIPqcTklnu(436));
            JFTUtility.FileManage.CreateDirectory(Comon.Volume + EncryptUtility.nIPqcTklnu(436));
            // The archive path is built from the base directory, the course sign and the exam
            // number.
            JFTUtility.FileManage.UnRar(AppDomain.CurrentDomain.BaseDirectory + EncryptUtility.nIPqcTklnu(472) + Comon.CurrentCourse.Sign + EncryptUtility.nIPqcTklnu(486) + Comon.ExamNumber + EncryptUtility.nIPqcTklnu(504), Comon.Volume + EncryptUtility.nIPqcTklnu(436));
            // The folder under the base directory is emptied the same way before files are moved
            // into it from the extracted folder.
            JFTUtility.FileManage.DirectoryDeleted(AppDomain.CurrentDomain.BaseDirectory + EncryptUtility.nIPqcTklnu(532));
            JFTUtility.FileManage.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + EncryptUtility.nIPqcTklnu(532));
            SystemHelp.MoveTwoMsStandardFiles(Comon.Volume + EncryptUtility.nIPqcTklnu(436), AppDomain.CurrentDomain.BaseDirectory + EncryptUtility.nIPqcTklnu(532));
        }
    }
}
