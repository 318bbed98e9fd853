/*
 * Shows exam answer progress as grids of numbered question cells, one ProgressLabel per problem
 * type, stacked down pnlProgress. ProgressFrm_Load chooses which types to show from pos, then
 * calls ProgressOfTp for each one, passing the running y offset so every block starts just under
 * the previous one. The fields count, ttcount and datcount are shared across those calls, so
 * question numbers and totals carry on from one type to the next. They are read afterwards to fill
 * the summary labels. The commit and return buttons close the form with OK or Cancel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SystemHelpLibrary.Model;
using JFTUtility;
using System.IO;
using VBExam.Properties;

namespace VBExam
{
    public partial class ProgressFrm : Form
    {
        /// <summary>
        /// Number of the next question cell. It starts at 1 and is never reset, so numbering
        /// continues across types, and it is the value looked up in Comon.Target.
        /// </summary>
        int count = 1;
        /// <summary>
        /// Total cells built across all laid-out types.
        /// </summary>
        int ttcount;
        /// <summary>
        /// Cells whose entry has isAnswered set.
        /// </summary>
        int datcount;
        int pos;

        public ProgressFrm(int _pos)
        {
            InitializeComponent();

            this.pos = _pos;
        }

        #region 窗口加载事件
        private void ProgressFrm_Load(object sender, EventArgs e)
        {
            // Top of the next block; each ProgressOfTp call returns the new bottom edge.
            int y = 0;

            //显示信息
            if (this.pos == 0)
            {
                pnlCommit.Visible = true;
                // With pos 0, only the type with Id 1 is laid out and the method returns early, so
                // the summary text is set here as well as below.
                JFT_ProblemType type = Comon.ProblemTypeS.Find(delegate(JFT_ProblemType m)
                {
                    return m.Id == 1;
                });
                y = ProgressOfTp(type, y);
                lblDTP.Text = "共有" + ttcount.ToString() + "道题";
                lblDDTP.Text = "共有" + datcount.ToString() + "道题";
                // Unanswered is derived, e.g. 30 cells with 12 answered shows 18.
                lblNoDTP.Text = "共有" + (ttcount - datcount).ToString() + "道题";
                lblZTM.Text = "共有" + Comon.Target.Count.ToString() + "道题";
                lblIsCommit.Text = "已答" + datcount.ToString() + "道题,是否要提交试卷？";
                return;
            }
            else if (this.pos == 2)
            {
                // pos 2 lays out every type and shows the commit panel; any other value except 0
                // lays out every type with the panel hidden.
                pnlCommit.Visible = true;
            }
            else
            {
                pnlCommit.Visible = false;
            }
            //按题型显示题目进度

            for (int i = 0; i < Comon.ProblemTypeS.Count; i++)
            {
                y = ProgressOfTp(Comon.ProblemTypeS[i], y);
            }

            lblDTP.Text = "共有" + ttcount.ToString() + "道题";
            lblDDTP.Text = "共有" + datcount.ToString() + "道题";
            lblNoDTP.Text = "共有" + (ttcount - datcount).ToString() + "道题";
            lblZTM.Text = "共有" + Comon.Target.Count.ToString() + "道题";
            lblIsCommit.Text = "已答" + datcount.ToString() + "道题,是否要提交试卷？";
        }

        #endregion

        #region 题型题目显示
        private int ProgressOfTp(JFT_ProblemType model, int y)
        {
            ProgressLabel proLab = new ProgressLabel();
            // Questions of this type, in their order within Comon.UserAnswer.
            List<TiMuInfo> tiMuInfoS = Comon.UserAnswer.FindAll(delegate(TiMuInfo m)
            {
                return m.ProblemTypeId == model.Id;
            });
            proLab.SetText = model.Name;
            // Only Ids 1, 261, 262 and 263 get an image set here.
            switch (model.Id)
            {
                case 1:
                    proLab.SetImage = Resources.TypeImg;
                    break;
                case 261:
                    proLab.SetImage = Resources.tpImg;
                    break;
                case 262:
                    proLab.SetImage = Resources.errortpImg;
                    break;
                case 263:
                    proLab.SetImage = Resources.spImg;
                    break;
            }
            int xx = 5;
            int yy = 0;
            for (int i = 0; i < tiMuInfoS.Count; i++)
            {
                this.ttcount++;

                Image img = Resources.NoAnswer;
                if (tiMuInfoS[i].isAnswered)
                {
                    img = Resources.HaveAnswer;
                    // List Find yields 0 when nothing matches, and count is never 0, so 0 means
                    // the current number is not in Comon.Target. This test and the answered state
                    // together pick one of four images.
                    if (Comon.Target.Find(m => m == count) == 0)
                    {
                        img = Resources.HaveAnswer;
                    }
                    else
                    {
                        img = Resources.Error;
                    }
                    datcount++;
                }
                else
                {
                    if (Comon.Target.Find(m => m == count) == 0)
                    {
                        img = Resources.NoAnswer;
                    }
                    else
                    {
                        img = Resources.NoAnswerFine;
                    }
                }


                // Wraps after every 20 cells. Cells step 40 px right from x 5, so the 21st cell (i
                // 20) starts a new row at yy 40, and the block grows 40 px taller to hold it.
                if (i % 20 == 0 && i != 0)
                {
                    proLab.Size = new Size(proLab.Width, proLab.Height + 40);
                    yy += 40;
                    xx = 5;
                }

                Label lbl = new Label();
                // Post-increment labels the cell with the number just checked against
                // Comon.Target, then advances it for the next cell.
                lbl.Text = count++.ToString();
                lbl.AutoSize = false;
                lbl.Size = new Size(35, 38);
                lbl.Location = new Point(xx, yy);
                lbl.Image = img;
                lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                proLab.AddLabel(lbl);
                xx = xx + 40;
            }
            proLab.Location = new Point(0, y);
            this.pnlProgress.Controls.Add(proLab);
            // Bottom edge of this block, which the caller uses as the y of the next one.
            return proLab.Location.Y + proLab.Height;
        }



          /// <summary>
          /// 判断是否有过修改
          /// </summary>
        private bool IsModifyFile(string kaishi, string houzhui) {
            // Collects names from the paper folder under the application base directory that start
            // with kaishi, rewritten as described below. Returns true at the first name for which
            // FileManage.GetModifyTime on Comon.Volume plus that name is true, and false if there
            // is none, including when the folder is empty.
            List<String> allfilelist = new List<string>();
            string mulu = AppDomain.CurrentDomain.BaseDirectory + "paper";
            DirectoryInfo directory = new DirectoryInfo(mulu);
            FileInfo[] ff = directory.GetFiles();
            foreach (FileInfo fj in ff)
            {
                if (fj.Name.StartsWith(kaishi))
                {
                    // Substring(2) drops the first two characters of the file name, which assumes
                    // every name starting with kaishi has at least two. The ".xml" extension is
                    // then replaced by houzhui.
                    allfilelist.Add(fj.Name.Substring(2).Replace(".xml", houzhui));
                }
            }
            foreach (string tname in allfilelist)
            {
                if (FileManage.GetModifyTime(Comon.Volume + "/" + tname))
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region 窗口卸载事件
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The return button closes with Cancel, like the window's close box; only the commit
            // button answers OK.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnCommit_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close lets a caller that opened the form with ShowDialog
            // tell commit (OK) from return (Cancel).
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion
    }
}
