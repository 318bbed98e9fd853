/*
 * Presses the exam window's section buttons and the exam info screen's picture buttons through
 * Ui.Raise, then checks their colours and images. The first test gets a seeded exam window from
 * BehindLogin.OpenExamWindow. The second builds its screen directly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace VBExam.Tests
{
    public class SlipTests : BehindLogin
    {
        [Fact]
        public void SwitchingSectionsHighlightsOnlyTheChosenOne()
        {
            KaoShiUI ui = OpenExamWindow(false);
            ExamBtn first = Ui.Find<ExamBtn>(ui, "btnSection1");
            ExamBtn part1 = Ui.Find<ExamBtn>(ui, "mbtnSection1");
            // The section's page write stops under Mono after the buttons are recoloured.
            Assert.Throws<NullReferenceException>(() => Ui.Raise(part1));
            // The pressed mbtnSection1 turns white with black text, while btnSection1, a separate
            // control, is left transparent with white text.
            Assert.Equal(Color.White, part1.SetBackColor);
            Assert.Equal(Color.Black, part1.SetForeColor);
            Assert.Equal(Color.Transparent, first.SetBackColor);
            Assert.Equal(Color.White, first.SetForeColor);

            ExamBtn part2 = Ui.Find<ExamBtn>(ui, "btnSection2");
            Assert.Throws<NullReferenceException>(() => Ui.Raise(part2));
            Assert.Equal(Color.White, part2.SetBackColor);
            // Pressing a second button clears the first, so only one stays white.
            Assert.Equal(Color.Transparent, part1.SetBackColor);
        }

        [Fact]
        public void PressingRefetchLeavesTheStartButtonAlone()
        {
            KaoShengInfo info = new KaoShengInfo();
            PictureBox start = Ui.Find<PictureBox>(info, "picStart");
            PictureBox refetch = Ui.Find<PictureBox>(info, "picReLogin");
            Image startImage = start.Image;
            Ui.Raise(refetch, "OnMouseDown");
            Assert.Same(startImage, start.Image);
            Assert.True(Ui.Looks(refetch.Image, "重新接收题目"));
            Ui.Raise(refetch, "OnMouseUp");
            Assert.Same(startImage, start.Image);
            // The screen was never shown, so BehindLogin.Dispose does not find it among the open
            // forms.
            info.Dispose();
        }
    }
}
