/*
 * A clickable tile with an icon above a centred caption; its image, caption text, caption colour
 * and back colour are exposed as pass-through properties. Clicks on the icon, the caption or the
 * tile itself all go to DClick, which re-raises them through the public BtnClick delegate with the
 * tile as sender. Sign holds a caller-chosen tag that the control never reads itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Web.UI.HtmlControls;
using JFTUtility;
using SystemControls;
using SystemHelpLibrary;
using SystemHelpLibrary.Model;
using SystemHelpLibrary.BLL;

namespace VBExam
{
    public class ExamBtn : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureBox1;
        private Label label1;

        string strSign;

        public ExamBtn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A plain delegate field rather than an event, so any holder can assign or invoke it;
        /// while it is null, clicks do nothing.
        /// </summary>
        public EventHandler BtnClick;

        public Image SetImage
        {
            get { return pictureBox1.Image; }
            set { pictureBox1.Image = value; }
        }
        public string SetContext
        {
            get { return label1.Text; }
            set { label1.Text = value; }
        }
        public Color SetBackColor
        {
            get { return this.BackColor; }
            set { this.BackColor = value; }
        }
        public Color SetForeColor
        {
            get { return label1.ForeColor; }
            set { label1.ForeColor = value; }
        }

        public string Sign
        {
            get { return strSign; }
            set { strSign = value; }
        }


        void DClick(object s, EventArgs e)
        {
            // Passes this rather than the clicked child, so handlers can read Sign from the
            // sender.
            if (BtnClick != null) BtnClick(this, e);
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
            this.label1 = new Label();
            this.pictureBox1 = new PictureBox();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Cursor = Cursors.Hand;
            this.label1.Font = new Font("FONT_NAME", 12F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.label1.Location = new Point(0, 53);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 23);
            this.label1.TabIndex = 1;
            this.label1.Text = "label1";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.label1.Click += new EventHandler(this.DClick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = Cursors.Hand;
            this.pictureBox1.Image = Properties.Resources.btnIcon;
            this.pictureBox1.Location = new Point(26, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(50, 36);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new EventHandler(this.DClick);
            // 
            // ExamBtn
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Name = "ExamBtn";
            this.Size = new Size(100, 85);
            this.Click += new EventHandler(this.DClick);
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
