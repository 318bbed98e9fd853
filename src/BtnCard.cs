/*
 * A 36x40 card whose whole surface is a docked label. A click on that label is raised again as
 * btnClick with the card as sender. The BottomColor, SetImage and SetText properties read and
 * write the label's back color, image and text directly.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using VBExam.Properties;

namespace VBExam
{
    public class BtnCard : UserControl
    {
        private IContainer components;
        private Label lblBtn;

        public BtnCard()
        {
            this.InitializeComponent();
        }

        private void lblBtn_Click(object sender, EventArgs e)
        {
            // When nothing is subscribed, the click is silently ignored.
            if (this.btnClick != null)
            {
                this.btnClick(this, new EventArgs());
            }
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.lblBtn = new Label();
            base.SuspendLayout();
            this.lblBtn.BackColor = Color.Transparent;
            this.lblBtn.Cursor = Cursors.Hand;
            this.lblBtn.Dock = DockStyle.Fill;
            this.lblBtn.Font = new Font("微软雅黑", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.lblBtn.ForeColor = Color.Black;
            this.lblBtn.Image = Resources.cardNotAnswered;
            this.lblBtn.Location = new Point(0, 0);
            this.lblBtn.Name = "lblBtn";
            this.lblBtn.Size = new Size(36, 40);
            this.lblBtn.TabIndex = 2;
            this.lblBtn.Text = "lblBtn";
            this.lblBtn.TextAlign = ContentAlignment.MiddleCenter;
            this.lblBtn.Click += new EventHandler(this.lblBtn_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            base.Controls.Add(this.lblBtn);
            base.Name = "BtnCard";
            base.Size = new Size(36, 40);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Stored only; setting it changes neither the image nor the color.
        /// </summary>
        public bool IsAnswered { get; set; }

        public Color BottomColor
        {
            get
            {
                return this.lblBtn.BackColor;
            }
            set
            {
                this.lblBtn.BackColor = value;
            }
        }

        public Image SetImage
        {
            get
            {
                return this.lblBtn.Image;
            }
            set
            {
                this.lblBtn.Image = value;
            }
        }

        public string SetText
        {
            get
            {
                return this.lblBtn.Text;
            }
            set
            {
                this.lblBtn.Text = value;
            }
        }

        /// <summary>
        /// The sender is the BtnCard rather than the inner label, so handlers can cast it to reach
        /// the card's properties.
        /// </summary>
        public event EventHandler btnClick;
    }
}
