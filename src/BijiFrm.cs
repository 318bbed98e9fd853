/*
 * Lets the user write or edit a note tied to one item, whose id arrives as a string in the
 * constructor. Load asks the note business layer whether a note already exists for that id and, if
 * so, shows its text. Save then updates or inserts, so Load must have run first. Both buttons
 * close the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SystemControls;
using SystemHelpLibrary.Model;
using SystemHelpLibrary.BLL;

namespace VBExam
{
    public class BijiFrm : BaseFrm
    {
        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureBox1;
        private Label lblCancel;
        private Label lblSave;
        private TextBox txtBiji;
        private Label lblTitle;

        string strResID;
        string strNoteID;
        /// <summary>
        /// Set only in BijiFrm_Load from the existence check; it decides whether Save calls update
        /// or Insert.
        /// </summary>
        bool isEdit;

        public BijiFrm(string bianhao)
            : base()
        {
            InitializeComponent();
            strResID = bianhao;          
            
            //使用户在子窗体里面可以直接关闭程序
               this.isCloseFrm = StateOfFormClose.Close;
        }

        private void btnSave_Click(object s, EventArgs e)
        {
            // Empty text closes without writing anything, so an existing note is left unchanged
            // rather than cleared.
            if (txtBiji.Text.Length == 0)
            {
                Close();
                return;
            }

            bool ret = false;
            if (isEdit)// 更新
            {
                // The id must be numeric text, since Convert.ToInt32 throws on other strings.
                // AddTime stores the local save moment as text in year-month-day
                // hour:minute:second form.
                ret = new SystemHelpLibrary.BLL.JFT_Note().update(new SystemHelpLibrary.Model.JFT_Note
                {
                    ResId = Convert.ToInt32(strResID),
                    Notes = txtBiji.Text,
                    AddTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                });
            }
            else// 新增
            {
                ret = new SystemHelpLibrary.BLL.JFT_Note().Insert(new SystemHelpLibrary.Model.JFT_Note
                {
                    ResId = Convert.ToInt32(strResID),
                    Notes = txtBiji.Text,
                    AddTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                });
            }

            // On failure the form stays open with the text intact so the user can try again; only
            // success closes it.
            if (!ret) { MessageBox.Show(this, "保存失败！"); return; }
            MessageBox.Show(this, "保存成功！", "提交");
            Close();
        }

        private void btnCancel_Click(object s, EventArgs e)
        {
            Close();
        }

        private void BijiFrm_Load(object s, EventArgs e)
        {
            // The lookup uses the raw string id, while saving converts it to an int.
            isEdit = new SystemHelpLibrary.BLL.JFT_Note().Exsits(strResID);//是否编辑
            if (isEdit)
            {
                this.txtBiji.Text = new SystemHelpLibrary.BLL.JFT_Note().GetModel(strResID).Notes;
            }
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BijiFrm));
            this.pictureBox1 = new PictureBox();
            this.lblCancel = new Label();
            this.lblSave = new Label();
            this.txtBiji = new TextBox();
            this.lblTitle = new Label();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Image = Properties.Resources.logo;
            this.pictureBox1.Location = new Point(2, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(30, 30);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // lblCancel
            // 
            this.lblCancel.BackColor = Color.Transparent;
            this.lblCancel.Font = new Font("FONT_NAME", 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.lblCancel.Image = (Image)resources.GetObject("lblCancel.Image");
            this.lblCancel.Location = new Point(351, 267);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new Size(84, 28);
            this.lblCancel.TabIndex = 6;
            this.lblCancel.Text = "Cancel";
            this.lblCancel.TextAlign = ContentAlignment.MiddleCenter;
            this.lblCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // lblSave
            // 
            this.lblSave.BackColor = Color.Transparent;
            this.lblSave.Font = new Font("FONT_NAME", 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.lblSave.Image = (Image)resources.GetObject("lblSave.Image");
            this.lblSave.Location = new Point(236, 267);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new Size(83, 28);
            this.lblSave.TabIndex = 7;
            this.lblSave.Text = "Save";
            this.lblSave.TextAlign = ContentAlignment.MiddleCenter;
            this.lblSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // txtBiji
            // 
            this.txtBiji.Font = new Font("FONT_NAME", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtBiji.Location = new Point(6, 41);
            this.txtBiji.Multiline = true;
            this.txtBiji.Name = "txtBiji";
            this.txtBiji.ScrollBars = ScrollBars.Vertical;
            this.txtBiji.Size = new Size(435, 213);
            this.txtBiji.TabIndex = 5;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.Font = new Font("FONT_NAME", 10.5F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Location = new Point(47, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(180, 14);
            this.lblTitle.TabIndex = 8;
            this.lblTitle.Text = "Note";
            // 
            // BijiFrm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.BackgroundImage = Properties.Resources.background;
            this.ClientSize = new Size(446, 305);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblCancel);
            this.Controls.Add(this.lblSave);
            this.Controls.Add(this.txtBiji);
            this.Controls.Add(this.pictureBox1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "BijiFrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Note";
            this.Load += new EventHandler(this.BijiFrm_Load);
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
