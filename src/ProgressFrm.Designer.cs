namespace VBExam
{
    partial class ProgressFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressFrm));
            this.pnlProgress = new System.Windows.Forms.Panel();
            this.picTitle = new System.Windows.Forms.PictureBox();
            this.pnlInfo = new System.Windows.Forms.Panel();
            this.lblZTM = new System.Windows.Forms.Label();
            this.lblZTMTitle = new System.Windows.Forms.Label();
            this.lblNoDTP = new System.Windows.Forms.Label();
            this.lblNoDTPTitle = new System.Windows.Forms.Label();
            this.lblDDTP = new System.Windows.Forms.Label();
            this.lblDDTPTitle = new System.Windows.Forms.Label();
            this.lblDTP = new System.Windows.Forms.Label();
            this.lblDTPTitle = new System.Windows.Forms.Label();
            this.pnlCommit = new System.Windows.Forms.Panel();
            this.btnCommit = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Label();
            this.lblIsCommit = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).BeginInit();
            this.pnlInfo.SuspendLayout();
            this.pnlCommit.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlProgress
            // 
            this.pnlProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlProgress.AutoScroll = true;
            this.pnlProgress.Location = new System.Drawing.Point(2, 41);
            this.pnlProgress.Name = "pnlProgress";
            this.pnlProgress.Size = new System.Drawing.Size(853, 421);
            this.pnlProgress.TabIndex = 0;
            // 
            // picTitle
            // 
            this.picTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picTitle.Image = global::VBExam.Properties.Resources.ProgressTitle;
            this.picTitle.Location = new System.Drawing.Point(615, 6);
            this.picTitle.Name = "picTitle";
            this.picTitle.Size = new System.Drawing.Size(232, 30);
            this.picTitle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picTitle.TabIndex = 0;
            this.picTitle.TabStop = false;
            // 
            // pnlInfo
            // 
            this.pnlInfo.BackgroundImage = global::VBExam.Properties.Resources.InfoBar;
            this.pnlInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlInfo.Controls.Add(this.lblZTM);
            this.pnlInfo.Controls.Add(this.lblZTMTitle);
            this.pnlInfo.Controls.Add(this.lblNoDTP);
            this.pnlInfo.Controls.Add(this.lblNoDTPTitle);
            this.pnlInfo.Controls.Add(this.lblDDTP);
            this.pnlInfo.Controls.Add(this.lblDDTPTitle);
            this.pnlInfo.Controls.Add(this.lblDTP);
            this.pnlInfo.Controls.Add(this.lblDTPTitle);
            this.pnlInfo.Location = new System.Drawing.Point(2, 4);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(495, 32);
            this.pnlInfo.TabIndex = 0;
            // 
            // lblZTM
            // 
            this.lblZTM.AutoSize = true;
            this.lblZTM.BackColor = System.Drawing.Color.Transparent;
            this.lblZTM.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblZTM.Location = new System.Drawing.Point(429, 8);
            this.lblZTM.Name = "lblZTM";
            this.lblZTM.Size = new System.Drawing.Size(31, 14);
            this.lblZTM.TabIndex = 0;
            this.lblZTM.Text = "0";
            // 
            // lblZTMTitle
            // 
            this.lblZTMTitle.AutoSize = true;
            this.lblZTMTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblZTMTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblZTMTitle.Location = new System.Drawing.Point(398, 9);
            this.lblZTMTitle.Name = "lblZTMTitle";
            this.lblZTMTitle.Size = new System.Drawing.Size(35, 12);
            this.lblZTMTitle.TabIndex = 0;
            this.lblZTMTitle.Text = "标记：";
            // 
            // lblNoDTP
            // 
            this.lblNoDTP.AutoSize = true;
            this.lblNoDTP.BackColor = System.Drawing.Color.Transparent;
            this.lblNoDTP.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblNoDTP.Location = new System.Drawing.Point(316, 8);
            this.lblNoDTP.Name = "lblNoDTP";
            this.lblNoDTP.Size = new System.Drawing.Size(31, 14);
            this.lblNoDTP.TabIndex = 0;
            this.lblNoDTP.Text = "0";
            // 
            // lblNoDTPTitle
            // 
            this.lblNoDTPTitle.AutoSize = true;
            this.lblNoDTPTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblNoDTPTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblNoDTPTitle.Location = new System.Drawing.Point(271, 9);
            this.lblNoDTPTitle.Name = "lblNoDTPTitle";
            this.lblNoDTPTitle.Size = new System.Drawing.Size(47, 12);
            this.lblNoDTPTitle.TabIndex = 0;
            this.lblNoDTPTitle.Text = "未答：";
            // 
            // lblDDTP
            // 
            this.lblDDTP.AutoSize = true;
            this.lblDDTP.BackColor = System.Drawing.Color.Transparent;
            this.lblDDTP.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDDTP.Location = new System.Drawing.Point(187, 8);
            this.lblDDTP.Name = "lblDDTP";
            this.lblDDTP.Size = new System.Drawing.Size(31, 14);
            this.lblDDTP.TabIndex = 0;
            this.lblDDTP.Text = "0";
            // 
            // lblDDTPTitle
            // 
            this.lblDDTPTitle.AutoSize = true;
            this.lblDDTPTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblDDTPTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDDTPTitle.Location = new System.Drawing.Point(141, 9);
            this.lblDDTPTitle.Name = "lblDDTPTitle";
            this.lblDDTPTitle.Size = new System.Drawing.Size(47, 12);
            this.lblDDTPTitle.TabIndex = 0;
            this.lblDDTPTitle.Text = "已答：";
            // 
            // lblDTP
            // 
            this.lblDTP.AutoSize = true;
            this.lblDTP.BackColor = System.Drawing.Color.Transparent;
            this.lblDTP.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDTP.Location = new System.Drawing.Point(67, 8);
            this.lblDTP.Name = "lblDTP";
            this.lblDTP.Size = new System.Drawing.Size(31, 14);
            this.lblDTP.TabIndex = 0;
            this.lblDTP.Text = "0";
            // 
            // lblDTPTitle
            // 
            this.lblDTPTitle.AutoSize = true;
            this.lblDTPTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblDTPTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDTPTitle.Location = new System.Drawing.Point(17, 9);
            this.lblDTPTitle.Name = "lblDTPTitle";
            this.lblDTPTitle.Size = new System.Drawing.Size(53, 12);
            this.lblDTPTitle.TabIndex = 0;
            this.lblDTPTitle.Text = "总题数：";
            // 
            // pnlCommit
            // 
            this.pnlCommit.BackColor = System.Drawing.Color.Yellow;
            this.pnlCommit.Controls.Add(this.btnCommit);
            this.pnlCommit.Controls.Add(this.btnCancel);
            this.pnlCommit.Controls.Add(this.lblIsCommit);
            this.pnlCommit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCommit.Location = new System.Drawing.Point(0, 462);
            this.pnlCommit.Name = "pnlCommit";
            this.pnlCommit.Size = new System.Drawing.Size(859, 81);
            this.pnlCommit.TabIndex = 1;
            // 
            // btnCommit
            // 
            this.btnCommit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCommit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCommit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCommit.ForeColor = System.Drawing.Color.White;
            this.btnCommit.Image = global::VBExam.Properties.Resources.ButtonBack;
            this.btnCommit.Location = new System.Drawing.Point(452, 46);
            this.btnCommit.Name = "btnCommit";
            this.btnCommit.Size = new System.Drawing.Size(83, 29);
            this.btnCommit.TabIndex = 3;
            this.btnCommit.Text = "提交";
            this.btnCommit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCommit.Click += new System.EventHandler(this.btnCommit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Image = global::VBExam.Properties.Resources.ButtonBack;
            this.btnCancel.Location = new System.Drawing.Point(319, 46);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(83, 29);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "返回";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblIsCommit
            // 
            this.lblIsCommit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblIsCommit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblIsCommit.ForeColor = System.Drawing.Color.Red;
            this.lblIsCommit.Location = new System.Drawing.Point(5, 8);
            this.lblIsCommit.Name = "lblIsCommit";
            this.lblIsCommit.Size = new System.Drawing.Size(847, 32);
            this.lblIsCommit.TabIndex = 2;
            this.lblIsCommit.Text = "lblIsCommit";
            this.lblIsCommit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ProgressFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(859, 543);
            this.Controls.Add(this.pnlCommit);
            this.Controls.Add(this.picTitle);
            this.Controls.Add(this.pnlProgress);
            this.Controls.Add(this.pnlInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "答题进度";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.ProgressFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).EndInit();
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            this.pnlCommit.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnlInfo;
        private System.Windows.Forms.Panel pnlProgress;
        private System.Windows.Forms.PictureBox picTitle;
        private System.Windows.Forms.Label lblZTM;
        private System.Windows.Forms.Label lblZTMTitle;
        private System.Windows.Forms.Label lblNoDTP;
        private System.Windows.Forms.Label lblNoDTPTitle;
        private System.Windows.Forms.Label lblDDTP;
        private System.Windows.Forms.Label lblDDTPTitle;
        private System.Windows.Forms.Label lblDTP;
        private System.Windows.Forms.Label lblDTPTitle;
        private System.Windows.Forms.Panel pnlCommit;
        private System.Windows.Forms.Label lblIsCommit;
        private System.Windows.Forms.Label btnCommit;
        private System.Windows.Forms.Label btnCancel;
    }
}
