/*
 * Gives borderless forms a way to be dragged and a close behaviour that subclasses pick. A
 * left-button press in the top 140 pixels stores the grab offset and sets bMoving, MouseMove moves
 * the form while that flag is set, and MouseUp clears it. Before calling Close, subclasses set
 * isCloseFrm, which BaseFrm_FormClosing reads to show Comon.MainFrm, cancel the close, or hide
 * instead.
 */
using System.Drawing;
using System.Windows.Forms;
using globalUtility;

namespace VBExam
{
    public partial class BaseFrm : Form
    {
        /// <summary>
        /// Any value other than Exit, Cancel or Hide lets the close go ahead with no extra action.
        /// </summary>
        public StateOfFormClose isCloseFrm;

        private Point MouseOffset;

        private bool bMoving;

        public BaseFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Virtual, so subclasses can change the area that starts a drag.
        /// </summary>
        public virtual void BaseFrm_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Y <= 140)
            {
                if (e.Button == MouseButtons.Left)
                {
                    // The offset is stored negated so MouseMove can add it to the cursor's screen
                    // position. A click at (30, 20) stores (-30, -20), and the cursor at (500,
                    // 300) then puts the form at (470, 280), which keeps the grab point under the
                    // cursor.
                    MouseOffset = new Point(0 - e.X, 0 - e.Y);
                    bMoving = true;
                }
            }
        }

        public void BaseFrm_MouseMove(object sender, MouseEventArgs e)
        {
            if (bMoving)
            {
                Point position = Control.MousePosition;
                position.Offset(MouseOffset.X, MouseOffset.Y);
                Location = position;
            }
        }

        public void BaseFrm_MouseUp(object sender, MouseEventArgs e)
        {
            if (bMoving)
            {
                bMoving = false;
            }
        }

        private void BaseFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            switch (isCloseFrm)
            {
                case StateOfFormClose.Exit:
                    Comon.MainFrm.Show();
                    break;
                case StateOfFormClose.Cancel:
                    e.Cancel = true;
                    break;
                // The close is cancelled and the form is only hidden, so it can be shown again
                // later.
                case StateOfFormClose.Hide:
                    e.Cancel = true;
                    Hide();
                    break;
            }
        }
    }
}
