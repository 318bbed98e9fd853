/*
 * A progress group for one question type: an icon and a bold type name across a 30 px header, with
 * number tiles below in a panel anchored on all four sides. Because of that anchoring, when the
 * caller makes the control 40 px taller for each extra row, the tile area grows by the same
 * amount.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VBExam
{
    /// <summary>
    /// 答题进度中的一个题型：标题（图标和题型名）和下面的题号方块，方块放在自己的 Location。
    /// 起初高一行方块（40像素），每多一行由调用者加高40像素。
    /// </summary>
    public class ProgressLabel : UserControl
    {
        private IContainer components;
        private PictureBox picType;
        private Label lblType;
        private Panel pnlTiles;

        public ProgressLabel()
        {
            this.InitializeComponent();
        }

        public string SetText
        {
            get { return this.lblType.Text; }
            set { this.lblType.Text = value; }
        }

        public Image SetImage
        {
            get { return this.picType.Image; }
            set { this.picType.Image = value; }
        }

        /// <summary>
        /// The tile is added without being positioned, so its own Location places it, and a tile
        /// set below the panel's current height stays clipped until the control is made taller.
        /// </summary>
        public void AddLabel(Label lbl)
        {
            this.pnlTiles.Controls.Add(lbl);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.picType = new PictureBox();
            this.lblType = new Label();
            this.pnlTiles = new Panel();
            ((ISupportInitialize)this.picType).BeginInit();
            this.SuspendLayout();
            // 
            // picType
            // 
            this.picType.Location = new Point(5, 3);
            this.picType.Name = "picType";
            this.picType.Size = new Size(24, 24);
            this.picType.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picType.TabIndex = 0;
            this.picType.TabStop = false;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.lblType.Location = new Point(35, 8);
            this.lblType.Name = "lblType";
            this.lblType.Size = new Size(0, 14);
            this.lblType.TabIndex = 1;
            // 
            // pnlTiles
            // 
            this.pnlTiles.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlTiles.Location = new Point(0, 30);
            this.pnlTiles.Name = "pnlTiles";
            this.pnlTiles.Size = new Size(830, 40);
            this.pnlTiles.TabIndex = 2;
            // 
            // ProgressLabel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnlTiles);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.picType);
            this.Name = "ProgressLabel";
            this.Size = new Size(830, 70);
            ((ISupportInitialize)this.picType).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
