/*
 * A one-row password prompt built with SavePasswordForm's layout helpers; OK closes it with
 * DialogResult.OK, and the caller compares Password with the stored password itself, as
 * frmMain.CheckPassword does.
 */
using System;
using System.Windows.Forms;

using LadyCalendar.LocalizationLogic;

namespace LadyCalendar
{
    /// <summary>
    /// Asks for the password at start.
    /// </summary>
    public class PasswordForm : Form
    {
        private TextBox tbPassword;

        public PasswordForm()
        {
            Name = "PasswordForm";
            SavePasswordForm.InitPasswordDialog(this, 1);
            // AddPasswordRow names the text box from the label name, so this box is named
            // tbPassword.
            tbPassword = SavePasswordForm.AddPasswordRow(this, "lblPassword", "Enter your password:", 0);
            ((Button)AcceptButton).DialogResult = DialogResult.OK;
            LocalizationStorage.LocalizeControlsCollection(frmMain.CurrentLocalization, Controls, Name);
        }

        public string Password
        {
            get { return tbPassword.Text; }
        }
    }
}
