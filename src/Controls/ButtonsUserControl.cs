using System;
using System.Drawing;
using System.Windows.Forms;

namespace LadyCalendar.Controls
{
    /// <summary>
    /// The minimize, help and close buttons in the top right corner of a page. The control is
    /// transparent, so the grid the page draws behind it shows through; each button fills one
    /// 17 x 17 cell of that grid.
    /// </summary>
    public class ButtonsUserControl : UserControl
    {
        public ButtonsUserControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
            this.Size = new Size(DEF_BUTTON_SIZE * 3, DEF_HEIGHT);

            _hcbMinimize = CreateButton("hcbMinimize", "_", 0);
            _hcbHelp = CreateButton("hcbHelp", "?", 1);
            _hcbClose = CreateButton("hcbClose", "x", 2);

            _hcbMinimize.Click += new EventHandler(hcbMinimize_Click);
            _hcbHelp.Click += new EventHandler(hcbHelp_Click);
            _hcbClose.Click += new EventHandler(hcbClose_Click);
        }

        #region handlers

        private void hcbMinimize_Click(object sender, EventArgs e)
        {
            frmMain form = FindForm() as frmMain;
            if (form != null)
            {
                form.Minimize();
            }
        }

        private void hcbHelp_Click(object sender, EventArgs e)
        {
            frmMain form = FindForm() as frmMain;
            if (form != null)
            {
                form.Help();
            }
        }

        private void hcbClose_Click(object sender, EventArgs e)
        {
            // Any hosting form closes, the main one included.
            Form form = FindForm();
            if (form != null)
            {
                form.Close();
            }
        }

        private void hcb_MouseEnter(object sender, EventArgs e)
        {
            ((Control)sender).ForeColor = DEF_HOT_COLOR;
        }

        private void hcb_MouseLeave(object sender, EventArgs e)
        {
            ((Control)sender).ForeColor = DEF_COLD_COLOR;
        }

        #endregion

        #region private

        private const int DEF_BUTTON_SIZE = 17;
        private const int DEF_HEIGHT = 19;
        private static readonly Color DEF_COLD_COLOR = Color.FromArgb(35, 86, 85);
        private static readonly Color DEF_HOT_COLOR = Color.FromArgb(70, 136, 164);
        private static readonly Font DEF_FONT = new Font("Arial", 8.25F, FontStyle.Bold);

        private HotColdButton _hcbMinimize;
        private HotColdButton _hcbHelp;
        private HotColdButton _hcbClose;

        /// <summary>
        /// A flat button without images: only its glyph is drawn, so the grid stays visible.
        /// </summary>
        private HotColdButton CreateButton(string strName, string strText, int index)
        {
            HotColdButton hcb = new HotColdButton();
            hcb.Name = strName;
            hcb.Text = strText;
            hcb.ChangeStateOnClick = false;
            hcb.BackColor = Color.Transparent;
            hcb.ForeColor = DEF_COLD_COLOR;
            hcb.Font = DEF_FONT;
            hcb.Cursor = Cursors.Hand;
            hcb.TabStop = false;
            hcb.Location = new Point(index * DEF_BUTTON_SIZE, 0);
            hcb.Size = new Size(DEF_BUTTON_SIZE, DEF_BUTTON_SIZE);
            hcb.MouseEnter += new EventHandler(hcb_MouseEnter);
            hcb.MouseLeave += new EventHandler(hcb_MouseLeave);
            this.Controls.Add(hcb);
            return hcb;
        }

        #endregion
    }
}
