using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using globalUtility;

namespace VBExam
{
    public partial class BaseFrm : Form
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BaseFrm));
            this.SuspendLayout();
            // 
            // BaseFrm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(284, 262);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject(EncryptUtility.nIPqcTklnu(0))));
            this.Name = EncryptUtility.nIPqcTklnu(24);
            this.Text = EncryptUtility.nIPqcTklnu(24);
            this.MouseUp += new MouseEventHandler(this.BaseFrm_MouseUp);
            this.MouseDown += new MouseEventHandler(this.BaseFrm_MouseDown);
            this.FormClosing += new FormClosingEventHandler(this.BaseFrm_FormClosing);
            this.MouseMove += new MouseEventHandler(this.BaseFrm_MouseMove);
            this.ResumeLayout(false);
        }
    }
}
