/*
 * A top strip showing the current course and admission number, with a button that brings back the
 * exam window, which it finds by name among the open forms. On load the strip moves to the
 * screen's top-left corner and stretches to the working area's width at 45 px high.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VBExam.Properties;

namespace VBExam
{
    /// <summary>
    /// Top bar above the exam window (the 45 px KaoShiUI leaves free): course and candidate, and
    /// the way back to a closed (hidden) exam window.
    /// </summary>
    public class TipFrm : BaseFrm
    {
        private IContainer components;
        private Label lblInfo;
        private Label lblBack;

        public TipFrm()
        {
            this.InitializeComponent();
            base.isCloseFrm = StateOfFormClose.Hide;
        }

        /// <summary>
        /// 显示或隐藏顶部栏
        /// </summary>
        public void ShowHide(bool isShow)
        {
            this.Visible = isShow;
        }

        private void TipFrm_Load(object sender, EventArgs e)
        {
            // Comon is read only at load time, so the course and admission number must be set
            // before the bar is first shown, and later changes do not appear.
            this.lblInfo.Text = "课程：" + Comon.CurrentCourse.Name + "    准考证号：" + Comon.zhunkaozheng;
            base.Location = new Point(0, 0);
            // Taking the full working-area width leaves lblBack, anchored top-right, at the right
            // edge of the screen rather than at its designer position.
            base.Size = new Size(SystemInformation.WorkingArea.Width, 45);
        }

        private void lblBack_Click(object sender, EventArgs e)
        {
            // The lookup is by the form's Name; if no such form is open the click does nothing,
            // and a hidden window is shown again rather than recreated.
            Form frm = Application.OpenForms["KaoShiUI"];
            if (frm != null)
            {
                frm.Show();
            }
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
            this.lblInfo = new Label();
            this.lblBack = new Label();
            base.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.BackColor = Color.Transparent;
            this.lblInfo.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.lblInfo.ForeColor = Color.FromArgb(40, 40, 40);
            this.lblInfo.Location = new Point(10, 12);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.TabIndex = 0;
            // 
            // lblBack
            // 
            this.lblBack.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblBack.Cursor = Cursors.Hand;
            this.lblBack.ForeColor = Color.White;
            this.lblBack.Image = Resources.btn_bg;
            this.lblBack.Location = new Point(700, 8);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new Size(83, 29);
            this.lblBack.TabIndex = 1;
            this.lblBack.Text = "返回考试";
            this.lblBack.TextAlign = ContentAlignment.MiddleCenter;
            this.lblBack.Click += new EventHandler(this.lblBack_Click);
            // 
            // TipFrm
            // 
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            this.BackgroundImage = Resources.exam_bg;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            base.ClientSize = new Size(800, 45);
            base.Controls.Add(this.lblBack);
            base.Controls.Add(this.lblInfo);
            base.Name = "TipFrm";
            base.ShowInTaskbar = false;
            this.Text = "考试";
            base.Load += new EventHandler(this.TipFrm_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
