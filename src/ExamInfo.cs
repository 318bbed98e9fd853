/*
 * Start screen that fills the working area and shows the course, exam number and candidate number
 * from Comon. The candidate then picks practice or a real exam. Both choices go through StartExam,
 * which records the mode, reloads the problem types from SQLite, closes this form and opens the
 * tip window and the exam window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SystemHelpLibrary;
using SystemHelpLibrary.Model;
using VBExam.Properties;

namespace VBExam
{
    /// <summary>
    /// Exam information screen: course, exam number and candidate number, then practice or exam.
    /// </summary>
    public class ExamInfo : BaseFrm
    {
        private IContainer components;
        private PictureBox picClose;
        private PictureBox picTop;
        private Panel pnlMain;
        private Label lblCourse;
        private Label lblExamNumber;
        private Label lblCandidate;
        private Label lblPractice;
        private Label lblExam;

        public ExamInfo()
        {
            this.InitializeComponent();
            // User painting, painting in WM_PAINT and double buffering together reduce flicker
            // over the stretched background image.
            base.SetStyle(ControlStyles.UserPaint, true);
            base.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            base.SetStyle(ControlStyles.DoubleBuffer, true);
        }

        private void ExamInfo_Load(object sender, EventArgs e)
        {
            this.lblCourse.Text = "课程：" + Comon.CurrentCourse.Name;
            this.lblExamNumber.Text = "考试编号：" + Comon.ExamNumber;
            this.lblCandidate.Text = "准考证号：" + Comon.zhunkaozheng;
            base.Location = new Point(0, 0);
            base.Size = new Size(SystemInformation.WorkingArea.Width, SystemInformation.WorkingArea.Height);
            // Centres the panel with integer division: on a 1366×728 working area the 735×535
            // panel lands at (315, 96).
            this.pnlMain.Location = new Point((base.Width - this.pnlMain.Width) / 2, (base.Height - this.pnlMain.Height) / 2);
        }

        private void lblPractice_Click(object sender, EventArgs e)
        {
            this.StartExam(true);
        }

        private void lblExam_Click(object sender, EventArgs e)
        {
            this.StartExam(false);
        }

        /// <summary>
        /// Loads the problem types, then opens the top bar and the exam window.
        /// </summary>
        private void StartExam(bool practice)
        {
            Comon.Practice = practice;
            // A new list each time, so a second start does not append duplicates; rows come sorted
            // by Id.
            Comon.ProblemTypeS = new List<JFT_ProblemType>();
            foreach (DataRow row in SqliteHelper.ExecuteDataSet("select Id, Name from JFT_ProblemType order by Id").Rows)
            {
                Comon.ProblemTypeS.Add(new JFT_ProblemType { Id = Convert.ToInt32(row["Id"]), Name = row["Name"].ToString() });
            }
            base.isCloseFrm = StateOfFormClose.Close;
            base.Close();
            // TipFrm is opened before KaoShiUI; ChoiceFrm later finds both by form name.
            new TipFrm().Show();
            new KaoShiUI().Show();
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            base.isCloseFrm = StateOfFormClose.Exit;
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.picClose = new PictureBox();
            this.picTop = new PictureBox();
            this.pnlMain = new Panel();
            this.lblCourse = new Label();
            this.lblExamNumber = new Label();
            this.lblCandidate = new Label();
            this.lblPractice = new Label();
            this.lblExam = new Label();
            ((ISupportInitialize)this.picClose).BeginInit();
            ((ISupportInitialize)this.picTop).BeginInit();
            this.pnlMain.SuspendLayout();
            base.SuspendLayout();
            // 
            // picClose
            // 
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
            // 
            // picTop
            // 
            this.picTop.Image = Resources.Top图标;
            this.picTop.Location = new Point(0, 0);
            this.picTop.Name = "picTop";
            this.picTop.Size = new Size(270, 67);
            this.picTop.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picTop.TabIndex = 4;
            this.picTop.TabStop = false;
            // 
            // pnlMain
            // 
            this.pnlMain.BackgroundImage = Resources.考生侧界面;
            this.pnlMain.Controls.Add(this.lblCourse);
            this.pnlMain.Controls.Add(this.lblExamNumber);
            this.pnlMain.Controls.Add(this.lblCandidate);
            this.pnlMain.Controls.Add(this.lblPractice);
            this.pnlMain.Controls.Add(this.lblExam);
            this.pnlMain.Location = new Point(259, 73);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(735, 535);
            this.pnlMain.TabIndex = 5;
            // 
            // lblCourse
            // 
            this.lblCourse.AutoSize = true;
            this.lblCourse.BackColor = Color.Transparent;
            this.lblCourse.Font = new Font("微软雅黑", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.lblCourse.ForeColor = Color.FromArgb(40, 40, 40);
            this.lblCourse.Location = new Point(200, 150);
            this.lblCourse.Name = "lblCourse";
            this.lblCourse.TabIndex = 0;
            // 
            // lblExamNumber
            // 
            this.lblExamNumber.AutoSize = true;
            this.lblExamNumber.BackColor = Color.Transparent;
            this.lblExamNumber.Font = new Font("微软雅黑", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.lblExamNumber.ForeColor = Color.FromArgb(40, 40, 40);
            this.lblExamNumber.Location = new Point(200, 200);
            this.lblExamNumber.Name = "lblExamNumber";
            this.lblExamNumber.TabIndex = 1;
            // 
            // lblCandidate
            // 
            this.lblCandidate.AutoSize = true;
            this.lblCandidate.BackColor = Color.Transparent;
            this.lblCandidate.Font = new Font("微软雅黑", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.lblCandidate.ForeColor = Color.FromArgb(40, 40, 40);
            this.lblCandidate.Location = new Point(200, 250);
            this.lblCandidate.Name = "lblCandidate";
            this.lblCandidate.TabIndex = 2;
            // 
            // lblPractice
            // 
            this.lblPractice.Cursor = Cursors.Hand;
            this.lblPractice.ForeColor = Color.White;
            this.lblPractice.Image = Resources.btn_bg;
            this.lblPractice.Location = new Point(250, 437);
            this.lblPractice.Name = "lblPractice";
            this.lblPractice.Size = new Size(83, 29);
            this.lblPractice.TabIndex = 3;
            this.lblPractice.Text = "练习模式";
            this.lblPractice.TextAlign = ContentAlignment.MiddleCenter;
            this.lblPractice.Click += new EventHandler(this.lblPractice_Click);
            // 
            // lblExam
            // 
            this.lblExam.Cursor = Cursors.Hand;
            this.lblExam.ForeColor = Color.White;
            this.lblExam.Image = Resources.btn_bg;
            this.lblExam.Location = new Point(400, 437);
            this.lblExam.Name = "lblExam";
            this.lblExam.Size = new Size(83, 29);
            this.lblExam.TabIndex = 4;
            this.lblExam.Text = "正式考试";
            this.lblExam.TextAlign = ContentAlignment.MiddleCenter;
            this.lblExam.Click += new EventHandler(this.lblExam_Click);
            // 
            // ExamInfo
            // 
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            this.BackgroundImage = Resources.登录背景;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            base.ClientSize = new Size(1150, 625);
            base.Controls.Add(this.pnlMain);
            base.Controls.Add(this.picTop);
            base.Controls.Add(this.picClose);
            base.Name = "ExamInfo";
            this.Text = "考试信息";
            base.Load += new EventHandler(this.ExamInfo_Load);
            ((ISupportInitialize)this.picClose).EndInit();
            ((ISupportInitialize)this.picTop).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
