/*
 * Lets the user set, change or clear the stored password through three masked rows and an OK
 * handler that validates them before writing frmMain.Settings.Password. It also provides the
 * static layout helpers that PasswordForm uses: InitPasswordDialog sizes the form for a number of
 * rows and adds OK and Cancel, and AddPasswordRow adds one label and masked text box on a 30-pixel
 * grid. Localization runs last, after every control exists, so each control can be found by name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using LadyCalendar.LocalizationLogic;

namespace LadyCalendar
{
    /// <summary>
    /// Sets, changes or clears the password; the current one is asked only when one is set.
    /// </summary>
    public class SavePasswordForm : Form
    {
        private TextBox tbCurrent, tbNew, tbConfirm;

        public SavePasswordForm()
        {
            Name = "SavePasswordForm";
            InitPasswordDialog(this, 3);
            tbCurrent = AddPasswordRow(this, "lblCurrent", "Current password:", 0);
            // When no password is stored, the current-password box is disabled, and btnOk_Click
            // then skips that check.
            tbCurrent.Enabled = !string.IsNullOrEmpty(frmMain.Settings.Password);
            tbNew = AddPasswordRow(this, "lblNew", "New password:", 1);
            tbConfirm = AddPasswordRow(this, "lblConfirm", "Confirm password:", 2);
            ((Button)AcceptButton).Click += btnOk_Click;
            LocalizationStorage.LocalizeControlsCollection(frmMain.CurrentLocalization, Controls, Name);
        }

        /// <summary>
        /// A wrong current password or a confirmation that differs is refused; an empty new
        /// password clears it.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            string key = null;
            // A wrong current password is reported before a mismatch, and only one message is
            // shown.
            if (tbCurrent.Enabled && tbCurrent.Text != frmMain.Settings.Password)
            {
                key = "Password_Wrong";
            }
            else if (tbNew.Text != tbConfirm.Text)
            {
                key = "Password_Mismatch";
            }
            if (key != null)
            {
                new MessageBoxEx(DialogButtons.Ok, LocalizationStorage.GetSingleString(frmMain.CurrentLocalization, key)).ShowDialog(this);
                return;
            }
            // An empty new password is stored as empty, which CheckPassword's IsNullOrEmpty test
            // treats as no password.
            frmMain.Settings.Password = tbNew.Text;
            // Setting DialogResult closes the modal dialog.
            DialogResult = DialogResult.OK;
        }

        #region Dialog layout, shared with PasswordForm

        internal static void InitPasswordDialog(Form form, int rows)
        {
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MaximizeBox = form.MinimizeBox = form.ShowInTaskbar = false;
            form.StartPosition = FormStartPosition.CenterParent;
            form.BackColor = Color.FromArgb(196, 240, 240);
            // The height grows 30 pixels per row; for 3 rows it is 140, and the buttons sit at y =
            // 105.
            form.ClientSize = new Size(330, rows * 30 + 50);
            form.Text = frmMain.DEF_APPLICATION_NAME;
            Button btnOk = new Button();
            btnOk.Name = "btnOk";
            btnOk.Text = "OK";
            btnOk.SetBounds(150, rows * 30 + 15, 80, 25);
            Button btnCancel = new Button();
            btnCancel.Name = "btnCancel";
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(240, rows * 30 + 15, 80, 25);
            form.Controls.Add(btnOk);
            form.Controls.Add(btnCancel);
            // Enter triggers OK and Esc triggers Cancel.
            form.AcceptButton = btnOk;
            form.CancelButton = btnCancel;
        }

        internal static TextBox AddPasswordRow(Form form, string labelName, string text, int row)
        {
            Label label = new Label();
            label.Name = labelName;
            label.Text = text;
            label.ForeColor = Color.FromArgb(35, 86, 85);
            label.SetBounds(10, row * 30 + 13, 150, 20);
            TextBox textBox = new TextBox();
            // The first three characters of the label name are replaced with "tb", so "lblCurrent"
            // gives "tbCurrent". Label names shorter than three characters would make Substring
            // throw.
            textBox.Name = "tb" + labelName.Substring(3);
            textBox.PasswordChar = '*';
            textBox.SetBounds(160, row * 30 + 10, 160, 20);
            form.Controls.Add(label);
            form.Controls.Add(textBox);
            return textBox;
        }

        #endregion
    }
}
