/*
 * Shows the paper's choice questions one at a time. Each question's text comes from the exam
 * window's DataTable and is written into a browser control. The chosen letter is stored on the
 * shared answer objects. Load builds one answer-sheet card per question, and the cards and the
 * previous/next labels all move through ShowQuestion and its index. Back hides this form and
 * returns to the exam window; submit closes it after a progress dialog confirms and opens the
 * result window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VBExam.Properties;

namespace VBExam
{
    /// <summary>
    /// The choice part: the ProblemTypeId 1 questions of Comon.UserAnswer one at a time, with an
    /// answer sheet, a way back to the exam window and the submit of the paper.
    /// </summary>
    public class ChoiceFrm : BaseFrm
    {
        private IContainer components;
        private Label lblTitle;
        private WebBrowser wbChoice;
        private Panel pnlOptions;
        private RadioButton rbA;
        private RadioButton rbB;
        private RadioButton rbC;
        private RadioButton rbD;
        private Label lblPrev;
        private Label lblNext;
        private Label lblBack;
        private Label lblSubmit;
        private Label lblCard;
        private FlowLayoutPanel pnlCard;

        /// <summary>
        /// Questions with ProblemTypeId 1 in Comon.UserAnswer order; position n here is card n and
        /// question number n+1.
        /// </summary>
        private List<TiMuInfo> choices;
        /// <summary>
        /// The exam window's question table, searched by ResID for each page and handed to the
        /// result window on submit.
        /// </summary>
        private DataTable examDt;
        /// <summary>
        /// Position in choices of the question on screen; ShowQuestion sets it on every move.
        /// </summary>
        private int index;

        public ChoiceFrm()
        {
            this.InitializeComponent();
            // Closing only hides it, so the exam window can show it again.
            base.isCloseFrm = StateOfFormClose.Hide;
        }

        private void ChoiceFrm_Load(object sender, EventArgs e)
        {
            this.examDt = ((KaoShiUI)Application.OpenForms["KaoShiUI"]).ExamDt;
            // FindAll builds a new list holding the same objects, since the indexer assignments in
            // rbOption_Click compile only for a reference type, so answers set here reach
            // Comon.UserAnswer.
            this.choices = Comon.UserAnswer.FindAll(t => t.ProblemTypeId == 1);
            for (int i = 0; i < this.choices.Count; i++)
            {
                BtnCard card = new BtnCard();
                card.SetText = (i + 1).ToString();
                card.Tag = i;
                card.btnClick += new EventHandler(this.card_btnClick);
                this.pnlCard.Controls.Add(card);
                // Cards are added in order, so Controls[i] in MarkCard is card i.
                this.MarkCard(i);
            }
            this.wbChoice.Navigate("about:blank");
            // With no choice questions nothing is shown and index stays 0.
            if (this.choices.Count > 0)
            {
                this.ShowQuestion(0);
            }
        }

        private void ShowQuestion(int i)
        {
            this.index = i;
            TiMuInfo info = this.choices[i];
            this.lblTitle.Text = "选择题  第" + (i + 1) + "/" + this.choices.Count + "题";
            try
            {
                // No row for the ResID makes rows[0] throw, which the catch reports as a
                // load-failure message instead of ending the form.
                DataRow[] rows = this.examDt.Select("ResID=" + info.ResID);
                this.wbChoice.Document.Write(new Htmls().GroupTitelChioce(rows[0]));
                this.wbChoice.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show("题目加载失败：" + ex.Message, "提示");
            }
            // Restores the saved answer: for Answers "C" only rbC is checked, and a value matching
            // no letter clears all four.
            foreach (RadioButton rb in this.pnlOptions.Controls)
            {
                rb.Checked = rb.Text == info.Answers;
            }
        }

        /// <summary>
        /// 答题卡：已答的题换成已答图片
        /// </summary>
        private void MarkCard(int i)
        {
            BtnCard card = (BtnCard)this.pnlCard.Controls[i];
            card.IsAnswered = this.choices[i].isAnswered;
            if (card.IsAnswered)
            {
                card.SetImage = Resources.HaveAnswer;
            }
        }

        private void rbOption_Click(object sender, EventArgs e)
        {
            // The clicked button's Text, A to D, is the stored answer.
            this.choices[this.index].Answers = ((RadioButton)sender).Text;
            this.choices[this.index].isAnswered = true;
            this.MarkCard(this.index);
        }

        private void card_btnClick(object sender, EventArgs e)
        {
            this.ShowQuestion((int)((BtnCard)sender).Tag);
        }

        private void lblPrev_Click(object sender, EventArgs e)
        {
            if (this.index > 0)
            {
                this.ShowQuestion(this.index - 1);
            }
        }

        private void lblNext_Click(object sender, EventArgs e)
        {
            if (this.index < this.choices.Count - 1)
            {
                this.ShowQuestion(this.index + 1);
            }
        }

        private void lblBack_Click(object sender, EventArgs e)
        {
            base.Hide();
            // Both forms are looked up by name, so they must still be open.
            Application.OpenForms["KaoShiUI"].Show();
            ((TipFrm)Application.OpenForms["TipFrm"]).ShowHide(true);
        }

        /// <summary>
        /// 交卷：答题进度确认提交后显示成绩
        /// </summary>
        private void lblSubmit_Click(object sender, EventArgs e)
        {
            using (ProgressFrm frm = new ProgressFrm(2))
            {
                if (frm.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
            }
            // Replaces the Hide mode set in the constructor so Close really closes; examDt is
            // still held by this instance for the result window.
            base.isCloseFrm = StateOfFormClose.Close;
            base.Close();
            new ExamRerultFrm(this.examDt).Show();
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
            this.lblTitle = new Label();
            this.wbChoice = new WebBrowser();
            this.pnlOptions = new Panel();
            this.rbA = new RadioButton();
            this.rbB = new RadioButton();
            this.rbC = new RadioButton();
            this.rbD = new RadioButton();
            this.lblPrev = new Label();
            this.lblNext = new Label();
            this.lblBack = new Label();
            this.lblSubmit = new Label();
            this.lblCard = new Label();
            this.pnlCard = new FlowLayoutPanel();
            this.pnlOptions.SuspendLayout();
            base.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.lblTitle.ForeColor = Color.FromArgb(40, 40, 40);
            this.lblTitle.Location = new Point(10, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "选择题";
            // 
            // wbChoice
            // 
            this.wbChoice.Location = new Point(10, 40);
            this.wbChoice.MinimumSize = new Size(20, 20);
            this.wbChoice.Name = "wbChoice";
            this.wbChoice.Size = new Size(600, 380);
            this.wbChoice.TabIndex = 1;
            // 
            // pnlOptions
            // 
            this.pnlOptions.BackColor = Color.Transparent;
            this.pnlOptions.Controls.Add(this.rbA);
            this.pnlOptions.Controls.Add(this.rbB);
            this.pnlOptions.Controls.Add(this.rbC);
            this.pnlOptions.Controls.Add(this.rbD);
            this.pnlOptions.Location = new Point(10, 430);
            this.pnlOptions.Name = "pnlOptions";
            this.pnlOptions.Size = new Size(600, 40);
            this.pnlOptions.TabIndex = 2;
            // 
            // rbA
            // 
            this.rbA.Font = new Font("宋体", 12f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.rbA.Location = new Point(10, 8);
            this.rbA.Name = "rbA";
            this.rbA.Size = new Size(60, 24);
            this.rbA.TabIndex = 0;
            this.rbA.Text = "A";
            this.rbA.Click += new EventHandler(this.rbOption_Click);
            // 
            // rbB
            // 
            this.rbB.Font = new Font("宋体", 12f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.rbB.Location = new Point(90, 8);
            this.rbB.Name = "rbB";
            this.rbB.Size = new Size(60, 24);
            this.rbB.TabIndex = 1;
            this.rbB.Text = "B";
            this.rbB.Click += new EventHandler(this.rbOption_Click);
            // 
            // rbC
            // 
            this.rbC.Font = new Font("宋体", 12f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.rbC.Location = new Point(170, 8);
            this.rbC.Name = "rbC";
            this.rbC.Size = new Size(60, 24);
            this.rbC.TabIndex = 2;
            this.rbC.Text = "C";
            this.rbC.Click += new EventHandler(this.rbOption_Click);
            // 
            // rbD
            // 
            this.rbD.Font = new Font("宋体", 12f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.rbD.Location = new Point(250, 8);
            this.rbD.Name = "rbD";
            this.rbD.Size = new Size(60, 24);
            this.rbD.TabIndex = 3;
            this.rbD.Text = "D";
            this.rbD.Click += new EventHandler(this.rbOption_Click);
            // 
            // lblPrev
            // 
            this.lblPrev.Cursor = Cursors.Hand;
            this.lblPrev.ForeColor = Color.White;
            this.lblPrev.Image = Resources.btn_bg;
            this.lblPrev.Location = new Point(10, 480);
            this.lblPrev.Name = "lblPrev";
            this.lblPrev.Size = new Size(83, 29);
            this.lblPrev.TabIndex = 3;
            this.lblPrev.Text = "上一题";
            this.lblPrev.TextAlign = ContentAlignment.MiddleCenter;
            this.lblPrev.Click += new EventHandler(this.lblPrev_Click);
            // 
            // lblNext
            // 
            this.lblNext.Cursor = Cursors.Hand;
            this.lblNext.ForeColor = Color.White;
            this.lblNext.Image = Resources.btn_bg;
            this.lblNext.Location = new Point(100, 480);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new Size(83, 29);
            this.lblNext.TabIndex = 4;
            this.lblNext.Text = "下一题";
            this.lblNext.TextAlign = ContentAlignment.MiddleCenter;
            this.lblNext.Click += new EventHandler(this.lblNext_Click);
            // 
            // lblBack
            // 
            this.lblBack.Cursor = Cursors.Hand;
            this.lblBack.ForeColor = Color.White;
            this.lblBack.Image = Resources.btn_bg;
            this.lblBack.Location = new Point(436, 480);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new Size(83, 29);
            this.lblBack.TabIndex = 5;
            this.lblBack.Text = "返回考试";
            this.lblBack.TextAlign = ContentAlignment.MiddleCenter;
            this.lblBack.Click += new EventHandler(this.lblBack_Click);
            // 
            // lblSubmit
            // 
            this.lblSubmit.Cursor = Cursors.Hand;
            this.lblSubmit.ForeColor = Color.White;
            this.lblSubmit.Image = Resources.btn_bg;
            this.lblSubmit.Location = new Point(527, 480);
            this.lblSubmit.Name = "lblSubmit";
            this.lblSubmit.Size = new Size(83, 29);
            this.lblSubmit.TabIndex = 6;
            this.lblSubmit.Text = "交  卷";
            this.lblSubmit.TextAlign = ContentAlignment.MiddleCenter;
            this.lblSubmit.Click += new EventHandler(this.lblSubmit_Click);
            // 
            // lblCard
            // 
            this.lblCard.AutoSize = true;
            this.lblCard.BackColor = Color.Transparent;
            this.lblCard.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.lblCard.ForeColor = Color.FromArgb(40, 40, 40);
            this.lblCard.Location = new Point(630, 10);
            this.lblCard.Name = "lblCard";
            this.lblCard.TabIndex = 7;
            this.lblCard.Text = "答题卡";
            // 
            // pnlCard
            // 
            this.pnlCard.AutoScroll = true;
            this.pnlCard.BackColor = Color.Transparent;
            this.pnlCard.Location = new Point(630, 40);
            this.pnlCard.Name = "pnlCard";
            this.pnlCard.Size = new Size(260, 469);
            this.pnlCard.TabIndex = 8;
            // 
            // ChoiceFrm
            // 
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            this.BackgroundImage = Resources.exam_bg;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            base.ClientSize = new Size(900, 520);
            base.Controls.Add(this.pnlCard);
            base.Controls.Add(this.lblCard);
            base.Controls.Add(this.lblSubmit);
            base.Controls.Add(this.lblBack);
            base.Controls.Add(this.lblNext);
            base.Controls.Add(this.lblPrev);
            base.Controls.Add(this.pnlOptions);
            base.Controls.Add(this.wbChoice);
            base.Controls.Add(this.lblTitle);
            base.Name = "ChoiceFrm";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "选择题";
            base.Load += new EventHandler(this.ChoiceFrm_Load);
            this.pnlOptions.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
