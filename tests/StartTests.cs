/*
 * Checks how the program opens and closes its windows: launching the host with arguments, quitting
 * the login, the three close states of a screen, and the ExamBtn and SetTime events. BehindLogin
 * sets its Host form as Comon.MainFrm, so tests that close a window expect Host to be shown.
 */
using System;
using System.Windows.Forms;
using globalUtility;
using Xunit;

namespace VBExam.Tests
{
    public class StartTests : BehindLogin
    {
        [Fact]
        public void LaunchWithUnexpectedParasClosesTheLoginAndShowsTheHost()
        {
            Form host = Program.CreateHost(new[] { "1", "A", "from-host" });
            host.Show();
            // Pump runs the message loop for up to ten seconds or until the host is visible.
            Ui.Pump(() => host.Visible);
            Assert.True(host.Visible);
            Assert.Same(host, Comon.MainFrm);
            Form login = Ui.Open(EncryptUtility.nIPqcTklnu(228));
            // The login form, looked up by the name the call returns, was either never opened or
            // is already disposed.
            Assert.True(login == null || login.IsDisposed);
            host.Dispose();
        }

        [Fact]
        public void LoginQuitShowsTheHost()
        {
            LoginFrm login = new LoginFrm(true);
            login.Show();
            Ui.Raise(Ui.Find<PictureBox>(login, EncryptUtility.nIPqcTklnu(170)));
            Assert.True(login.IsDisposed);
            Assert.True(Host.Visible);
        }

        [Fact]
        public void CloseStatesOfAScreen()
        {
            KaoShengInfo screen = new KaoShengInfo();
            screen.Show();
            screen.isCloseFrm = StateOfFormClose.Cancel;
            screen.Close();
            Assert.True(screen.Visible);

            screen.isCloseFrm = StateOfFormClose.Hide;
            screen.Close();
            Assert.False(screen.Visible);
            Assert.False(screen.IsDisposed);

            // The screen is shown again after the Hide so that the Exit close starts from an open
            // screen.
            screen.Show();
            screen.isCloseFrm = StateOfFormClose.Exit;
            screen.Close();
            Assert.True(screen.IsDisposed);
            Assert.True(Host.Visible);
        }

        [Fact]
        public void ExamButtonRaisesOneClickFromEachPartAndTimeReachesItsSubscriber()
        {
            ExamBtn button = new ExamBtn();
            int clicks = 0;
            // The sender must be the button itself, even when the press lands on its picture box
            // or label.
            button.BtnClick += (sender, e) => { clicks++; Assert.Same(button, sender); };
            Ui.Raise(Ui.Find<PictureBox>(button, "pictureBox1"));
            Ui.Raise(Ui.Find<Label>(button, "label1"));
            Ui.Raise(button);
            Assert.Equal(3, clicks);

            // This is raised before the test attaches its handler, and it must not throw.
            SetTime.OnTimeChange("00:59");
            string seen = null;
            SetTime.SetTimeEventHandler handler = text => seen = text;
            SetTime.SetTimeEvent += handler;
            SetTime.OnTimeChange("00:58");
            SetTime.SetTimeEvent -= handler;
            Assert.Equal("00:58", seen);
        }
    }
}
