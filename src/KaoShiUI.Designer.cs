namespace VBExam
{
    partial class KaoShiUI
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KaoShiUI));
            this.btnSection1 = new VBExam.ExamBtn();
            this.mbtnSection1 = new VBExam.ExamBtn();
            this.btnSection2 = new VBExam.ExamBtn();
            this.btnSection3 = new VBExam.ExamBtn();
            this.pMain = new System.Windows.Forms.Panel();
            this.wbExam = new System.Windows.Forms.WebBrowser();
            this.picLine = new System.Windows.Forms.PictureBox();
            this.pTruPro = new System.Windows.Forms.Panel();
            this.lblMark = new System.Windows.Forms.Label();
            this.pTop = new System.Windows.Forms.Panel();
            this.pMarkInfo = new System.Windows.Forms.Panel();
            this.pPractice = new System.Windows.Forms.Panel();
            this.lblKnowledge = new System.Windows.Forms.Label();
            this.lblWebsite = new System.Windows.Forms.Label();
            this.lblAnalysis = new System.Windows.Forms.Label();
            this.btnStudentFolder = new System.Windows.Forms.Label();
            this.lblNext = new System.Windows.Forms.Label();
            this.ckbIsTop = new System.Windows.Forms.CheckBox();
            this.btnOpenFolder = new System.Windows.Forms.Button();
            this.pMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLine)).BeginInit();
            this.pTruPro.SuspendLayout();
            this.pTop.SuspendLayout();
            this.pMarkInfo.SuspendLayout();
            this.pPractice.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSection1
            // 
            this.btnSection1.BackColor = System.Drawing.Color.White;
            this.btnSection1.Location = new System.Drawing.Point(0, 16);
            this.btnSection1.Name = "btnSection1";
            this.btnSection1.SetBackColor = System.Drawing.Color.White;
            this.btnSection1.SetContext = "模拟开考";
            this.btnSection1.SetForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSection1.SetImage = ((System.Drawing.Image)(resources.GetObject("btnSection1.SetImage")));
            this.btnSection1.Sign = null;
            this.btnSection1.Size = new System.Drawing.Size(100, 85);
            this.btnSection1.TabIndex = 0;
            // 
            // mbtnSection1
            // 
            this.mbtnSection1.BackColor = System.Drawing.Color.Transparent;
            this.mbtnSection1.ForeColor = System.Drawing.Color.White;
            this.mbtnSection1.Location = new System.Drawing.Point(101, 16);
            this.mbtnSection1.Name = "mbtnSection1";
            this.mbtnSection1.SetBackColor = System.Drawing.Color.Transparent;
            this.mbtnSection1.SetContext = "第一部分";
            this.mbtnSection1.SetForeColor = System.Drawing.Color.White;
            this.mbtnSection1.SetImage = global::VBExam.Properties.Resources.btn_part1;
            this.mbtnSection1.Sign = null;
            this.mbtnSection1.Size = new System.Drawing.Size(100, 85);
            this.mbtnSection1.TabIndex = 0;
            // 
            // btnSection2
            // 
            this.btnSection2.BackColor = System.Drawing.Color.Transparent;
            this.btnSection2.ForeColor = System.Drawing.Color.White;
            this.btnSection2.Location = new System.Drawing.Point(206, 16);
            this.btnSection2.Name = "btnSection2";
            this.btnSection2.SetBackColor = System.Drawing.Color.Transparent;
            this.btnSection2.SetContext = "第二部分";
            this.btnSection2.SetForeColor = System.Drawing.Color.White;
            this.btnSection2.SetImage = global::VBExam.Properties.Resources.btn_part2;
            this.btnSection2.Sign = null;
            this.btnSection2.Size = new System.Drawing.Size(100, 85);
            this.btnSection2.TabIndex = 0;
            // 
            // btnSection3
            // 
            this.btnSection3.BackColor = System.Drawing.Color.Transparent;
            this.btnSection3.ForeColor = System.Drawing.Color.White;
            this.btnSection3.Location = new System.Drawing.Point(311, 16);
            this.btnSection3.Name = "btnSection3";
            this.btnSection3.SetBackColor = System.Drawing.Color.Transparent;
            this.btnSection3.SetContext = "第三部分";
            this.btnSection3.SetForeColor = System.Drawing.Color.White;
            this.btnSection3.SetImage = global::VBExam.Properties.Resources.btn_part3;
            this.btnSection3.Sign = null;
            this.btnSection3.Size = new System.Drawing.Size(100, 85);
            this.btnSection3.TabIndex = 0;
            // 
            // pMain
            // 
            this.pMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pMain.Controls.Add(this.wbExam);
            this.pMain.Controls.Add(this.picLine);
            this.pMain.Controls.Add(this.pTruPro);
            this.pMain.Controls.Add(this.pTop);
            this.pMain.Location = new System.Drawing.Point(0, 100);
            this.pMain.Name = "pMain";
            this.pMain.Size = new System.Drawing.Size(806, 487);
            this.pMain.TabIndex = 1;
            // 
            // wbExam
            // 
            this.wbExam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbExam.Location = new System.Drawing.Point(0, 33);
            this.wbExam.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbExam.Name = "wbExam";
            this.wbExam.Size = new System.Drawing.Size(806, 411);
            this.wbExam.TabIndex = 3;
            this.wbExam.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbExam_DocumentCompleted);
            // 
            // picLine
            // 
            this.picLine.BackColor = System.Drawing.Color.DarkGray;
            this.picLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.picLine.Location = new System.Drawing.Point(0, 444);
            this.picLine.Name = "picLine";
            this.picLine.Size = new System.Drawing.Size(806, 3);
            this.picLine.TabIndex = 2;
            this.picLine.TabStop = false;
            // 
            // pTruPro
            // 
            this.pTruPro.Controls.Add(this.lblMark);
            this.pTruPro.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pTruPro.Location = new System.Drawing.Point(0, 447);
            this.pTruPro.Name = "pTruPro";
            this.pTruPro.Size = new System.Drawing.Size(806, 40);
            this.pTruPro.TabIndex = 1;
            this.pTruPro.Visible = false;
            // 
            // lblMark
            // 
            this.lblMark.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMark.Image = global::VBExam.Properties.Resources.markNo;
            this.lblMark.Location = new System.Drawing.Point(13, -1);
            this.lblMark.Name = "lblMark";
            this.lblMark.Size = new System.Drawing.Size(36, 40);
            this.lblMark.TabIndex = 0;
            this.lblMark.Text = "0";
            this.lblMark.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pTop
            // 
            this.pTop.Controls.Add(this.pMarkInfo);
            this.pTop.Controls.Add(this.lblNext);
            this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTop.Location = new System.Drawing.Point(0, 0);
            this.pTop.Name = "pTop";
            this.pTop.Size = new System.Drawing.Size(806, 33);
            this.pTop.TabIndex = 0;
            // 
            // pMarkInfo
            // 
            this.pMarkInfo.Controls.Add(this.pPractice);
            this.pMarkInfo.Controls.Add(this.btnStudentFolder);
            this.pMarkInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.pMarkInfo.Location = new System.Drawing.Point(445, 0);
            this.pMarkInfo.Name = "pMarkInfo";
            this.pMarkInfo.Size = new System.Drawing.Size(361, 33);
            this.pMarkInfo.TabIndex = 6;
            // 
            // pPractice
            // 
            this.pPractice.Controls.Add(this.lblKnowledge);
            this.pPractice.Controls.Add(this.lblWebsite);
            this.pPractice.Controls.Add(this.lblAnalysis);
            this.pPractice.Dock = System.Windows.Forms.DockStyle.Right;
            this.pPractice.Location = new System.Drawing.Point(96, 0);
            this.pPractice.Name = "pPractice";
            this.pPractice.Size = new System.Drawing.Size(265, 33);
            this.pPractice.TabIndex = 5;
            // 
            // lblKnowledge
            // 
            this.lblKnowledge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKnowledge.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblKnowledge.ForeColor = System.Drawing.Color.White;
            this.lblKnowledge.Image = global::VBExam.Properties.Resources.btn_bg;
            this.lblKnowledge.Location = new System.Drawing.Point(180, 1);
            this.lblKnowledge.Name = "lblKnowledge";
            this.lblKnowledge.Size = new System.Drawing.Size(83, 29);
            this.lblKnowledge.TabIndex = 3;
            this.lblKnowledge.Text = "查看知识点";
            this.lblKnowledge.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblKnowledge.Click += new System.EventHandler(this.pTruPro_Click);
            // 
            // lblWebsite
            // 
            this.lblWebsite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWebsite.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWebsite.ForeColor = System.Drawing.Color.White;
            this.lblWebsite.Image = global::VBExam.Properties.Resources.btn_bg;
            this.lblWebsite.Location = new System.Drawing.Point(91, 1);
            this.lblWebsite.Name = "lblWebsite";
            this.lblWebsite.Size = new System.Drawing.Size(83, 29);
            this.lblWebsite.TabIndex = 3;
            this.lblWebsite.Text = "官方网站";
            this.lblWebsite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWebsite.Click += new System.EventHandler(this.lblWebsite_Click);
            // 
            // lblAnalysis
            // 
            this.lblAnalysis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAnalysis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAnalysis.ForeColor = System.Drawing.Color.White;
            this.lblAnalysis.Image = global::VBExam.Properties.Resources.btn_bg;
            this.lblAnalysis.Location = new System.Drawing.Point(2, 1);
            this.lblAnalysis.Name = "lblAnalysis";
            this.lblAnalysis.Size = new System.Drawing.Size(83, 29);
            this.lblAnalysis.TabIndex = 4;
            this.lblAnalysis.Text = "答案解析";
            this.lblAnalysis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAnalysis.Click += new System.EventHandler(this.pAnalysis_Click);
            // 
            // btnStudentFolder
            // 
            this.btnStudentFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStudentFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStudentFolder.ForeColor = System.Drawing.Color.White;
            this.btnStudentFolder.Image = global::VBExam.Properties.Resources.btn_bg;
            this.btnStudentFolder.Location = new System.Drawing.Point(9, 1);
            this.btnStudentFolder.Name = "btnStudentFolder";
            this.btnStudentFolder.Size = new System.Drawing.Size(83, 29);
            this.btnStudentFolder.TabIndex = 3;
            this.btnStudentFolder.Text = "添加笔记";
            this.btnStudentFolder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStudentFolder.Visible = false;
            this.btnStudentFolder.Click += new System.EventHandler(this.pMarkInfo_Click);
            // 
            // lblNext
            // 
            this.lblNext.ForeColor = System.Drawing.Color.White;
            this.lblNext.Image = global::VBExam.Properties.Resources.btn_bg;
            this.lblNext.Location = new System.Drawing.Point(2, 2);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new System.Drawing.Size(83, 29);
            this.lblNext.TabIndex = 0;
            this.lblNext.Tag = "True";
            this.lblNext.Text = "  结束考试";
            this.lblNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNext.Click += new System.EventHandler(this.NEXT_Click);
            // 
            // ckbIsTop
            // 
            this.ckbIsTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckbIsTop.AutoSize = true;
            this.ckbIsTop.BackColor = System.Drawing.Color.Transparent;
            this.ckbIsTop.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckbIsTop.ForeColor = System.Drawing.Color.White;
            this.ckbIsTop.Location = new System.Drawing.Point(704, 13);
            this.ckbIsTop.Name = "ckbIsTop";
            this.ckbIsTop.Size = new System.Drawing.Size(84, 16);
            this.ckbIsTop.TabIndex = 2;
            this.ckbIsTop.Text = "窗口置顶";
            this.ckbIsTop.UseVisualStyleBackColor = false;
            this.ckbIsTop.CheckedChanged += new System.EventHandler(this.ckbIsTop_CheckedChanged);
            // 
            // btnOpenFolder
            // 
            this.btnOpenFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenFolder.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOpenFolder.Location = new System.Drawing.Point(702, 39);
            this.btnOpenFolder.Name = "btnOpenFolder";
            this.btnOpenFolder.Size = new System.Drawing.Size(92, 57);
            this.btnOpenFolder.TabIndex = 3;
            this.btnOpenFolder.Tag = "True";
            this.btnOpenFolder.Text = "学员文件夹";
            this.btnOpenFolder.UseVisualStyleBackColor = true;
            this.btnOpenFolder.Click += new System.EventHandler(this.btnStudentFolder_Click);
            // 
            // KaoShiUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackgroundImage = global::VBExam.Properties.Resources.exam_bg;
            this.ClientSize = new System.Drawing.Size(805, 587);
            this.Controls.Add(this.btnOpenFolder);
            this.Controls.Add(this.ckbIsTop);
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.btnSection3);
            this.Controls.Add(this.btnSection2);
            this.Controls.Add(this.mbtnSection1);
            this.Controls.Add(this.btnSection1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "KaoShiUI";
            this.Text = "考试";
            this.Load += new System.EventHandler(this.KaoShiUI_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.UiExamFrame_Closed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UiExamFrame_Closing);
            this.pMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLine)).EndInit();
            this.pTruPro.ResumeLayout(false);
            this.pTop.ResumeLayout(false);
            this.pMarkInfo.ResumeLayout(false);
            this.pPractice.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ExamBtn btnSection1;
        private ExamBtn mbtnSection1;
        private ExamBtn btnSection2;
        private ExamBtn btnSection3;
        private System.Windows.Forms.Panel pMain;
        private System.Windows.Forms.Panel pTop;
        private System.Windows.Forms.Label lblNext;
        private System.Windows.Forms.WebBrowser wbExam;
        private System.Windows.Forms.PictureBox picLine;
        private System.Windows.Forms.Panel pTruPro;
        private System.Windows.Forms.CheckBox ckbIsTop;
        private System.Windows.Forms.Button btnOpenFolder;
        private System.Windows.Forms.Label lblMark;
        private System.Windows.Forms.Panel pMarkInfo;
        private System.Windows.Forms.Panel pPractice;
        private System.Windows.Forms.Label lblKnowledge;
        private System.Windows.Forms.Label lblWebsite;
        private System.Windows.Forms.Label lblAnalysis;
        private System.Windows.Forms.Label btnStudentFolder;
    }
}
