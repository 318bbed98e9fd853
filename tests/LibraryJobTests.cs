/*
 * Integration tests for the jobs backed by the library and files. They cover notes stored per
 * question, the paper query, unpacking a refetched package, starting the configured program,
 * opening the website and writing the exam log. Each test drives the real forms through Ui: it
 * finds controls by name, raises clicks and registers answers for message boxes before the click
 * that shows them. It then checks the database, the files or the open forms, and uses Thrown to
 * see exceptions raised inside the forms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using globalUtility;
using JFTUtility;
using SystemControls;
using SystemHelpLibrary;
using Xunit;

namespace VBExam.Tests
{
    public class LibraryJobTests : BehindLogin
    {
        /// <summary>
        /// Reads every stored note, so the row counts below cover all questions, not only the one
        /// under test.
        /// </summary>
        private static DataTable Notes()
        {
            return SqliteHelper.ExecuteDataSet("select ResId, Notes from JFT_Note");
        }

        private static void Save(BijiFrm notes, string text)
        {
            Ui.Find<TextBox>(notes, "txtBiji").Text = text;
            // The answer is registered before the click so it is in place when the save's message
            // box appears.
            Ui.Answer(Ui.IsMessageBox, box => box.Close());
            Ui.Raise(Ui.Find<Label>(notes, "lblSave"));
        }

        [Fact]
        public void NoteIsSavedShownAgainAndUpdated()
        {
            BijiFrm notes = new BijiFrm("101");
            notes.Show();
            Save(notes, "借贷记账法");
            // A successful save closes and disposes the note window.
            Assert.True(notes.IsDisposed);

            // A new window for the same question loads the saved text, and saving again rewrites
            // that note instead of adding one: one row, holding the new text.
            notes = new BijiFrm("101");
            notes.Show();
            Assert.Equal("借贷记账法", Ui.Find<TextBox>(notes, "txtBiji").Text);
            Save(notes, "复式记账");
            DataTable dt = Notes();
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("复式记账", dt.Rows[0]["Notes"]);

            notes = new BijiFrm("102");
            notes.Show();
            // Saving an empty box for another question still closes the window but stores nothing,
            // so the count stays at one.
            Ui.Raise(Ui.Find<Label>(notes, "lblSave"));
            Assert.True(notes.IsDisposed);
            Assert.Equal(1, Notes().Rows.Count);
        }

        [Fact]
        public void PaperQueryKeepsTheExamsQuestionsInTypeAndOrder()
        {
            SeedExam();
            new TipFrm().Show();
            KaoShiUI ui = new KaoShiUI();
            ui.Show();
            // Under Mono the WebBrowser has no document, so Load stops at its first page write,
            // after the paper query has filled ExamDt.
            Assert.IsType<NullReferenceException>(Thrown.Single());
            // The expected order 102, 101, 103 is the order in which the paper query returns the
            // seeded questions, not the order of their ids.
            Assert.Equal(new[] { "102", "101", "103" }, ui.ExamDt.Rows.Cast<DataRow>().Select(r => r["ResID"].ToString()));
        }

        [Fact]
        public void RefetchUnpacksThePackageIntoAFreshStudentFolder()
        {
            // These paths are built from looked-up fragments, with A and 1 between them in the
            // archive name; they must match what the refetching login builds.
            string student = Comon.Volume + EncryptUtility.nIPqcTklnu(436);
            string paper = AppDomain.CurrentDomain.BaseDirectory + EncryptUtility.nIPqcTklnu(532);
            string archive = AppDomain.CurrentDomain.BaseDirectory + EncryptUtility.nIPqcTklnu(472) + "A" + EncryptUtility.nIPqcTklnu(486) + "1" + EncryptUtility.nIPqcTklnu(504);
            // A temporary tree with a nested paper XML and a top-level account file becomes the
            // package.
            string source = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(source, "paper"));
            File.WriteAllText(Path.Combine(source, "paper", "01standard.xml"), "<paper />");
            File.WriteAllText(Path.Combine(source, "account.txt"), "账簿");
            // Removing the old archive and paper folder means the wait below can only end on this
            // run's output.
            File.Delete(archive);
            FileManage.DirectoryDeleted(paper);
            ZipFile.CreateFromDirectory(source, archive);
            // A leftover file in the student folder shows whether the refetch empties the folder
            // before unpacking.
            Directory.CreateDirectory(student);
            File.WriteAllText(Path.Combine(student, "earlier.txt"), "");
            try
            {
                new LoginFrm(true).Show();
                // The wait also ends as soon as any exception is recorded, so a failure ends it
                // too.
                Ui.Pump(() => File.Exists(Path.Combine(paper, "01standard.xml")) || Thrown.Count > 0);
                Assert.Empty(Thrown);
                Assert.Equal("账簿", File.ReadAllText(Path.Combine(student, "account.txt")));
                Assert.False(File.Exists(Path.Combine(student, "earlier.txt")));
                // The XML ends up in the paper folder and not in the unpacked student tree, while
                // the other files stay there.
                Assert.False(File.Exists(Path.Combine(student, "paper", "01standard.xml")));
                Assert.Equal("<paper />", File.ReadAllText(Path.Combine(paper, "01standard.xml")));
            }
            finally
            {
                File.Delete(archive);
                Directory.Delete(source, true);
            }
        }

        [Fact]
        public void LaunchSoftwareStartsThePathInConfigOrSaysItCannot()
        {
            // Config.ini in the application folder holds, in section A under key Path, the program
            // that the launch click starts.
            string config = AppDomain.CurrentDomain.BaseDirectory + "Config.ini";
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string program = Path.Combine(dir, "exam.sh");
            string started = Path.Combine(dir, "started");
            // A script that touches a marker file shows the program really ran; it needs the
            // execute bit first.
            File.WriteAllText(program, "#!/bin/sh\ntouch " + started + "\n");
            Process.Start("chmod", "+x " + program).WaitForExit();
            try
            {
                FileManage.WritePrivateProfileString("A", "Path", program, config);
                KaoShiUI ui = new KaoShiUI();
                Label launch = Ui.Find<Label>(ui, "lblNext");
                // Setting Tag to false is what makes this click of lblNext start the program.
                launch.Tag = false;
                Ui.Raise(launch);
                Ui.Pump(() => File.Exists(started));
                Assert.True(File.Exists(started));

                // For a path that does not exist, the test expects a box captioned 提示 and the
                // stored path cleared to an empty string, so ReadString returns "" rather than the
                // default none.
                FileManage.WritePrivateProfileString("A", "Path", Path.Combine(dir, "missing.exe"), config);
                string caption = null;
                Ui.Answer(Ui.IsMessageBox, box => { caption = box.Text; box.Close(); });
                Ui.Raise(launch);
                Assert.Equal("提示", caption);
                Assert.Equal("", FileManage.ReadString("A", "Path", "none", config));
            }
            finally
            {
                File.Delete(config);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void WebsiteOpensInTheBuiltInFrameWhereNoBrowserStarts()
        {
            string path = Environment.GetEnvironmentVariable("PATH");
            // With PATH pointing at the temp folder no external browser can start, so the click
            // falls back to the built-in frame; PATH is restored before the checks.
            Environment.SetEnvironmentVariable("PATH", Path.GetTempPath());
            try
            {
                Ui.Raise(Ui.Find<Label>(new KaoShiUI(), "lblWebsite"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
            // Single also proves that exactly one frame was opened.
            Form frame = Application.OpenForms.Cast().Single(f => f is ExplorerFrame);
            Assert.Equal("http://www.exam-site.example/", frame.Text);
        }

        [Fact]
        public void ClosingResultsWritesTheExamLogAndShowsTheHost()
        {
            SeedExam();
            Comon.ProblemTypeS = new List<SystemHelpLibrary.Model.JFT_ProblemType>();
            // Question 102 is answered A against a key of A worth 3, and 101 is answered C against
            // B worth 2, so the expected score is 3.
            Comon.UserAnswer = new List<TiMuInfo>
            {
                new TiMuInfo { ResID = "102", ProblemTypeId = 1, Answers = "A", isAnswered = true },
                new TiMuInfo { ResID = "101", ProblemTypeId = 1, Answers = "C", isAnswered = true }
            };
            Comon.TestAnswer = new List<TiMuInfo>
            {
                new TiMuInfo { ResID = "102", Answers = "A", Score = 3 },
                new TiMuInfo { ResID = "101", Answers = "B", Score = 2 }
            };
            ExamRerultFrm results = new ExamRerultFrm(new SystemHelpLibrary.BLL.JFT_Problem().GetProblem("select * from JFT_Problem where ProblemTypeId=1"));
            // Under Mono the first question's page cannot be written, and the results say so.
            Ui.Answer(Ui.IsMessageBox, box => box.Close());
            results.Show();
            // Clicking this looked-up picture box writes the log, closes the results and shows the
            // host again.
            Ui.Raise(Ui.Find<PictureBox>(results, EncryptUtility.nIPqcTklnu(5822)));

            DataTable log = SqliteHelper.ExecuteDataSet("select * from FENVEVIO_ExamLog");
            Assert.Equal(1, log.Rows.Count);
            string separator = EncryptUtility.nIPqcTklnu(9122);
            // Both fields keep the candidate's answer order, 102 then 101, joined by the same
            // looked-up separator.
            Assert.Equal("102" + separator + "101", log.Rows[0]["ResIds"]);
            Assert.Equal("A" + separator + "C", log.Rows[0]["Answers"]);
            Assert.Equal(3.0, Convert.ToDouble(log.Rows[0]["Score"]));
            // SQLite returns the stored flag as a 64-bit integer, hence 1L.
            Assert.Equal(1L, log.Rows[0]["IsSubmit"]);
            Assert.True(results.IsDisposed);
            Assert.True(Host.Visible);
        }
    }
}
