using System;
using System.Drawing;
using System.Windows.Forms;

using LadyCalendar.LocalizationLogic;

namespace LadyCalendar
{
    /// <summary>
    /// Shows one reminder: its name as the title, in bold, and its message under it. It is
    /// shown modally as a preview and without an owner when a reminder falls due, so it stays on
    /// top and the OK button closes it either way.
    /// </summary>
    public class ReminderForm : Form
    {
        public ReminderForm(string name, string message)
        {
            this.SuspendLayout();

            this.Name = "ReminderForm";
            this.Text = name ?? String.Empty;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ShowInTaskbar = false;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.BackColor = DEF_BACK_COLOR;
            this.ForeColor = DEF_TEXT_COLOR;
            this.Font = new Font("Arial", 10.25F, FontStyle.Regular);

            _lblName = new Label();
            _lblName.Name = "lblName";
            _lblName.Font = new Font("Arial", 14F, FontStyle.Bold);
            _lblName.TextAlign = ContentAlignment.MiddleCenter;
            _lblName.AutoEllipsis = true;
            this.Controls.Add(_lblName);

            _lblMessage = new Label();
            _lblMessage.Name = "lblMessage";
            _lblMessage.AutoEllipsis = true;
            this.Controls.Add(_lblMessage);

            _btnOk = new Button();
            _btnOk.Name = "btnOk";
            _btnOk.Text = "OK";
            _btnOk.DialogResult = DialogResult.OK;
            _btnOk.FlatStyle = FlatStyle.Flat;
            _btnOk.FlatAppearance.BorderColor = DEF_BORDER_COLOR;
            _btnOk.BackColor = Color.White;
            _btnOk.Size = new Size(DEF_BUTTON_WIDTH, DEF_BUTTON_HEIGHT);
            _btnOk.Click += new EventHandler(btnOk_Click);
            this.Controls.Add(_btnOk);

            this.AcceptButton = _btnOk;
            this.CancelButton = _btnOk;

            if (frmMain.CurrentLocalization != null)
            {
                LocalizationStorage.LocalizeControlsCollection(frmMain.CurrentLocalization, this.Controls, this.Name);
            }

            // The reminder's own texts are set after localizing, so no language entry replaces them.
            _lblName.Text = name ?? String.Empty;
            _lblMessage.Text = message ?? String.Empty;
            ArrangeControls();

            this.ResumeLayout(false);
        }

        #region handlers

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A modal form closes through the button's DialogResult; one shown by the timer
            // with Show() has to be closed here.
            this.DialogResult = DialogResult.OK;
            if (!this.Modal)
            {
                this.Close();
            }
        }

        #endregion

        #region private

        private const int DEF_WIDTH = 400;
        private const int DEF_MARGIN = 16;
        private const int DEF_NAME_HEIGHT = 30;
        private const int DEF_MIN_MESSAGE_HEIGHT = 40;
        private const int DEF_MAX_MESSAGE_HEIGHT = 320;
        private const int DEF_BUTTON_WIDTH = 90;
        private const int DEF_BUTTON_HEIGHT = 28;

        private static readonly Color DEF_BACK_COLOR = Color.FromArgb(154, 191, 207);
        private static readonly Color DEF_TEXT_COLOR = Color.FromArgb(35, 86, 85);
        private static readonly Color DEF_BORDER_COLOR = Color.FromArgb(88, 188, 187);

        private Label _lblName;
        private Label _lblMessage;
        private Button _btnOk;

        /// <summary>
        /// Stacks the name, the wrapped message (up to DEF_MAX_MESSAGE_HEIGHT) and the centred
        /// OK button.
        /// </summary>
        private void ArrangeControls()
        {
            int textWidth = DEF_WIDTH - 2 * DEF_MARGIN;
            _lblName.Location = new Point(DEF_MARGIN, DEF_MARGIN);
            _lblName.Size = new Size(textWidth, DEF_NAME_HEIGHT);

            Size textSize = TextRenderer.MeasureText(_lblMessage.Text, this.Font,
                new Size(textWidth, Int32.MaxValue), TextFormatFlags.WordBreak);
            int textHeight = Math.Min(DEF_MAX_MESSAGE_HEIGHT, Math.Max(DEF_MIN_MESSAGE_HEIGHT, textSize.Height + 8));
            _lblMessage.Location = new Point(DEF_MARGIN, _lblName.Bottom + DEF_MARGIN / 2);
            _lblMessage.Size = new Size(textWidth, textHeight);

            _btnOk.Location = new Point((DEF_WIDTH - DEF_BUTTON_WIDTH) / 2, _lblMessage.Bottom + DEF_MARGIN);
            this.ClientSize = new Size(DEF_WIDTH, _btnOk.Bottom + DEF_MARGIN);
        }

        #endregion
    }
}
