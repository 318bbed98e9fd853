/*
 * Shows an exam's results after submission and records them. On load, answers of problem type 1
 * are checked against Comon.TestAnswer for the choice tab, and every other answer is graded
 * through GetOperationResult for the operation tab. Both paths add to totalScore, which is shown
 * on NoPB. Selecting a row writes that question's HTML from questionTable into the browsers, with
 * resource paths rewritten to local ones. Clicking ClosePB saves an exam log built from
 * Comon.UserAnswer and totalScore, so the load step must run first.
 */
using JFTUtility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using SystemHelpLibrary.BLL;
using SystemHelpLibrary.Model;
using System.IO;

namespace VBExam
{
    public class ExamRerultFrm : BaseFrm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds two tab pages, each with a list and HTML browsers, and wires the list selection
        /// handlers and the form's Load, Shown and FormClosed events.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ExamRerultFrm));
            this.resultTabControl = new TabControl();
            this.choiceTabPage = new TabPage();
            this.choiceAnalysisBrowser = new WebBrowser();
            this.choiceQuestionBrowser = new WebBrowser();
            this.choiceAnalysisLabel = new Label();
            this.choiceQuestionLabel = new Label();
            this.choiceListView = new ListView();
            this.choiceResultColumn = new ColumnHeader();
            this.choiceNumberColumn = new ColumnHeader();
            this.choiceScoreColumn = new ColumnHeader();
            this.choiceMarkColumn = new ColumnHeader();
            this.choiceCorrectAnswerColumn = new ColumnHeader();
            this.choiceUserAnswerColumn = new ColumnHeader();
            this.operationTabPage = new TabPage();
            this.operationListView = new ListView();
            this.operationNumberColumn = new ColumnHeader();
            this.operationScoreColumn = new ColumnHeader();
            this.operationTypeColumn = new ColumnHeader();
            this.operationGainedColumn = new ColumnHeader();
            this.operationResultBrowser = new WebBrowser();
            this.operationResultLabel = new Label();
            this.operationAnalysisBrowser = new WebBrowser();
            this.operationAnalysisLabel = new Label();
            this.operationQuestionBrowser = new WebBrowser();
            this.operationListLabel = new Label();
            this.operationQuestionLabel = new Label();
            this.ClosePB = new PictureBox();
            this.YesPB = new Label();
            this.picTop = new PictureBox();
            this.ScoreLbl = new Label();
            this.NoPB = new Label();
            this.ApprasieLbl = new Label();
            this.resultTabControl.SuspendLayout();
            this.choiceTabPage.SuspendLayout();
            this.operationTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClosePB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTop)).BeginInit();
            base.SuspendLayout();
            this.resultTabControl.Controls.Add(this.choiceTabPage);
            this.resultTabControl.Controls.Add(this.operationTabPage);
            this.resultTabControl.Location = new Point(9, 128);
            this.resultTabControl.Name = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8546);
            this.resultTabControl.SelectedIndex = 0;
            this.resultTabControl.Size = new Size(785, 444);
            this.resultTabControl.TabIndex = 2;
            this.choiceTabPage.BackColor = SystemColors.Control;
            this.choiceTabPage.Controls.Add(this.choiceAnalysisBrowser);
            this.choiceTabPage.Controls.Add(this.choiceQuestionBrowser);
            this.choiceTabPage.Controls.Add(this.choiceAnalysisLabel);
            this.choiceTabPage.Controls.Add(this.choiceQuestionLabel);
            this.choiceTabPage.Controls.Add(this.choiceListView);
            this.choiceTabPage.Location = new Point(4, 22);
            this.choiceTabPage.Name = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8572);
            this.choiceTabPage.Padding = new Padding(3);
            this.choiceTabPage.Size = new Size(777, 418);
            this.choiceTabPage.TabIndex = 0;
            this.choiceTabPage.Text = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(2030);
            this.choiceAnalysisBrowser.Location = new Point(328, 245);
            this.choiceAnalysisBrowser.MinimumSize = new Size(20, 20);
            this.choiceAnalysisBrowser.Name = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8592);
            this.choiceAnalysisBrowser.Size = new Size(440, 167);
            this.choiceAnalysisBrowser.TabIndex = 2;
            this.choiceQuestionBrowser.Location = new Point(328, 24);
            this.choiceQuestionBrowser.MinimumSize = new Size(20, 20);
            this.choiceQuestionBrowser.Name = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(1060);
            this.choiceQuestionBrowser.Size = new Size(440, 197);
            this.choiceQuestionBrowser.TabIndex = 2;
            this.choiceAnalysisLabel.AutoSize = true;
            this.choiceAnalysisLabel.Font = new Font(Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(76), 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.choiceAnalysisLabel.Location = new Point(328, 228);
            this.choiceAnalysisLabel.Name = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4960);
            this.choiceAnalysisLabel.Size = new Size(112, 14);
            this.choiceAnalysisLabel.TabIndex = 1;
            this.choiceAnalysisLabel.Text = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8618);
            this.choiceQuestionLabel.AutoSize = true;
            this.choiceQuestionLabel.Font = new Font(Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(76), 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.choiceQuestionLabel.Location = new Point(328, 6);
            this.choiceQuestionLabel.Name = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8636);
            this.choiceQuestionLabel.Size = new Size(37, 14);
            this.choiceQuestionLabel.TabIndex = 1;
            this.choiceQuestionLabel.Text = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8652);
            this.choiceListView.Columns.AddRange(new ColumnHeader[]
			{
				this.choiceResultColumn,
				this.choiceNumberColumn,
				this.choiceScoreColumn,
				this.choiceMarkColumn,
				this.choiceCorrectAnswerColumn,
				this.choiceUserAnswerColumn
			});
            this.choiceListView.FullRowSelect = true;
            this.choiceListView.GridLines = true;
            this.choiceListView.Location = new Point(6, 6);
            this.choiceListView.Name = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8660);
            this.choiceListView.Size = new Size(316, 407);
            this.choiceListView.TabIndex = 0;
            this.choiceListView.UseCompatibleStateImageBehavior = false;
            this.choiceListView.View = View.Details;
            this.choiceListView.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(this.choiceListView_ItemSelectionChanged);
            this.choiceResultColumn.Text = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8682);
            this.choiceResultColumn.Width = 40;
            this.choiceNumberColumn.Text = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8690);
            this.choiceNumberColumn.Width = 37;
            this.choiceScoreColumn.Text = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8698);
            this.choiceScoreColumn.Width = 39;
            this.choiceMarkColumn.Text = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8706);
            this.choiceCorrectAnswerColumn.Text = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8718);
            this.choiceUserAnswerColumn.Text = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8730);
            this.choiceUserAnswerColumn.Width = 70;
            this.operationTabPage.BackColor = SystemColors.Control;
            this.operationTabPage.Controls.Add(this.operationListView);
            this.operationTabPage.Controls.Add(this.operationResultBrowser);
            this.operationTabPage.Controls.Add(this.operationResultLabel);
            this.operationTabPage.Controls.Add(this.operationAnalysisBrowser);
            this.operationTabPage.Controls.Add(this.operationAnalysisLabel);
            this.operationTabPage.Controls.Add(this.operationQuestionBrowser);
            this.operationTabPage.Controls.Add(this.operationListLabel);
            this.operationTabPage.Controls.Add(this.operationQuestionLabel);
            this.operationTabPage.Location = new Point(4, 22);
            this.operationTabPage.Name = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8742);
            this.operationTabPage.Padding = new Padding(3);
            this.operationTabPage.Size = new Size(777, 418);
            this.operationTabPage.TabIndex = 1;
            this.operationTabPage.Text = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8762);
            this.operationListView.Columns.AddRange(new ColumnHeader[]
			{
				this.operationNumberColumn,
				this.operationScoreColumn,
				this.operationTypeColumn,
				this.operationGainedColumn
			});
            this.operationListView.FullRowSelect = true;
            this.operationListView.GridLines = true;
            this.operationListView.Location = new Point(8, 258);
            this.operationListView.Name = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8772);
            this.operationListView.Size = new Size(378, 152);
            this.operationListView.TabIndex = 2;
            this.operationListView.UseCompatibleStateImageBehavior = false;
            this.operationListView.View = View.Details;
            this.operationListView.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(this.operationListView_ItemSelectionChanged);
            this.operationNumberColumn.Text = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8794);
            this.operationScoreColumn.Text = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8698);
            this.operationScoreColumn.TextAlign = HorizontalAlignment.Center;
            this.operationTypeColumn.Text = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8802);
            this.operationTypeColumn.TextAlign = HorizontalAlignment.Center;
            this.operationTypeColumn.Width = 70;
            this.operationGainedColumn.Text = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8814);
            this.operationGainedColumn.TextAlign = HorizontalAlignment.Center;
            this.operationGainedColumn.Width = 74;
            this.operationResultBrowser.Location = new Point(392, 258);
            this.operationResultBrowser.MinimumSize = new Size(20, 20);
            this.operationResultBrowser.Name = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8826);
            this.operationResultBrowser.Size = new Size(379, 152);
            this.operationResultBrowser.TabIndex = 1;
            this.operationResultLabel.AutoSize = true;
            this.operationResultLabel.Font = new Font(Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(76), 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.operationResultLabel.Location = new Point(392, 241);
            this.operationResultLabel.Name = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8852);
            this.operationResultLabel.Size = new Size(67, 14);
            this.operationResultLabel.TabIndex = 0;
            this.operationResultLabel.Text = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8868);
            this.operationAnalysisBrowser.Location = new Point(392, 21);
            this.operationAnalysisBrowser.MinimumSize = new Size(20, 20);
            this.operationAnalysisBrowser.Name = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8880);
            this.operationAnalysisBrowser.Size = new Size(379, 212);
            this.operationAnalysisBrowser.TabIndex = 1;
            this.operationAnalysisLabel.AutoSize = true;
            this.operationAnalysisLabel.Font = new Font(Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(76), 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.operationAnalysisLabel.Location = new Point(392, 4);
            this.operationAnalysisLabel.Name = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(4916);
            this.operationAnalysisLabel.Size = new Size(112, 14);
            this.operationAnalysisLabel.TabIndex = 0;
            this.operationAnalysisLabel.Text = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8618);
            this.operationQuestionBrowser.Location = new Point(7, 21);
            this.operationQuestionBrowser.MinimumSize = new Size(20, 20);
            this.operationQuestionBrowser.Name = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8906);
            this.operationQuestionBrowser.Size = new Size(379, 212);
            this.operationQuestionBrowser.TabIndex = 1;
            this.operationListLabel.AutoSize = true;
            this.operationListLabel.Font = new Font(Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(76), 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.operationListLabel.Location = new Point(10, 241);
            this.operationListLabel.Name = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8932);
            this.operationListLabel.Size = new Size(37, 14);
            this.operationListLabel.TabIndex = 0;
            this.operationListLabel.Text = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8948);
            this.operationQuestionLabel.AutoSize = true;
            this.operationQuestionLabel.Font = new Font(Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(76), 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.operationQuestionLabel.Location = new Point(10, 4);
            this.operationQuestionLabel.Name = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8956);
            this.operationQuestionLabel.Size = new Size(37, 14);
            this.operationQuestionLabel.TabIndex = 0;
            this.operationQuestionLabel.Text = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8652);
            this.ClosePB.BackColor = Color.Transparent;
            this.ClosePB.Cursor = Cursors.Hand;
            this.ClosePB.Image = Properties.Resources.GetCloseImage();
            this.ClosePB.Location = new Point(764, 3);
            this.ClosePB.Name = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(5822);
            this.ClosePB.Size = new Size(30, 24);
            this.ClosePB.SizeMode = PictureBoxSizeMode.AutoSize;
            this.ClosePB.TabIndex = 3;
            this.ClosePB.TabStop = false;
            this.ClosePB.Click += new EventHandler(this.ClosePB_Click);
            this.ClosePB.MouseDown += new MouseEventHandler(this.ClosePB_MouseDown);
            this.ClosePB.MouseUp += new MouseEventHandler(this.ClosePB_MouseUp);
            this.YesPB.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.YesPB.BackColor = Color.Transparent;
            this.YesPB.Cursor = Cursors.Hand;
            this.YesPB.Font = new Font(Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(76), 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.YesPB.ForeColor = Color.White;
            this.YesPB.Image = Properties.Resources.GetButtonImage();
            this.YesPB.Location = new Point(40, 80);
            this.YesPB.Name = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(1632);
            this.YesPB.Size = new Size(130, 29);
            this.YesPB.TabIndex = 5;
            this.YesPB.Text = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8972);
            this.YesPB.TextAlign = ContentAlignment.MiddleCenter;
            this.picTop.Image = Properties.Resources.GetTopImage();
            this.picTop.Location = new Point(0, 0);
            this.picTop.Name = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(188);
            this.picTop.Size = new Size(90, 67);
            this.picTop.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picTop.TabIndex = 6;
            this.picTop.TabStop = false;
            this.ScoreLbl.AutoSize = true;
            this.ScoreLbl.BackColor = Color.Transparent;
            this.ScoreLbl.Font = new Font(Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(76), 14.25f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.ScoreLbl.ForeColor = Color.White;
            this.ScoreLbl.Location = new Point(96, 22);
            this.ScoreLbl.Name = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(5146);
            this.ScoreLbl.Size = new Size(189, 19);
            this.ScoreLbl.TabIndex = 7;
            this.ScoreLbl.Text = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(1956);
            this.NoPB.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.NoPB.BackColor = Color.Transparent;
            this.NoPB.Cursor = Cursors.Hand;
            this.NoPB.Font = new Font(Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(76), 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.NoPB.ForeColor = Color.White;
            this.NoPB.Image = Properties.Resources.GetButtonImage();
            this.NoPB.Location = new Point(219, 82);
            this.NoPB.Name = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8990);
            this.NoPB.Size = new Size(130, 29);
            this.NoPB.TabIndex = 10;
            this.NoPB.Text = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(9020);
            this.NoPB.TextAlign = ContentAlignment.MiddleCenter;
            this.ApprasieLbl.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.ApprasieLbl.BackColor = Color.Transparent;
            this.ApprasieLbl.Cursor = Cursors.Hand;
            this.ApprasieLbl.Font = new Font(Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(76), 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.ApprasieLbl.ForeColor = Color.White;
            this.ApprasieLbl.Image = Properties.Resources.GetButtonImage();
            this.ApprasieLbl.Location = new Point(651, 42);
            this.ApprasieLbl.Name = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(140);
            this.ApprasieLbl.Size = new Size(130, 29);
            this.ApprasieLbl.TabIndex = 10;
            this.ApprasieLbl.Text = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(9030);
            this.ApprasieLbl.TextAlign = ContentAlignment.MiddleCenter;
            this.ApprasieLbl.MouseLeave += new EventHandler(this.ApprasieLbl_MouseLeave);
            this.ApprasieLbl.MouseMove += new MouseEventHandler(this.ApprasieLbl_MouseMove);
            this.ApprasieLbl.Click += new EventHandler(this.ApprasieLbl_Click);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.BackgroundImage = Properties.Resources.GetResultBackgroundImage();
            this.BackgroundImageLayout = ImageLayout.Stretch;
            base.ClientSize = new Size(800, 600);
            base.Controls.Add(this.ScoreLbl);
            base.Controls.Add(this.picTop);
            base.Controls.Add(this.ClosePB);
            base.Controls.Add(this.resultTabControl);
            base.Controls.Add(this.YesPB);
            base.Controls.Add(this.ApprasieLbl);
            base.Controls.Add(this.NoPB);
            base.Icon = ((Icon)componentResourceManager.GetObject(Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(0)));
            base.Name = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(9042);
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(9072);
			base.Load += new EventHandler(this.ExamRerultFrm_Load);
			base.Shown += new EventHandler(this.ExamRerultFrm_Shown);
            base.FormClosed += new FormClosedEventHandler(this.ExamRerultFrm_FormClosed);
            this.resultTabControl.ResumeLayout(false);
            this.choiceTabPage.ResumeLayout(false);
            this.choiceTabPage.PerformLayout();
            this.operationTabPage.ResumeLayout(false);
            this.operationTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClosePB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTop)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
		}
		/// <summary>
		/// The two paths are built from the server IP and the current course sign. The selection
		/// handlers swap the first for the second in stored HTML, so resources load from the local
		/// directory.
		/// </summary>
		public ExamRerultFrm(DataTable dt)
		{
			this.remoteResourcePath = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8420) + ServerInfo.IP + Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8438) + Comon.CurrentCourse.Sign + Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(8466);
            this.localResourcePath = AppDomain.CurrentDomain.BaseDirectory + Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(472) + Comon.CurrentCourse.Sign + Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(6818);
			this.InitializeComponent();
			this.questionTable = dt;
		}

		private void ExamRerultFrm_Load(object sender, EventArgs e)
		{
            // Paired with UnHook in ExamRerultFrm_FormClosed.
            JFTUtility.Hook.Instance().SetHook();
            // Navigating each browser first gives it a Document for the selection handlers to
            // write into.
            this.choiceQuestionBrowser.Navigate(Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(544));
			this.choiceAnalysisBrowser.Navigate(Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(544));
			this.operationQuestionBrowser.Navigate(Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(544));
			this.operationAnalysisBrowser.Navigate(Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(544));
			this.operationResultBrowser.Navigate(Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(544));
			List<TiMuInfo> singleChoice = Comon.UserAnswer.FindAll((TiMuInfo t) => {
				return t.ProblemTypeId == 1;
			});
			for (int i2 = 0; i2 < singleChoice.Count; i2++)
			{
				ListViewItem listViewItem = new ListViewItem();
				// With this off, the item's ForeColor colours only the first column, which holds
				// the right or wrong mark.
				listViewItem.UseItemStyleForSubItems = false;
				listViewItem.SubItems.Add((i2 + 1).ToString());
				listViewItem.SubItems.Add(Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(646));
				// The answers are compared as exact strings against the answer with the same
				// ResID. On a match, that answer's Score is added; two 2-point items with one
				// match add 2.
				if (singleChoice[i2].Answers == Comon.TestAnswer.Find((TiMuInfo o) => {
					return o.ResID == singleChoice[i2].ResID;
				}).Answers)
				{
					listViewItem.SubItems.Add(Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(646));
					listViewItem.Text = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(9104);
					listViewItem.ForeColor = Color.Blue;
					this.totalScore += (float)Comon.TestAnswer.Find((TiMuInfo o) => {
						return o.ResID == singleChoice[i2].ResID;
					}).Score;
				}
				else
				{
					listViewItem.SubItems.Add(Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(1204));
					listViewItem.Text = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(9110);
					listViewItem.ForeColor = Color.Red;
				}
				// The selection handler reads the ResID from Tag to find the question row.
				listViewItem.Tag = singleChoice[i2].ResID;
				listViewItem.SubItems.Add(Comon.TestAnswer.Find((TiMuInfo o) => {
					return o.ResID == singleChoice[i2].ResID;
				}).Answers);
				listViewItem.SubItems.Add(singleChoice[i2].Answers);
				this.choiceListView.Items.Add(listViewItem);
			}
			// Selecting the first row fires ItemSelectionChanged, so the first question is
			// displayed straight away.
			if (this.choiceListView.Items.Count > 0)
			{
				this.choiceListView.Items[0].Selected = true;
			}
			// Comon.OperAnswer is read again by operationListView_ItemSelectionChanged. FindAll
			// copies references, so the Answers overwrite below also changes the entries in
			// Comon.UserAnswer that ClosePB_Click saves.
			Comon.OperAnswer = Comon.UserAnswer.FindAll((TiMuInfo t) => {
				return t.ProblemTypeId != 1;
			});
			for (int i3 = 0; i3 < Comon.OperAnswer.Count; i3++)
			{
				ListViewItem listViewItem2 = new ListViewItem();
				listViewItem2.UseItemStyleForSubItems = false;
				listViewItem2.Text = (i3 + 1).ToString();
				TiMuInfo tiMuInfo = Comon.TestAnswer.Find((TiMuInfo o) => {
					return o.ResID == Comon.OperAnswer[i3].ResID;
				});
				listViewItem2.SubItems.Add(tiMuInfo.Score.ToString());
				listViewItem2.SubItems.Add(Comon.ProblemTypeS.Find((JFT_ProblemType o) => {
					return o.Id == Comon.OperAnswer[i3].ProblemTypeId;
				}).Name);
				listViewItem2.Tag = Comon.OperAnswer[i3].ResID;
				// The grader is chosen by problem type alone, not by ResID.
				ExamRerultFrm.OperationResult operationResult = this.GetOperationResult(Comon.OperAnswer[i3].ProblemTypeId);
				Comon.OperAnswer[i3].Answers = operationResult.Message;
                listViewItem2.SubItems.Add(operationResult.Score.ToString());
				this.operationListView.Items.Add(listViewItem2);
				this.totalScore += operationResult.Score;
			}
			if (this.operationListView.Items.Count > 0)
			{
				this.operationListView.Items[0].Selected = true;
			}
            // Appends the summed total, for example 2 + 7.5 gives "9.5", followed by a fixed
            // suffix.
            this.NoPB.Text += this.totalScore.ToString() + Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(9116);
        }


		private void ExamRerultFrm_Shown(object sender, EventArgs e)	{
			CloseFrm.OnCloseFrm();
		}

		/// <summary>
		/// Index 0 is read before the loop, so Comon.UserAnswer must hold at least one entry. The
		/// loop joins ResIDs and Answers with one separator, so a, b, c become a, separator, b,
		/// separator, c. Any log with the same name is deleted before the insert, which leaves one
		/// log per exam number.
		/// </summary>
		private void ClosePB_Click(object sender, EventArgs e)
		{
			SystemHelpLibrary.Model.FENVEVIO_ExamLog examLog = new SystemHelpLibrary.Model.FENVEVIO_ExamLog();
			string resIds = Comon.UserAnswer[0].ResID;
			string answers = Comon.UserAnswer[0].Answers;
			examLog.Name = Comon.ExamNumber;
			examLog.ExamNumber = Comon.ExamNumber;
			for (int i2 = 1; i2 < Comon.UserAnswer.Count; i2++)
			{
				resIds = resIds + Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(9122) + Comon.UserAnswer[i2].ResID;
				answers = answers + Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(9122) + Comon.UserAnswer[i2].Answers;
			}
			examLog.ResIds = resIds;
			examLog.Answers = answers;
			examLog.Score = this.totalScore;
			examLog.AddTime = DateTime.Now.ToString(Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(856));
			examLog.IsSubmit = true;
			examLog.ElapsedTime = Comon.TestTimeleft.ToString();
			examLog.TotalGoal = 100f;
			SystemHelpLibrary.BLL.FENVEVIO_ExamLog examLogBll = new SystemHelpLibrary.BLL.FENVEVIO_ExamLog();
			if (examLogBll.CheckExistByExamName(examLog.Name))
			{
				examLogBll.DeleteByExamName(examLog.Name);
			}
			examLogBll.Insert(examLog);

            Close();
		}

		/// <summary>
		/// Loads an assembly from the startup directory and creates an instance of a named type. It
		/// calls a method with Comon.Volume plus a suffix and a column of the first row matching
		/// the problem type. It then reads a List&lt;string&gt; of messages and a float score from
		/// public properties. Any failure there gives score 0 and a fixed message. An empty list
		/// adds a different fixed message. Each message is followed by a separator, and the score
		/// is rounded to two decimals, so 3.14159 becomes 3.14. The outer catch also covers a type
		/// with no matching row, where index 0 throws.
		/// </summary>
		private ExamRerultFrm.OperationResult GetOperationResult(int problemTypeId)
		{
			ExamRerultFrm.OperationResult result = default(ExamRerultFrm.OperationResult);
			try
			{
				DataRow dataRow = this.questionTable.Select(Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(3472) + problemTypeId.ToString())[0];
				List<string> list = new List<string>();
				float num = 0f;
				try
				{
					Assembly assembly = Assembly.LoadFile(Application.StartupPath + Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(6264));
					Type type = assembly.GetType((Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(6290)));
					MethodInfo method = type.GetMethod((Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(6328)));
					object obj = assembly.CreateInstance((Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(6290)));
					method.Invoke(obj, new object[]
					{
						Comon.Volume + Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(5286),
						dataRow[Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(9130)].ToString()
					});
					list = (type.InvokeMember((Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(9158)), BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty, null, obj, new object[0]) as List<string>);
					num = (float)type.InvokeMember((Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(9176)), BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty, null, obj, new object[0]);
					bool flag = (bool)type.InvokeMember((Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(6364)), BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty, null, obj, new object[0]);
				}
				catch (Exception)
				{
					num = 0f;
					list.Add((Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(9190)));
				}
				if (list.Count == 0)
				{
					// Message starts as null, and string concatenation treats null as empty.
					result.Message += (Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(9230));
				}
				foreach (string text in list)
				{
					result.Message += text;
					result.Message += (Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(6408));
				}
				decimal d = Convert.ToDecimal(num);
				d = decimal.Round(d, 2);
				result.Score = (float)d;
			}
			catch (Exception)
			{
                result.Score = 0;
                result.Message += Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(9190);
            }
			return result;
		}
		/// <summary>
		/// ItemSelectionChanged fires for the row losing selection as well, so only the newly
		/// selected row does work. The question HTML is built by Htmls from the row whose filter
		/// matches the Tag's ResID. Errors are reported in a message box instead of being thrown.
		/// </summary>
		private void choiceListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			if (!e.IsSelected)
			{
				return;
			}
			try
			{
				DataRow[] array = this.questionTable.Select(Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(9256) + this.choiceListView.SelectedItems[0].Tag.ToString());
				string value = new Htmls().GroupTitelChioce(array[0]).Replace(this.remoteResourcePath, this.localResourcePath);
				this.choiceQuestionBrowser.Document.Write(value);
				this.choiceQuestionBrowser.Refresh();
				string value2 = array[0][Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(3504)].ToString().Replace(this.remoteResourcePath, this.localResourcePath);
				this.choiceAnalysisBrowser.Document.Write(value2);
				this.choiceAnalysisBrowser.Refresh();
			}
			catch (Exception ex)
			{
				MessageBox.Show("题目加载失败：" + ex.Message, "提示");
			}
		}

		/// <summary>
		/// Question and analysis come from questionTable, as in the choice handler. The result
		/// browser shows the grader message stored in Comon.OperAnswer during load, with one string
		/// replaced by the separator and wrapped in fixed text.
		/// </summary>
		private void operationListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)	{
			if (!e.IsSelected)
			{
				return;
			}
			try
			{
				string resId = this.operationListView.SelectedItems[0].Tag.ToString();
				DataRow[] array = this.questionTable.Select(Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(9256) + resId);
				string value = array[0][Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(7486)].ToString().Replace(this.remoteResourcePath, this.localResourcePath);
				this.operationQuestionBrowser.Document.Write(value);
				this.operationQuestionBrowser.Refresh();
				string value2 = array[0][Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(3504)].ToString().Replace(this.remoteResourcePath, this.localResourcePath);
				this.operationAnalysisBrowser.Document.Write(value2);
				this.operationAnalysisBrowser.Refresh();
				string text = Comon.OperAnswer.Find((TiMuInfo o) => {
					return o.ResID == resId;
				}).Answers.Replace(Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(2504), Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(6408));
				text = Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(9268) + text + Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(7942);
				this.operationResultBrowser.Document.Write(text);
				this.operationResultBrowser.Refresh();
			}
			catch (Exception ex)
			{
				MessageBox.Show("题目加载失败：" + ex.Message, "提示");
			}
		}

		/// <summary>
		/// Clears and recreates a folder under Comon.Volume and extracts this exam number's archive
		/// from the course directory into it. It then deletes files of one extension and opens the
		/// folder. Deleting first keeps earlier extractions from mixing in.
		/// </summary>
		private void ApprasieLbl_Click(object sender, EventArgs e)
		{
			JFTUtility.FileManage.DirectoryDeleted(Comon.Volume + Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(9456));
			JFTUtility.FileManage.CreateDirectory(Comon.Volume + Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(9456));
			JFTUtility.FileManage.UnRar(AppDomain.CurrentDomain.BaseDirectory + Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(472) + Comon.CurrentCourse.Sign + Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(486) + Comon.ExamNumber + Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(9490), Comon.Volume + Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(9456));
			JFTUtility.FileManage.DeleteFileByExtension(Comon.Volume + Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(9456), Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(9514));
			JFTUtility.FileManage.openFolder(Comon.Volume + Hk0KDcZNdZAKOUUKIc.XkxOBB4WVBBGAvD9WA.nIPqcTklnu(9456));
		}

		private void ClosePB_MouseDown(object sender, MouseEventArgs e)
		{
		}

		private void ClosePB_MouseUp(object sender, MouseEventArgs e)
		{
		}

        /// <summary>
        /// Releases the hook set in ExamRerultFrm_Load.
        /// </summary>
        private void ExamRerultFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            JFTUtility.Hook.Instance().UnHook();
        }

		private void ApprasieLbl_MouseLeave(object sender, EventArgs e)
		{
			this.ApprasieLbl.ForeColor = Color.White;
		}

		/// <summary>
		/// The label turns red while the pointer is over it and white again on leave.
		/// </summary>
		private void ApprasieLbl_MouseMove(object sender, MouseEventArgs e)
		{
			this.ApprasieLbl.ForeColor = Color.Red;
		}

		private IContainer components;

		private TabControl resultTabControl;

		private TabPage choiceTabPage;

		private TabPage operationTabPage;

		private WebBrowser choiceAnalysisBrowser;

		private WebBrowser choiceQuestionBrowser;

		private Label choiceAnalysisLabel;

		private Label choiceQuestionLabel;
		private ListView choiceListView;
		private Label operationQuestionLabel;
        private WebBrowser operationResultBrowser;

		private Label operationResultLabel;

		private WebBrowser operationAnalysisBrowser;

		private Label operationAnalysisLabel;

		private WebBrowser operationQuestionBrowser;

		private ListView operationListView;

		private ColumnHeader operationNumberColumn;

		private ColumnHeader operationScoreColumn;

		private ColumnHeader operationTypeColumn;

		private ColumnHeader operationGainedColumn;

		private Label operationListLabel;

		private ColumnHeader choiceResultColumn;

		private ColumnHeader choiceNumberColumn;

		private ColumnHeader choiceScoreColumn;

		private ColumnHeader choiceMarkColumn;

		private ColumnHeader choiceCorrectAnswerColumn;

		private ColumnHeader choiceUserAnswerColumn;

        private PictureBox ClosePB;

        private Label YesPB;

		private PictureBox picTop;

		private Label ScoreLbl;

		private Label NoPB;

		private Label ApprasieLbl;

		private string remoteResourcePath;

		private string localResourcePath;

		/// <summary>
		/// Accumulated only in ExamRerultFrm_Load, which runs once per form, and saved by
		/// ClosePB_Click.
		/// </summary>
		private float totalScore;

		/// <summary>
		/// Rows are selected by problem type when grading and by ResID when displaying.
		/// </summary>
		private DataTable questionTable;

		/// <summary>
		/// A value type, so default(OperationResult) starts with Score 0 and Message null.
		/// </summary>
		private struct OperationResult
		{
            public float Score;
			public string Message;
		}
	}
}
