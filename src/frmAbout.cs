/*
 * Builds the About dialog in code. It shows the assembly name and version, optionally the trial
 * days left, and, while frmMain.Settings.IsTrial is set, a code box with a Register button.
 * Registering clears IsTrial in the shared settings; frmMain.CheckTrial reads that flag again
 * after the dialog closes to decide whether start-up goes on. Labels are stacked at fixed y
 * positions and the buttons share one row at y = 155.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using LadyCalendar.LocalizationLogic;

namespace LadyCalendar
{
    /// <summary>
    /// Name, version and trial days left; while in trial, a registration code can be entered.
    /// </summary>
    public class frmAbout : Form
    {
        private TextBox tbCode;

        /// <param name="trialDaysRemained">Trial days left; -1 shows none.</param>
        public frmAbout(int trialDaysRemained)
        {
            AssemblyName assemblyName = typeof(frmAbout).Assembly.GetName();
            Name = "frmAbout";
            Text = assemblyName.Name;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            BackColor = Color.FromArgb(196, 240, 240);
            ClientSize = new Size(320, 190);

            // The name label gets its own larger bold font; the other labels use the form's Font.
            AddLabel("lblName", assemblyName.Name, 15, new Font("Arial", 14F, FontStyle.Bold));
            string version = LocalizationStorage.GetSingleString(frmMain.CurrentLocalization, "About_Version");
            AddLabel("lblVersion", string.Format(version, assemblyName.Version), 50, Font);
            // Callers pass -1 to hide this line; CheckTrial passes 0, so an expired trial shows 0
            // days.
            if (trialDaysRemained >= 0)
            {
                string trial = LocalizationStorage.GetSingleString(frmMain.CurrentLocalization, "About_TrialDays");
                AddLabel("lblTrial", string.Format(trial, trialDaysRemained), 75, Font);
            }
            // The code box and Register button exist only in trial, so tbCode stays null
            // otherwise; btnRegister_Click can run only when they exist.
            if (frmMain.Settings.IsTrial)
            {
                AddLabel("lblCode", "Registration code:", 105, Font);
                tbCode = new TextBox();
                tbCode.Name = "tbCode";
                tbCode.SetBounds(15, 125, 290, 20);
                Controls.Add(tbCode);
                Button btnRegister = AddButton("btnRegister", "Register", 110);
                btnRegister.Click += btnRegister_Click;
                AcceptButton = btnRegister;
            }
            // The Close button is at x = 210 and Register is at x = 110, so both fit in the
            // 320-pixel width.
            CancelButton = AddButton("btnClose", "Close", 210);
            LocalizationStorage.LocalizeControlsCollection(frmMain.CurrentLocalization, Controls, Name);
        }

        private void AddLabel(string name, string text, int y, Font font)
        {
            Label label = new Label();
            label.Name = name;
            label.Text = text;
            label.Font = font;
            label.ForeColor = Color.FromArgb(35, 86, 85);
            // The label height follows its font, so the 14-point name label is taller than the
            // others.
            label.SetBounds(15, y, 290, font.Height + 4);
            Controls.Add(label);
        }

        private Button AddButton(string name, string text, int x)
        {
            Button button = new Button();
            button.Name = name;
            button.Text = text;
            button.SetBounds(x, 155, 95, 25);
            Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Only a code that parses as a Guid and that RegisterCodeHash accepts ends the trial.
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            Guid code;
            string key = "About_Invalid_Code";
            // Surrounding spaces are trimmed before parsing. A text that is not a Guid fails
            // before RegisterCodeHash is asked.
            if (Guid.TryParse(tbCode.Text.Trim(), out code) && RegisterCodeHash.IsValidGuid(code))
            {
                frmMain.Settings.IsTrial = false;
                key = "About_Registered";
            }
            new MessageBoxEx(DialogButtons.Ok, LocalizationStorage.GetSingleString(frmMain.CurrentLocalization, key)).ShowDialog(this);
            // The dialog stays open after a rejected code so another one can be entered.
            if (!frmMain.Settings.IsTrial)
            {
                Close();
            }
        }
    }
}
