using System;
using System.Windows.Forms;

namespace VBExam
{
    /// <summary>
    /// The start: the host platform's part and no more. It gives the login its main form, which
    /// the exam windows show again when the candidate leaves.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(CreateHost(args));
        }

        /// <summary>
        /// args: ExamNumber, Sign, Paras.
        /// </summary>
        public static Form CreateHost(string[] args)
        {
            Form mainFrm = new Form();
            mainFrm.Text = "考试平台";
            LoginFrm login = new LoginFrm(args[0], args[1], false, args[2], mainFrm);
            // Once only: the main form is shown again when the candidate leaves.
            EventHandler start = null;
            start = delegate
            {
                mainFrm.Shown -= start;
                mainFrm.Hide();
                login.Show();
            };
            mainFrm.Shown += start;
            return mainFrm;
        }
    }
}
