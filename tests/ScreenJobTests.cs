/*
 * Tests that walk the exam screens in the order a candidate meets them, from the candidate info
 * window through the exam window and its choice part to the results, with the progress and proctor
 * windows alongside. Most start from OpenExamWindow and take open forms by Name through Ui.Open.
 * Because each page write fails under Mono and reports it in a message box, the tests register
 * answers for those boxes before the click that raises them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using globalUtility;
using Xunit;

namespace VBExam.Tests
{
    public class ScreenJobTests : BehindLogin
    {
        [Fact]
        public void CandidateInfoStartsRefetchesOrLeaves()
        {
            KaoShengInfo info = new KaoShengInfo();
            info.Show();
            Ui.Raise(Ui.Find<PictureBox>(info, "picStart"));
            // Start disposes the info window and leaves ExamInfo visible.
            Assert.True(info.IsDisposed);
            Assert.True(Ui.Open("ExamInfo").Visible);

            info = new KaoShengInfo();
            info.Show();
            Ui.Raise(Ui.Find<PictureBox>(info, "picReLogin"));
            Assert.True(info.IsDisposed);
            // Re-login disposes the info window and shows the form whose Name is the looked-up
            // string.
            Assert.True(Ui.Open(EncryptUtility.nIPqcTklnu(228)).Visible);

            info = new KaoShengInfo();
            info.Show();
            Ui.Raise(Ui.Find<PictureBox>(info, "picClose"));
            Assert.True(info.IsDisposed);
            // Closing returns to the host form.
            Assert.True(Host.Visible);
        }

        [Fact]
        public void ExamInfoOpensTheTopBarAndExamWindowForPracticeOrExam()
        {
            // KaoShiUI's Load stops at its first page write under Mono (OpenExamWindow says so).
            KaoShiUI ui = OpenExamWindow(true);
            Assert.True(Comon.Practice);
            // Practice mode is on, and the four question types are loaded in this order.
            Assert.Equal(new[] { "单选题", "第一部分", "第二部分", "第三部分" }, Comon.ProblemTypeS.Select(t => t.Name));
            Assert.True(Ui.Open("TipFrm").Visible);
            Assert.True(ui.Visible);
            // ExamInfo is gone once the exam window is open.
            Assert.Null(Ui.Open("ExamInfo"));

            // Both windows are disposed so the exam button below opens a fresh pair, and Ui.Open
            // cannot find the old ones.
            ui.Dispose();
            Ui.Open("TipFrm").Dispose();
            ExamInfo info = new ExamInfo();
            info.Show();
            Ui.Raise(Ui.Find<Label>(info, "lblExam"));
            // The exam button turns Practice off.
            Assert.False(Comon.Practice);
            Assert.True(Ui.Open("KaoShiUI").Visible);
        }

        [Fact]
        public void SubmitShowsTheChoicePartOnceAndRefusesASecondSubmitOutsidePractice()
        {
            KaoShiUI ui = OpenExamWindow(false);
            Form tip = Ui.Open("TipFrm");
            Label next = Ui.Find<Label>(ui, "lblNext");
            // Under Mono the choice part's page cannot be written, and it says so.
            Ui.Answer(Ui.IsMessageBox, box => box.Close());
            Ui.Raise(next);
            Form choice = Ui.Open("ChoiceFrm");
            // The first submit shows the choice part and hides both the exam window and the top
            // bar.
            Assert.True(choice.Visible);
            Assert.False(ui.Visible);
            Assert.False(tip.Visible);

            ui.Show();
            bool refused = false;
            // Outside practice a second submit is refused with a message box, and the exam window
            // stays visible.
            Ui.Answer(Ui.IsMessageBox, box => { refused = true; box.Close(); });
            Ui.Raise(next);
            Assert.True(refused);
            Assert.True(ui.Visible);

            choice.Hide();
            // In practice mode the click shows the hidden choice window again, and the count check
            // proves no second ChoiceFrm was created.
            Comon.Practice = true;
            Ui.Raise(next);
            Assert.True(choice.Visible);
            Assert.Single(Application.OpenForms.Cast().Where(f => f is ChoiceFrm));
        }

        [Fact]
        public void ClosingTheExamWindowHidesItAndTheTopBarBringsItBack()
        {
            KaoShiUI ui = OpenExamWindow(false);
            TipFrm tip = (TipFrm)Ui.Open("TipFrm");
            tip.Hide();
            // Closing the exam window hides it without disposing it and shows the hidden top bar,
            // whose lblBack brings the window back.
            ui.Close();
            Assert.False(ui.Visible);
            Assert.False(ui.IsDisposed);
            Assert.True(tip.Visible);
            Ui.Raise(Ui.Find<Label>(tip, "lblBack"));
            Assert.True(ui.Visible);
        }

        [Fact]
        public void WindowOnTopAppliesToTheExamWindowAndTheTopBar()
        {
            KaoShiUI ui = OpenExamWindow(false);
            Form tip = Ui.Open("TipFrm");
            CheckBox onTop = Ui.Find<CheckBox>(ui, "ckbIsTop");
            // Checking the box sets TopMost on both windows, and unchecking it clears it on both.
            onTop.Checked = true;
            Assert.True(ui.TopMost && tip.TopMost);
            onTop.Checked = false;
            Assert.False(ui.TopMost || tip.TopMost);
        }

        [Fact]
        public void KnowledgePointShowsTheCurrentQuestionsKaoDian()
        {
            KaoShiUI ui = OpenExamWindow(true);
            // Opening the first part sets it as the current section before its page write stops.
            Assert.Throws<NullReferenceException>(() => Ui.Raise(Ui.Find<ExamBtn>(ui, "mbtnSection1")));
            string shown = null;
            // The ProblemSyn window is handled when it appears: its text is captured, then it is
            // closed through its own label.
            Ui.Answer(f => f is ProblemSyn, f => { shown = Ui.Find<TextBox>(f, "txtKaoDian").Text; Ui.Raise(Ui.Find<Label>(f, "lblClose")); });
            Ui.Raise(Ui.Find<Label>(ui, "lblKnowledge"));
            Assert.Equal("记账凭证的填制", shown);
        }

        [Fact]
        public void ChoicePartRecordsAnswersAndSubmitsToTheResults()
        {
            KaoShiUI ui = OpenExamWindow(false);
            // Under Mono no question page can be written: opening, moving to the second question
            // and both lists of the results say so.
            Ui.Answer(Ui.IsMessageBox, box => box.Close(), 4);
            Ui.Raise(Ui.Find<Label>(ui, "lblNext"));
            ChoiceFrm choice = (ChoiceFrm)Ui.Open("ChoiceFrm");
            // There is one card per choice question, and the seeded exam has two.
            List<BtnCard> cards = Ui.Find<FlowLayoutPanel>(choice, "pnlCard").Controls.Cast<BtnCard>().ToList();
            Assert.Equal(2, cards.Count);

            // Choosing A records it on question 102 in Comon.UserAnswer and marks only the first
            // card as answered.
            Ui.Raise(Ui.Find<RadioButton>(choice, "rbA"));
            TiMuInfo first = Comon.UserAnswer.Single(t => t.ResID == "102");
            Assert.Equal("A", first.Answers);
            Assert.True(first.isAnswered);
            Assert.True(cards[0].IsAnswered);
            Assert.False(cards[1].IsAnswered);

            // The second card moves the title to question 2 of 2.
            Ui.Raise(Ui.Find<Label>(cards[1], "lblBtn"));
            Assert.Equal("选择题  第2/2题", Ui.Find<Label>(choice, "lblTitle").Text);
            Ui.Raise(Ui.Find<RadioButton>(choice, "rbC"));
            Assert.Equal("C", Comon.UserAnswer.Single(t => t.ResID == "101").Answers);

            // Cancelling the progress dialog leaves the choice window open and opens no results
            // window.
            Ui.Answer(f => f is ProgressFrm, f => Ui.Raise(Ui.Find<Label>(f, "btnCancel")));
            Ui.Raise(Ui.Find<Label>(choice, "lblSubmit"));
            Assert.True(choice.Visible);
            Assert.Null(Ui.Open(EncryptUtility.nIPqcTklnu(9042)));

            // Committing opens the results: the row answered A shows blue, the row answered C
            // shows red, and the score label carries 3 between looked-up text.
            Ui.Answer(f => f is ProgressFrm, f => Ui.Raise(Ui.Find<Label>(f, "btnCommit")));
            Ui.Raise(Ui.Find<Label>(choice, "lblSubmit"));
            Form results = Ui.Open(EncryptUtility.nIPqcTklnu(9042));
            Assert.True(results.Visible);
            ListView list = Ui.Find<ListView>(results, EncryptUtility.nIPqcTklnu(8660));
            Assert.Equal(Color.Blue, list.Items[0].ForeColor);
            Assert.Equal(Color.Red, list.Items[1].ForeColor);
            Assert.Equal(EncryptUtility.nIPqcTklnu(9020) + "3" + EncryptUtility.nIPqcTklnu(9116), Ui.Find<Label>(results, EncryptUtility.nIPqcTklnu(8990)).Text);
        }

        [Fact]
        public void ProgressShowsAGroupPerTypeWithTilesAndCounts()
        {
            OpenExamWindow(false);
            // Questions 1 and 3 are marked answered, and 2 and 3 are added to Comon.Target; the
            // tile images and counts below follow from these two sets.
            Comon.UserAnswer[0].isAnswered = true;
            Comon.UserAnswer[2].isAnswered = true;
            Comon.Target.Add(2);
            Comon.Target.Add(3);
            ProgressFrm progress = new ProgressFrm(2);
            progress.Show();

            List<ProgressLabel> groups = Ui.Find<Panel>(progress, "pnlProgress").Controls.Cast<ProgressLabel>().ToList();
            Assert.Equal(new[] { "单选题", "第一部分", "第二部分", "第三部分" }, groups.Select(g => g.SetText));
            List<Label> tiles = groups.SelectMany(g => Ui.Find<Panel>(g, "pnlTiles").Controls.Cast<Label>()).ToList();
            Assert.Equal(new[] { "1", "2", "3" }, tiles.Select(t => t.Text));
            // Tiles go only to types that have questions: two under 单选题, one under 第一部分, none
            // under the others.
            Assert.Equal(new[] { 2, 1, 0, 0 }, groups.Select(g => Ui.Find<Panel>(g, "pnlTiles").Controls.Count));
            Assert.True(Ui.Looks(tiles[0].Image, "HaveAnswer"));
            Assert.True(Ui.Looks(tiles[1].Image, "NoAnswerFine"));
            Assert.True(Ui.Looks(tiles[2].Image, "Error"));
            // The counts 3, 2, 1 and 2 match all questions, answered, unanswered and the size of
            // Comon.Target, and the commit prompt repeats the 2 answered.
            Assert.Equal(new[] { "共有3道题", "共有2道题", "共有1道题", "共有2道题" },
                new[] { "lblDTP", "lblDDTP", "lblNoDTP", "lblZTM" }.Select(n => Ui.Find<Label>(progress, n).Text));
            Assert.Equal("已答2道题,是否要提交试卷？", Ui.Find<Label>(progress, "lblIsCommit").Text);
        }

        [Fact]
        public void ProctorNoticeTakesItsTextAndClosesWhenResultsShow()
        {
            BlackScreenFrm notice = new BlackScreenFrm();
            notice.Show();
            // OnSetLabel writes the given name into the open proctor notice's label.
            SetFrmText.OnSetLabel("ChoiceFrm");
            Assert.Equal("ChoiceFrm", Ui.Find<Label>(notice, "lblOpenedFrm").Text);

            // Showing a results window, even with an empty answer list and table, disposes the
            // notice.
            Comon.UserAnswer = new List<TiMuInfo>();
            new ExamRerultFrm(new System.Data.DataTable()).Show();
            Assert.True(notice.IsDisposed);
        }
    }
}
