/*
 * Runs the exam window. On load it queries the exam's questions into ExamDt and fills the shared
 * Comon.UserAnswer and Comon.TestAnswer lists, with one entry per answerable question; parent rows
 * are expanded into their children. All four ExamBtn section buttons route to UpdateTestPaper,
 * which picks a problem type and position, writes the rendered HTML into wbExam and updates
 * lblMark. wbExam_DocumentCompleted then wires clicks inside the page back to toggle marks in
 * Comon.Target or to submit. NEXT_Click either leaves for ChoiceFrm from the start page or
 * launches an external program configured per course, and several handlers look up TipFrm by name
 * to keep it in step with this window.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JFTUtility;
using VBExam.Properties;
using System.IO;
using SystemHelpLibrary;
using SystemHelpLibrary.BLL;
using SystemHelpLibrary.Model;
using SystemControls;

#endregion

namespace VBExam
{
    public partial class KaoShiUI : BaseFrm
    {
        #region 变量

        /// <summary>
        /// Problem type of the section on screen: 261, 262 or 263 for the three parts, and 0 on the
        /// start page. Reset by every UpdateTestPaper call.
        /// </summary>
        private int currentProblemTypeId = 0;
        /// <summary>
        /// Question number of the current section, 41 to 43, and 0 on the start page. It is shown
        /// in lblMark, passed to Htmls.Create, and used as the key stored in Comon.Target when the
        /// section is marked.
        /// </summary>
        private int position = 0;
        /// <summary>
        /// Name of the last button shown. btnStudentFolder_Click replays it to redraw the same
        /// section.
        /// </summary>
        private string currentName = "";
        // 当前的显示的问题
        public DataTable ExamDt;
        /// <summary>
        /// Holds the name of the last section button chosen; it is not read in the code here.
        /// </summary>
        private string sign = "";

        #endregion


        #region 方法

        public KaoShiUI()
        {
            // Must run first, because the BtnClick subscriptions below need the designer-created
            // buttons.
            InitializeComponent();

            sign = "";

            // Every section button shares one handler, which switches on the button's Name, so a
            // renamed button would fall through every case.
            btnSection1.BtnClick += UpdateTestPaper;
            mbtnSection1.BtnClick += UpdateTestPaper;
            btnSection2.BtnClick += UpdateTestPaper;
            btnSection3.BtnClick += UpdateTestPaper;

            // Resets the shared answer lists for each new window before KaoShiUI_Load fills them,
            // so a previous sitting's entries are not mixed in.
            Comon.UserAnswer = new List<TiMuInfo>();
            Comon.TestAnswer = new List<TiMuInfo>();
            Comon.Target = new List<int>();

            base.isCloseFrm = StateOfFormClose.Hide;

        }

        #endregion

        #region 事件

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KaoShiUI_Load(object sender, EventArgs e)
        {
            //模考
            if (Comon.iTerminal == -1)
            {
                // The notes button is shown only for practice sessions when iTerminal is -1;
                // otherwise it keeps the hidden state set in the designer.
                btnStudentFolder.Visible = Comon.Practice;
            }
            // Paired with UnHook in UiExamFrame_Closed.
            Hook.Instance().SetHook();

            WindowSize();  

            // Shows a placeholder page while the question data is queried below.
            wbExam.Navigate(@"\Lib\Htmls\loading.html");

            var lstJftMathcs = new SystemHelpLibrary.BLL.JFT_Match().Select();
            // Keeps only the match records for the current exam number; when there are none,
            // strSentenceID stays empty and no extra filter is applied.
            var lstparentJftMathcs = lstJftMathcs.FindAll(o => o.ExamNumber == Comon.ExamNumber);


            var strSentenceID = "";

            if (lstparentJftMathcs.Count > 0)
            {
                // Each match record contributes one clause: top-level problems (UpID -1 or 0) of
                // its problem type that have a Match row with its MatchExamNumber. With two
                // records A and B, the result is "(A)or(B)".
                strSentenceID = @"((UpID=-1 or UpID=0 )and ProblemTypeId in(" + lstparentJftMathcs[0].ProblemTypeId + @") and 
                (exists(select 1 from Match where ResID=JFT_Problem.ID and MatchExamNumber=" + lstparentJftMathcs[0].MatchExamNumber + @")))";

                for (int i = 1; i < lstparentJftMathcs.Count; i++)
                {
                    strSentenceID = strSentenceID + @"or((UpID=-1 or UpID=0 ) and ProblemTypeId in(" + lstparentJftMathcs[i].ProblemTypeId + @") and 
(exists(select 1 from Match where ResID=JFT_Problem.ID and MatchExamNumber=" + lstparentJftMathcs[i].MatchExamNumber + @")))";

                }

                // Wraps the OR-chain in an AND for the main query, and also admits every problem
                // type flagged SinglePapers=1 whether or not it has a match row.
                strSentenceID = @" and(" + strSentenceID + @" or ProblemTypeId in (select Id from JFT_ProblemType where SinglePapers=1))";

            }

            // Selects problems whose category sits three levels below the exam number in
            // JFT_Category, ordered by problem type and then OrderID, so Select on a type returns
            // rows in display order.
            ExamDt=new SystemHelpLibrary.BLL.JFT_Problem().GetProblem(@"select * from JFT_Problem where CateGoryId in(
(SELECT ID FROM JFT_Category WHERE PID IN(SELECT ID FROM JFT_Category WHERE PID IN (SELECT ID FROM JFT_Category WHERE PID=" + Comon.ExamNumber + @")))) "
+ strSentenceID + " order by ProblemTypeId,OrderID");

            // Starts on the start page. A temporary ExamBtn with the right Name is enough, because
            // UpdateTestPaper only reads Name.
            UpdateTestPaper(new ExamBtn { Name = "btnSection1" }, null);
            for (int i = 0; i < ExamDt.Rows.Count; i++)
            {
                // UpID -1 marks a parent question. Its children are added to the answer lists in
                // its place, and the continue below keeps the parent itself out of them.
                if (Convert.ToInt32(ExamDt.Rows[i]["UpID"]) == -1)
                {
                    var dtStudent = new SystemHelpLibrary.BLL.JFT_Problem().GetProblemByUpId(ExamDt.Rows[i]["ResID"].ToString());


                    for (int j = 0; j < dtStudent.Rows.Count; j++)
                    {
                        // Each child keeps the parent's problem type in ParentProblemTypeID and
                        // its own UpID in ParentID, so answers can be grouped back under the
                        // parent.
                        Comon.UserAnswer.Add(new TiMuInfo
                        {
                            ParentProblemTypeID = Convert.ToInt32(ExamDt.Rows[i]["ProblemTypeId"].ToString()),
                            ResID = dtStudent.Rows[j]["ResID"].ToString(),                           
                            ProblemTypeId = Convert.ToInt32(dtStudent.Rows[j]["ProblemTypeId"]),
                            ParentID = Convert.ToInt32(dtStudent.Rows[j]["UpID"])
                        });

                        // The stored answer has the "$$$$" separator and the \x02, \x03 and \x00
                        // control characters removed before it is kept as the expected answer with
                        // its FScore.
                        Comon.TestAnswer.Add(new TiMuInfo
                                      {
                                          ResID =dtStudent.Rows[j]["ResID"].ToString(),
                                          Answers = dtStudent.Rows[j]["Answer"].ToString().Replace("$$$$", "").Replace("\x02", "").Replace("\x03","").Replace("\x00",""),
                                          Score =Convert.ToDouble(dtStudent.Rows[j]["FScore"])

                                      });
                    }

                    // Skips the parent row; only its children are graded.
                    continue;
                }


                // Ordinary questions get one UserAnswer and one TestAnswer entry each, paired by
                // ResID.
                Comon.UserAnswer.Add(new TiMuInfo
               {
                   ResID = ExamDt.Rows[i]["ResID"].ToString(),                  
                   ProblemTypeId = Convert.ToInt32(ExamDt.Rows[i]["ProblemTypeId"].ToString())
               });

                Comon.TestAnswer.Add(new TiMuInfo
                {
                    ResID = ExamDt.Rows[i]["ResID"].ToString(),
                    Answers = ExamDt.Rows[i]["Answer"].ToString().Replace("$$$$", "").Replace("\x02", "").Replace("\x03", "").Replace("\x00", ""),
                    Score = Convert.ToDouble(ExamDt.Rows[i]["FScore"])
                });

            }
        }

        #region 函数

        /// <summary>
        /// 设置窗体位置和大小
        /// </summary>
        private void WindowSize()
        {
            // Leaves a 45-pixel strip at the top of the screen. For example, a working area of
            // 1920x1040 gives a window of 1920x995 placed at y=45.
            this.Location = new Point(0, 45);
            this.Size = new Size(SystemInformation.WorkingArea.Width, SystemInformation.WorkingArea.Height - 45);

        }

        /// <summary>
        /// 更新试卷（切换科目）、考试详情
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e">事件参数</param>
        private void UpdateTestPaper(object o, EventArgs e)
        {
            // o may be a real section button or a temporary ExamBtn built only to carry a Name.
            var btn = o as ExamBtn;

            DataRow[] Target = null;
            const string loadExamMockPre = "<script>clearAnsWebFrame()</script>";

            Htmls rh = new Htmls();
            string htmlinfo = "";
            position = 0;
            currentProblemTypeId = 0;
            currentName = btn.Name;
            switch (btn.Name)
            {
                case "btnSection1":
                    // The start page has no question. The page is cleared by writing a script that
                    // calls clearAnsWebFrame().
                    wbExam.Document.Write(loadExamMockPre);
                    wbExam.Refresh();

                    break;
                case "mbtnSection1":
                    currentProblemTypeId = 261;
                    // Part one filters ExamDt on type 261 and is shown as question 41; parts two
                    // and three follow the same pattern with 262/42 and 263/43.
                    Target = ExamDt.Select("ProblemTypeId=" + currentProblemTypeId);
                    position = 41;
                    sign = "mbtnSection1";
                    break;
                case "btnSection2":
                    Target = ExamDt.Select("ProblemTypeId=" + 262);
                    currentProblemTypeId = 262;
                    position = 42;
                    sign = "btnSection2";
                    break;
                case "btnSection3":
                    Target = ExamDt.Select("ProblemTypeId=" + 263);
                    currentProblemTypeId = 263;
                    position = 43;
                    sign = "btnSection3";
                    break;
            }

            // On the start page the mark and practice panels are hidden and lblNext.Tag is set
            // true, which makes NEXT_Click end the exam instead of launching software.
            if (btn.Name == "btnSection1") //当为模拟开考时，隐藏下面的框框
            {
                pMarkInfo.Visible = false;
                pTruPro.Visible = false;
                lblNext.Tag = true;
                lblNext.Text = @"  结束考试";
                UiSetBtColor(btn);

                // Once a non-practice sitting has been submitted (entryChoice), the start page
                // button reads as submit.
                if (!Comon.Practice && Comon.entryChoice)
                {
                    lblNext.Text = @" 交  卷";
                }

                return;
            }
            else
            {
                pMarkInfo.Visible = true;
                pTruPro.Visible = true;

                pPractice.Visible = Comon.Practice;

                // Tag false sends NEXT_Click down the branch that launches the external program.
                lblNext.Tag = false;
                lblNext.Text = @" 交  卷 ";

                UiSetBtColor(btn);
                string isCollected = "";

                // Only the first UserAnswer entry of this problem type decides the answered state.
                if (Comon.UserAnswer.Find(u => u.ProblemTypeId == currentProblemTypeId).isAnswered)
                {
                    // List<int>.Find returns 0 when the position is absent, so "== 0" means
                    // unmarked. For example, section two answered with 42 present in Comon.Target
                    // gives "1*4" and yls_uistatu_02. These codes must match the pairs toggled in
                    // a_ElementClick.
                    isCollected = Comon.Target.Find(number => number == position) == 0 ? "3*4" : "1*4";
                    lblMark.Image = Comon.Target.Find(number => number == position) == 0
                       ? Resources.yls_uistatu_01
                       : Resources.yls_uistatu_02;

                }
                else
                {
                    isCollected = Comon.Target.Find(number => number == position) == 0 ? "4*4" : "2*4";
                    lblMark.Image = Comon.Target.Find(number => number == position) == 0
                      ? Resources.markNo
                      : Resources.markOk;
                }

                lblMark.Text = position.ToString();

                // Renders the first row of the section's type, so a section shows a single
                // question.
                htmlinfo = rh.Create(Target[0], position, isCollected);


                wbExam.Document.Write(htmlinfo);
                wbExam.Refresh();
            }

        }

        /// <summary>
        /// 使按钮的背景色改变为一致
        /// </summary>
        private void UiSetBtColor(ExamBtn be)
        {
            //循环遍历所有的控件（按钮）
            foreach (var tc in this.Controls)
            {
                // Only the section buttons (ExamBtn) are recolored. The clicked one gets black
                // on white and the rest white on transparent.
                if (tc is ExamBtn)
                {
                    // 进行类型装换
                    var tempbtn = tc as ExamBtn;

                    // 这里进行比较，查询出的对象是否与被点击的控件相等，如果相等的话，设置颜色（背景颜色）
                    if (tempbtn.Name == be.Name)
                    {
                        tempbtn.SetBackColor = Color.White;
                        tempbtn.SetForeColor = Color.Black;
                    }
                    else
                    {
                        tempbtn.SetBackColor = Color.Transparent;
                        tempbtn.SetForeColor = Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UiExamFrame_Closed(object sender, FormClosedEventArgs e)
        {
            // Releases the hook installed in KaoShiUI_Load.
            Hook.Instance().UnHook();
        }

        private void UiExamFrame_Closing(object sender, FormClosingEventArgs e)
        {
            // TipFrm is found by form name among open forms and shown again through the
            // ShowHideEventHandler delegate.
            var tipFrm = (TipFrm)System.Windows.Forms.Application.OpenForms["TipFrm"];
            var showHide = new ShowHideEventHandler(tipFrm.ShowHide);
            showHide(true);
        }

        /// <summary>
        /// 学员资料文件夹
        /// </summary>
        /// <param name="sender">点击sender</param>
        /// <param name="e">事件参数</param>
        public void btnStudentFolder_Click(object sender, EventArgs e)
        {
            // On the start page no type is set yet, so part one (261) is assumed.
            if (currentProblemTypeId == 0)
            {
                currentProblemTypeId = 261;
            }
            
            // Marks the section as answered before redrawing it, so the page and lblMark switch to
            // the answered codes and images.
            Comon.UserAnswer.Find(u => u.ProblemTypeId == currentProblemTypeId).isAnswered = true;
            var btnTemp = new ExamBtn();
            btnTemp.Name = currentName;
            // Replays the current section through UpdateTestPaper. If currentName is
            // "btnSection1", it simply stays on the start page.
            UpdateTestPaper(btnTemp, null);
            
            // Opens the fixed folder under Comon.Volume; this handler is wired to btnOpenFolder.
            FileManage.openFolder(Comon.Volume + @"\文件夹\");
        }

        /// <summary>
        /// 设置考试界面代码文件信息置顶、非置顶
        /// </summary>
        /// <param name="sender">点击sender</param>
        /// <param name="e">事件参数</param>
        private void ckbIsTop_CheckedChanged(object sender, EventArgs e)
        {
            //此判断必须要有
            if (ckbIsTop.Checked)
            {
               // Sets the topmost state on this window and on TipFrm together, so neither is
               // hidden behind the other.
               this. TopMost = true;
                var tipFrm = (TipFrm)System.Windows.Forms.Application.OpenForms["TipFrm"];
                tipFrm.TopMost = true;
            }
            else
            {
                this.TopMost = false;
                var tipFrm = (TipFrm)System.Windows.Forms.Application.OpenForms["TipFrm"];
                tipFrm.TopMost = false;
            }
               
        }

        private void wbExam_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

            // Runs after every page load and subscribes the mark toggle and the submit link found
            // by their ids in the rendered HTML.
            var element = wbExam.Document.GetElementById("choice");
            element.Click += a_ElementClick;

            var lblSunmit = wbExam.Document.GetElementById("lbSunmit");
            lblSunmit.Click += a_ElementClick_Sunmit;
        }

        void a_ElementClick(object sender, HtmlElementEventArgs e)
        {
            var obj = (HtmlElement)sender;
            var str = obj.OuterHtml;
            // Takes the text between the first "<I" and the next "&" of the element's outer HTML
            // as its current code. For example, "…<I4*4&…" yields "4*4".
            var style = str.Substring(str.IndexOf("<I") + "<I".Length);
            style = style.Substring(0, style.IndexOf("&"));
            bool isSelect = false;
            Image img=null;

            // The codes toggle in pairs: 4*4 with 2*4 for unanswered questions and 3*4 with 1*4
            // for answered ones. The second code of each pair means marked, which matches the
            // choice made in UpdateTestPaper.
            switch (style)
            {
                case "4*4":
                    obj.Style = obj.Style.Replace(style, "2*4");
                    img = Resources.markOk;
                     isSelect = true;
                    break;
                case "2*4":
                    isSelect = false;
                    obj.Style = obj.Style.Replace(style, "4*4");
                    img = Resources.markNo;
                    break;
                case "3*4":
                    isSelect = true;
                    obj.Style = obj.Style.Replace(style, "1*4");
                    img = Resources.yls_uistatu_02;
                    break;
                case "1*4":
                    isSelect = false;
                    obj.Style = obj.Style.Replace(style, "3*4");
                    img = Resources.yls_uistatu_01;
                    break;
            }

            // The element's inner HTML is the position number. Find yields that number when it is
            // stored, or 0 when it is not.
            var pos = Comon.Target.Find(n => n == int.Parse(obj.InnerHtml));

            if (isSelect)
            {
                // Marking adds the position, so a later UpdateTestPaper sees it as marked.
                Comon.Target.Add(int.Parse(obj.InnerHtml));
            }
            else
            {
                Comon.Target.Remove(pos);
            }

            lblMark.Image = img;
        }

        void a_ElementClick_Sunmit(object sender, HtmlElementEventArgs e)
        {
            // The submit link in the page acts exactly like clicking lblNext.
            NEXT_Click(null, null);
        }

        /// <summary>
        /// '下一题'事件处理
        /// </summary>
        /// <param name="sender">点击sender</param>
        /// <param name="e">事件参数</param>
        private void NEXT_Click(object sender, EventArgs e)
        {
            // Tag is either the designer string "True" or a bool set in UpdateTestPaper. ToString
            // gives "True" or "False" in both cases, so bool.Parse accepts it.
            string strTag = lblNext.Tag.ToString();

            if (bool.Parse(strTag) == true)
            {
                // In a graded sitting the first click records the submission in entryChoice. Any
                // later click only shows the notice and stays on the page.
                if (!Comon.Practice)
                {
                    lblNext.Text = @" 交  卷";

                    if (Comon.entryChoice)
                    {
                        MessageBox.Show(this,"您已交卷，不能后退修改答案。返回首页请直接点击（我的成绩），谢谢", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    Comon.entryChoice = true;
                       
                }
                this.Hide();
                var tipFrm = (TipFrm)System.Windows.Forms.Application.OpenForms["TipFrm"];
                // TipFrm is hidden rather than closed, and an existing ChoiceFrm is reused when
                // one is open.
                tipFrm.isCloseFrm = StateOfFormClose.Hide;
                tipFrm.Hide();
                var frm = (ChoiceFrm)System.Windows.Forms.Application.OpenForms["ChoiceFrm"];

                if (frm != null)
                {
                    frm.Show();
                    return;
                }

                frm = new ChoiceFrm();
                frm.Show();

            }
            else
            {
                try
                {
                    // The program path is taken first from Common.Run for the course sign, then
                    // from the course's Path key in Config.ini, and finally from a file chosen by
                    // the user, which is saved to that key.
                    string filepath = JFTUtility.Common.Run(Comon.CurrentCourse.Sign);
                    if (string.IsNullOrEmpty(filepath))
                    {
                        if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "Config.ini"))
                        {
                            filepath = FileManage.ReadString(Comon.CurrentCourse.Sign, "Path", "", AppDomain.CurrentDomain.BaseDirectory + "Config.ini");
                        }

                        if (string.IsNullOrEmpty(filepath))
                        {
                            if (DialogResult.Yes == MessageBox.Show(this, "请先打开考证软件，打开后请返回，此界面继续答题！\n如果没有安装该软件，确定后请选择软件打开方式", "提示", MessageBoxButtons.YesNo))
                            {
                                OpenFileDialog openFileDialog = new OpenFileDialog();

                                if (DialogResult.OK == openFileDialog.ShowDialog())
                                {
                                    FileManage.WritePrivateProfileString(Comon.CurrentCourse.Sign, "Path", openFileDialog.FileName, AppDomain.CurrentDomain.BaseDirectory + "Config.ini");

                                    filepath = openFileDialog.FileName;
                                }

                            }
                            else
                            {
                                // Answering No leaves without launching anything.
                                return;
                            }
                        }
                        


                    }
                    // ShellExecute returns a value above 32 on success. On failure the stored Path
                    // is cleared, so the next click asks for the path again.
                    if ((int)JFTUtility.Common.ShellExecute(Handle, "open", filepath, null, null, 1) <= 32)
                    {
                        MessageBox.Show("请检查考证软件安装路径是否正确", "提示");
                        if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "Config.ini"))
                        {
                            FileManage.WritePrivateProfileString(Comon.CurrentCourse.Sign, "Path", "", AppDomain.CurrentDomain.BaseDirectory + "Config.ini");
                        }
                        return;
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show("启动考证软件失败：" + ex.Message, "提示");
                }

            }
        }

        private void pAnalysis_Click(object sender, EventArgs e)
        {
            // Shows the answer analysis of the first question of the current type, read from its
            // AnsParse column.
            var dataRow = ExamDt.Select("ProblemTypeId=" + currentProblemTypeId);
            string resJson = dataRow[0]["AnsParse"].ToString();
            var wsParse = new Ansparse(resJson);
            wsParse.ShowDialog();
        }


        /// <summary>
        /// 打开网站
        /// </summary>
        /// <param name="sender">点击sender</param>
        /// <param name="e">事件参数</param>
        private void lblWebsite_Click(object sender, EventArgs e)
        {
            var url = "http://www.exam-site.example/";
            try
            {
                // If launching the external browser throws, the page opens in the built-in
                // ExplorerFrame window instead.
                Common.RunIE(url);
            }
            catch
            {
                var explorerFram = new SystemControls.ExplorerFrame(url);
                explorerFram.Show();
            }
        }
        //添加笔记
        private void pMarkInfo_Click(object sender, EventArgs e)
        {
            // Wired to the hidden notes label; it opens BijiFrm for the ResID of the first answer
            // entry of the current type.
            var target = Comon.UserAnswer.Find(u => u.ProblemTypeId == currentProblemTypeId);
            new BijiFrm(target.ResID.ToString()).ShowDialog();
        }
        //查看知识点
        private void pTruPro_Click(object sender, EventArgs e)
        {
            // Wired to lblKnowledge; it opens ProblemSyn with the same ResID and the current
            // course sign.
            var target = Comon.UserAnswer.Find(u => u.ProblemTypeId == currentProblemTypeId);
            new ProblemSyn(target.ResID.ToString(),Comon.CurrentCourse.Sign).ShowDialog();
        }

        #endregion

        #endregion
    }


    public partial class KaoShiUI
    {
        /// <summary>
        /// 显示窗体切换委托
        /// </summary>
        /// <param name="isShow">显示标识</param>
        public delegate void ShowHideEventHandler(bool isShow);
    }
}
