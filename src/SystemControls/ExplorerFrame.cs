/*
 * A 1024×700 window centred on screen, with a docked web browser that navigates to the given URL
 * at construction and uses that URL as its title.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SystemControls
{
    /// <summary>
    /// 内置浏览器窗口，打开指定网址
    /// </summary>
    public class ExplorerFrame : Form
    {
        private WebBrowser wbMain;

        public ExplorerFrame(string url)
        {
            InitializeComponent();
            this.Text = url;
            this.wbMain.Navigate(url);
        }

        private void InitializeComponent()
        {
            this.wbMain = new WebBrowser();
            this.SuspendLayout();
            // 
            // wbMain
            // 
            this.wbMain.Dock = DockStyle.Fill;
            this.wbMain.MinimumSize = new Size(20, 20);
            this.wbMain.Name = "wbMain";
            this.wbMain.TabIndex = 0;
            // 
            // ExplorerFrame
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1024, 700);
            this.Controls.Add(this.wbMain);
            this.Name = "ExplorerFrame";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
