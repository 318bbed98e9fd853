/*
 * Shows the knowledge-point text of one question read-only. The constructor keeps the ResID, Load
 * queries JFT_Problem for it by parameter, and the close label closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using SystemHelpLibrary;

namespace VBExam
{
    /// <summary>
    /// Dialog showing the knowledge point (KaoDian) of one question, read-only.
    /// </summary>
    public class ProblemSyn : BaseFrm
    {
        private IContainer components;
        private PictureBox pictureBox1;
        private Label lblClose;
        private TextBox txtKaoDian;
        private Label lblTitle;

        string strResID;

        public ProblemSyn(string resId, string sign)
            : base()
        {
            InitializeComponent();
            strResID = resId;
            // Sets the base form's Close state so the close label's Close() ends the dialog.
            this.isCloseFrm = StateOfFormClose.Close;
        }

        private void ProblemSyn_Load(object s, EventArgs e)
        {
            // The ResID is bound as @ResID rather than joined into the SQL; only the first row is
            // used, and no row leaves the box empty.
            DataTable dt = SqliteHelper.ExecuteDataSet("select KaoDian from JFT_Problem where ResID=@ResID", new SqliteParameter("@ResID", strResID));
            if (dt.Rows.Count > 0)
            {
                this.txtKaoDian.Text = dt.Rows[0]["KaoDian"].ToString();
            }
        }

        private void btnClose_Click(object s, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pictureBox1 = new PictureBox();
            this.lblClose = new Label();
            this.txtKaoDian = new TextBox();
            this.lblTitle = new Label();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Image = Properties.Resources.logo;
            this.pictureBox1.Location = new Point(2, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(30, 30);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // lblClose
            // 
            this.lblClose.BackColor = Color.Transparent;
            this.lblClose.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.lblClose.Image = Properties.Resources.btn_bg;
            this.lblClose.Location = new Point(351, 267);
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new Size(84, 28);
            this.lblClose.TabIndex = 6;
            this.lblClose.Text = "关闭";
            this.lblClose.TextAlign = ContentAlignment.MiddleCenter;
            this.lblClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // txtKaoDian
            // 
            this.txtKaoDian.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtKaoDian.Location = new Point(6, 41);
            this.txtKaoDian.Multiline = true;
            this.txtKaoDian.Name = "txtKaoDian";
            this.txtKaoDian.ReadOnly = true;
            this.txtKaoDian.ScrollBars = ScrollBars.Vertical;
            this.txtKaoDian.Size = new Size(435, 213);
            this.txtKaoDian.TabIndex = 5;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Location = new Point(47, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(180, 14);
            this.lblTitle.TabIndex = 8;
            this.lblTitle.Text = "知识点";
            // 
            // ProblemSyn
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.BackgroundImage = Properties.Resources.background;
            this.ClientSize = new Size(446, 305);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblClose);
            this.Controls.Add(this.txtKaoDian);
            this.Controls.Add(this.pictureBox1);
            this.Name = "ProblemSyn";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "知识点";
            this.Load += new EventHandler(this.ProblemSyn_Load);
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
