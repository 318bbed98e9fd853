/*
 * Shows a fixed-size window that renders an HTML string handed in by the caller, with a logo, a
 * title label and a picture that acts as the close button. The constructor keeps the markup, and
 * the Load handler writes it into the embedded browser, so it is rendered only once the form is
 * shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SystemControls;

namespace VBExam
{
    public class Ansparse : BaseFrm
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblTitle;
        private WebBrowser webBrowser1;
        private PictureBox pictureBox1;
        private PictureBox btnClose;

        public Ansparse(string _strHtml) : base()
        {
            InitializeComponent();
            strHtml = _strHtml;
        }

        string strHtml;

        private void btnClose_Click(object sender, EventArgs e)
        {
            //使用户在子窗体里面可以直接关闭程序
            this.isCloseFrm = StateOfFormClose.Close;
            this.Close();
        }

        private void web_Load(object sender, EventArgs e)
        {
            // Opens an empty page first so the browser has a document to write the stored markup
            // into.
            webBrowser1.Navigate("about:blank");
            webBrowser1.Document.Write(strHtml);
            this.webBrowser1.Refresh();
        }

        private void Ansparse_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Ansparse));
            this.lblTitle = new Label();
            this.webBrowser1 = new WebBrowser();
            this.pictureBox1 = new PictureBox();
            this.btnClose = new PictureBox();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            ((ISupportInitialize)this.btnClose).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.Font = new Font("FONT_NAME", 10.5F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Location = new Point(40, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(195, 14);
            this.lblTitle.TabIndex = 7;
            this.lblTitle.Text = "Answer Analysis";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new Point(2, 33);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(778, 563);
            this.webBrowser1.TabIndex = 8;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Image = Properties.Resources.logo;
            this.pictureBox1.Location = new Point(4, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(30, 30);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.Image = Properties.Resources.close;
            this.btnClose.Location = new Point(750, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(30, 24);
            this.btnClose.SizeMode = PictureBoxSizeMode.AutoSize;
            this.btnClose.TabIndex = 10;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // Ansparse
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.BackgroundImage = Properties.Resources.background;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(782, 599);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.lblTitle);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "Ansparse";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.web_Load);
            this.FormClosed += new FormClosedEventHandler(this.Ansparse_FormClosed);
            ((ISupportInitialize)this.pictureBox1).EndInit();
            ((ISupportInitialize)this.btnClose).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
