using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using SystemHelpLibrary;
using Xunit;

// All windows share the static state in Comon, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VBExam.Tests
{
    /// <summary>
    /// Each test starts behind the login: a fresh course database built from src/Data/VBExam.sql
    /// and the Comon fields set as the login sets them. Windows left open are disposed after it.
    /// </summary>
    public abstract class BehindLogin : IDisposable
    {
        protected readonly Form Host = new Form();

        /// <summary>
        /// What the windows' event handlers threw: Mono's message loop hands these to
        /// Application.ThreadException instead of the caller.
        /// </summary>
        protected readonly List<Exception> Thrown = new List<Exception>();

        protected BehindLogin()
        {
            Application.ThreadException += OnThreadException;
            SqliteHelper.ConStr = Path.Combine(Path.GetTempPath(), "vbexam-" + Guid.NewGuid().ToString("N") + ".db");
            SqliteHelper.ExecuteNonQuery(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "VBExam.sql")));
            Comon.MainFrm = Host;
            Comon.ExamNumber = "1";
            Comon.CurrentCourse.Sign = "A";
            Comon.CurrentCourse.Name = "会计基础";
            Comon.zhunkaozheng = "2026001";
            Comon.iTerminal = -1;
            Comon.Practice = false;
            Comon.entryChoice = false;
        }

        /// <summary>
        /// Exam 1 has categories 10 > 20 > 30. Type 1 (single papers) questions 102 and 101 are
        /// always in; type 261 question 103 is in through its match row; 104 (type 262, no match
        /// row), 105 (another category) and 106 (another match number) are left out.
        /// </summary>
        protected void SeedExam()
        {
            Sql("insert into JFT_Category values (10, 1), (20, 10), (30, 20), (99, 5)");
            Sql("insert into JFT_ProblemType values (1, '单选题', 1), (261, '第一部分', 0), (262, '第二部分', 0), (263, '第三部分', 0)");
            Sql("insert into JFT_Match values ('1', '261', '7')");
            Sql("insert into Match values (3, 7), (6, 8)");
            Sql("insert into JFT_Problem (ID, ResID, UpID, CateGoryId, ProblemTypeId, OrderID, Title, Answer, FScore, KaoDian) values "
                + "(1, 101, 0, 30, 1, 2, '第二题', 'B', 2, ''), (2, 102, 0, 30, 1, 1, '第一题', 'A', 3, ''), "
                + "(3, 103, 0, 30, 261, 1, '操作题', '', 10, '记账凭证的填制'), (4, 104, 0, 30, 262, 1, '', '', 10, ''), "
                + "(5, 105, 0, 99, 1, 1, '', 'C', 1, ''), (6, 106, 0, 30, 261, 2, '', '', 10, '')");
        }

        protected static void Sql(string sql)
        {
            SqliteHelper.ExecuteNonQuery(sql);
        }

        /// <summary>
        /// The exam window opened from the exam info screen's practice or exam button. Under Mono
        /// its Load stops at the first page it writes (the WebBrowser has no document), after
        /// ExamDt is read; the answer lists are then filled here the way the rest of that Load
        /// fills them.
        /// </summary>
        protected KaoShiUI OpenExamWindow(bool practice)
        {
            SeedExam();
            ExamInfo info = new ExamInfo();
            info.Show();
            Ui.Raise(Ui.Find<Label>(info, practice ? "lblPractice" : "lblExam"));
            Assert.IsType<NullReferenceException>(Thrown.Single());
            Thrown.Clear();
            KaoShiUI ui = (KaoShiUI)Ui.Open("KaoShiUI");
            foreach (DataRow row in ui.ExamDt.Rows)
            {
                Comon.UserAnswer.Add(new TiMuInfo { ResID = row["ResID"].ToString(), ProblemTypeId = Convert.ToInt32(row["ProblemTypeId"]) });
                Comon.TestAnswer.Add(new TiMuInfo { ResID = row["ResID"].ToString(), Answers = row["Answer"].ToString(), Score = Convert.ToDouble(row["FScore"]) });
            }
            return ui;
        }

        private void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Thrown.Add(e.Exception);
        }

        public void Dispose()
        {
            Application.ThreadException -= OnThreadException;
            foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
            {
                form.Dispose();
            }
            Host.Dispose();
        }
    }

    static class Ui
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Raises the control's own Click, MouseDown or MouseUp, as a press of the mouse does.
        /// </summary>
        public static void Raise(Control control, string onEvent = "OnClick")
        {
            MethodInfo method = typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance);
            object args = onEvent == "OnClick" ? EventArgs.Empty : (object)new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);
            try
            {
                method.Invoke(control, new[] { args });
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        /// <summary>
        /// Answers the next windows that open and match (a modal dialog or a message box), as many
        /// as times says, from a timer, since the call that shows one does not return until it is
        /// closed.
        /// </summary>
        public static void Answer(Func<Form, bool> match, Action<Form> action, int times = 1)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Visible && match(form))
                    {
                        if (--times == 0)
                        {
                            timer.Dispose();
                        }
                        action(form);
                        return;
                    }
                }
            };
            timer.Start();
        }

        public static bool IsMessageBox(Form form)
        {
            return form.GetType().Name == "MessageBoxForm";
        }

        public static void Pump(Func<bool> until)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Whether an image shows the program's resource of that name (each call of a resource
        /// gives a new Bitmap, so they are told apart by their colour).
        /// </summary>
        public static bool Looks(Image image, string resource)
        {
            Bitmap expected = (Bitmap)typeof(LoginFrm).Assembly.GetType("VBExam.Properties.Resources")
                .GetProperty(resource, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            return ((Bitmap)image).GetPixel(0, 0) == expected.GetPixel(0, 0);
        }

        public static Form Open(string name)
        {
            return Application.OpenForms[name];
        }

        public static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form form in forms)
            {
                yield return form;
            }
        }
    }
}
