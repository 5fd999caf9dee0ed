using System;
using System.Drawing;
using System.Windows.Forms;

using LadyCalendar.LocalizationLogic;

namespace LadyCalendar
{
    public enum DialogButtons
    {
        Ok,
        YesNo,
        YesNoCancel
    }

    /// <summary>
    /// The program's message box, drawn in its own colours. Yes and OK both return
    /// DialogResult.OK, No returns DialogResult.No and Cancel returns DialogResult.Cancel.
    /// The button texts come from the "MessageBoxEx.btnOk", ".btnYes", ".btnNo" and ".btnCancel"
    /// keys of the current language.
    /// </summary>
    public class MessageBoxEx : Form
    {
        public MessageBoxEx(DialogButtons buttons, string message)
        {
            this.SuspendLayout();

            this.Name = "MessageBoxEx";
            this.Text = String.Empty;
            this.FormBorderStyle = FormBorderStyle.None;
            // Centred on the screen, like the main window: some callers show it without an owner.
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.ControlBox = false;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.BackColor = DEF_BACK_COLOR;
            this.Font = new Font("Arial", 10.25F, FontStyle.Bold | FontStyle.Italic);
            this.ForeColor = DEF_TEXT_COLOR;

            _lblMessage = new Label();
            _lblMessage.Name = "lblMessage";
            _lblMessage.BackColor = Color.Transparent;
            _lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            this.Controls.Add(_lblMessage);

            switch (buttons)
            {
                case DialogButtons.YesNo:
                    this.AcceptButton = AddButton("btnYes", "Yes", DialogResult.OK);
                    this.CancelButton = AddButton("btnNo", "No", DialogResult.No);
                    break;
                case DialogButtons.YesNoCancel:
                    this.AcceptButton = AddButton("btnYes", "Yes", DialogResult.OK);
                    AddButton("btnNo", "No", DialogResult.No);
                    this.CancelButton = AddButton("btnCancel", "Cancel", DialogResult.Cancel);
                    break;
                default:
                    this.AcceptButton = this.CancelButton = AddButton("btnOk", "OK", DialogResult.OK);
                    break;
            }

            if (frmMain.CurrentLocalization != null)
            {
                LocalizationStorage.LocalizeControlsCollection(frmMain.CurrentLocalization, this.Controls, this.Name);
            }

            // The message is set after localizing, so no language entry can replace it.
            _lblMessage.Text = message ?? String.Empty;
            ArrangeControls();

            this.ResumeLayout(false);
        }

        #region overrides

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // The form has no window frame, so it draws its own.
            using (Pen pen = new Pen(DEF_BORDER_COLOR, DEF_BORDER_SIZE))
            {
                pen.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;
                e.Graphics.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Closed some other way than by a button (Alt+F4): give what the Cancel key gives,
            // so a Yes/No box answers No and an OK box answers OK. Depending on the runtime,
            // the result is still None here or already Cancel.
            IButtonControl cancel = this.CancelButton;
            if ((this.DialogResult == DialogResult.None || this.DialogResult == DialogResult.Cancel)
                && cancel != null && !e.Cancel)
            {
                this.DialogResult = cancel.DialogResult;
            }
            base.OnFormClosing(e);
        }

        #endregion

        #region private

        private const int DEF_WIDTH = 360;
        private const int DEF_MARGIN = 16;
        private const int DEF_BORDER_SIZE = 2;
        private const int DEF_BUTTON_WIDTH = 90;
        private const int DEF_BUTTON_HEIGHT = 28;
        private const int DEF_BUTTON_SPACE = 10;
        private const int DEF_MIN_MESSAGE_HEIGHT = 40;

        private static readonly Color DEF_BACK_COLOR = Color.FromArgb(154, 191, 207);
        private static readonly Color DEF_TEXT_COLOR = Color.FromArgb(35, 86, 85);
        private static readonly Color DEF_BORDER_COLOR = Color.FromArgb(88, 188, 187);

        private Label _lblMessage;
        private int _buttonCount = 0;

        private Button AddButton(string strName, string strText, DialogResult result)
        {
            Button btn = new Button();
            btn.Name = strName;
            btn.Text = strText;
            btn.DialogResult = result;
            btn.FlatStyle = FlatStyle.Flat;
            btn.FlatAppearance.BorderColor = DEF_BORDER_COLOR;
            btn.BackColor = Color.White;
            btn.ForeColor = DEF_TEXT_COLOR;
            btn.Size = new Size(DEF_BUTTON_WIDTH, DEF_BUTTON_HEIGHT);
            btn.TabIndex = ++_buttonCount;
            this.Controls.Add(btn);
            return btn;
        }

        /// <summary>
        /// Sizes the message to its wrapped text and puts the buttons in a centred row under it.
        /// </summary>
        private void ArrangeControls()
        {
            int textWidth = DEF_WIDTH - 2 * DEF_MARGIN;
            Size textSize = TextRenderer.MeasureText(_lblMessage.Text, this.Font,
                new Size(textWidth, Int32.MaxValue), TextFormatFlags.WordBreak);
            int textHeight = Math.Max(DEF_MIN_MESSAGE_HEIGHT, textSize.Height + 8);

            _lblMessage.Location = new Point(DEF_MARGIN, DEF_MARGIN);
            _lblMessage.Size = new Size(textWidth, textHeight);

            int rowWidth = _buttonCount * DEF_BUTTON_WIDTH + (_buttonCount - 1) * DEF_BUTTON_SPACE;
            int x = (DEF_WIDTH - rowWidth) / 2;
            int y = _lblMessage.Bottom + DEF_MARGIN;
            foreach (Control c in this.Controls)
            {
                if (c is Button)
                {
                    c.Location = new Point(x, y);
                    x += DEF_BUTTON_WIDTH + DEF_BUTTON_SPACE;
                }
            }

            this.ClientSize = new Size(DEF_WIDTH, y + DEF_BUTTON_HEIGHT + DEF_MARGIN);
        }

        #endregion
    }
}
