/*
 * Drives the main window through its options panel and its start-up to check the trial days,
 * registration codes and the password as a user meets them. Each test starts the program, sets up
 * answers for the dialogs and message boxes it expects with the Answer helpers and Reply, and only
 * then clicks the button that opens them. Message texts are compared with localized strings built
 * by Text, in the order the tests find them in Messages.
 */
using System;
using System.IO;
using System.Windows.Forms;
using LadyCalendar.LocalizationLogic;
using Xunit;

namespace LadyCalendar.Tests
{
    /// <summary>
    /// About with the trial days, registration, the trial's end and the password, as a user
    /// meets them; every run begins inside the trial.
    /// </summary>
    public class TrialPasswordTests : ProgramTest
    {
        // A well-formed Guid that no one issued; the test asserts that it is refused.
        private static readonly Guid UnknownCode = new Guid("12345678-1234-1234-1234-123456789abc");

        private static string Text(string key, params object[] args)
        {
            // The format for the key in the current language is filled with args, so the expected
            // texts follow whichever language is active.
            return string.Format(LocalizationStorage.GetSingleString(frmMain.CurrentLocalization, key), args);
        }

        private static void Click(Form form, string button)
        {
            ((Button)form.Controls[button]).PerformClick();
        }

        private static void Type(Form form, string box, string text)
        {
            form.Controls[box].Text = text;
        }

        private static void ClickOptions(frmMain main, string button)
        {
            // Options must be opened first because the buttons clicked next are found in the
            // _settings panel; DoEvents after each click lets pending window messages run before
            // the next step.
            Field<HotColdButton>(main, "hcbOptions").PerformClick();
            Application.DoEvents();
            Field<HotColdButton>(Field<ucSettings>(main, "_settings"), button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Enters codes in About one after the other, then closes it.</summary>
        private void AnswerAbout(Action<frmAbout> check, params string[] codes)
        {
            Answer<frmAbout>(about =>
            {
                check(about);
                foreach (string code in codes)
                {
                    // An OK is queued before every Register click to answer the message box that
                    // the attempt can raise.
                    Reply(DialogResult.OK);
                    Type(about, "tbCode", code);
                    Click(about, "btnRegister");
                }
                Click(about, "btnClose");
            });
        }

        /// <summary>Fills the password dialog as given and presses OK; a refusal is answered.</summary>
        private void AnswerSavePassword(string current, string newPassword, string confirm, bool refused = false)
        {
            Answer<SavePasswordForm>(form =>
            {
                Type(form, "tbCurrent", current);
                Type(form, "tbNew", newPassword);
                Type(form, "tbConfirm", confirm);
                if (refused)
                {
                    // A refused OK is expected to show a message box, so its reply is queued
                    // before the click.
                    Reply(DialogResult.OK);
                }
                Click(form, "btnOk");
                if (refused)
                {
                    // Setting DialogResult closes the modal dialog, so after the refusal it ends
                    // as cancelled.
                    form.DialogResult = DialogResult.Cancel;
                }
            });
        }

        private void AnswerPassword(string password, DialogResult result = DialogResult.OK)
        {
            Answer<PasswordForm>(form =>
            {
                Type(form, "tbPassword", password);
                // The result picks which button is pressed, so Cancel ends the prompt without
                // using the typed password.
                Click(form, result == DialogResult.OK ? "btnOk" : "btnCancel");
            });
        }

        private static bool IsOpen(frmMain main)
        {
            // A main window counts as closed whether it was disposed or only hidden.
            return !main.IsDisposed && main.Visible;
        }

        [Fact]
        public void AboutShowsTheVersionAndThirtyTrialDays()
        {
            frmMain main = Start();
            string version = null, trial = null;
            AnswerAbout(about =>
            {
                version = about.Controls["lblVersion"].Text;
                trial = about.Controls["lblTrial"].Text;
            });
            ClickOptions(main, "hcbAbout");

            // A fresh start shows the assembly's version and all 30 trial days, with no message
            // box.
            Assert.Equal(Text("About_Version", typeof(frmMain).Assembly.GetName().Version), version);
            Assert.Equal(Text("About_TrialDays", 30), trial);
            Assert.Empty(Messages);
        }

        [Fact]
        public void RegistrationRefusesTextAndAnUnknownGuidAndStaysInTrial()
        {
            frmMain main = Start();
            // This guards the test: if the code were valid it would register instead of being
            // refused.
            Assert.False(RegisterCodeHash.IsValidGuid(UnknownCode));
            AnswerAbout(about => { }, "my code", UnknownCode.ToString());
            ClickOptions(main, "hcbAbout");

            // Free text and the unknown Guid are each refused with one message, and the program
            // stays in trial and open.
            Assert.Equal(new[] { Text("About_Invalid_Code"), Text("About_Invalid_Code") }, Messages);
            Assert.True(frmMain.Settings.IsTrial);
            Assert.True(IsOpen(main));
        }

        [Fact]
        public void TrialOverShowsAboutWithNoDaysLeftAndEndsWhenClosedUnregistered()
        {
            frmMain main = Start();
            // An install date 31 days back is past the 30-day trial; closing saves it, and the
            // file's write time is kept to show that the next start writes nothing.
            frmMain.Settings.InstalDate = DateTime.Now.Date.AddDays(-31);
            Assert.True(Close(main));
            DateTime saved = File.GetLastWriteTimeUtc(frmMain.DataFilePath);

            string trial = null;
            // The About window shown at start reports 0 days and refuses the code; closing it
            // unregistered leaves the program closed and unstarted.
            AnswerAbout(about => trial = about.Controls["lblTrial"].Text, UnknownCode.ToString());
            main = Start();

            Assert.Equal(Text("About_TrialDays", 0), trial);
            Assert.Equal(new[] { Text("About_Invalid_Code") }, Messages);
            Assert.False(IsOpen(main));
            Assert.False(Field<bool>(main, "_bStarted"));
            Assert.Equal(saved, File.GetLastWriteTimeUtc(frmMain.DataFilePath));
        }

        [Fact]
        public void PasswordIsSetChangedAndRemovedInOptions()
        {
            frmMain main = Start();
            // A confirmation that differs from the new password is refused with Password_Mismatch
            // and the password stays empty.
            AnswerSavePassword("", "abc", "abd", true);
            ClickOptions(main, "hcbChangePass");
            Assert.Equal(new[] { Text("Password_Mismatch") }, Messages);
            Assert.Equal("", frmMain.Settings.Password);

            AnswerSavePassword("", "abc", "abc");
            ClickOptions(main, "hcbChangePass");
            Assert.Equal("abc", frmMain.Settings.Password);
            // Once a password is set, the options button reads ChangePassword.
            Assert.Equal(Text("ChangePassword"), Field<HotColdButton>(Field<ucSettings>(main, "_settings"), "hcbChangePass").Text);

            AnswerSavePassword("xyz", "", "", true);
            ClickOptions(main, "hcbChangePass");
            // A wrong current password gives the second message, and the stored password is kept.
            Assert.Equal(Text("Password_Wrong"), Messages[1]);
            Assert.Equal("abc", frmMain.Settings.Password);

            AnswerSavePassword("abc", "", "");
            ClickOptions(main, "hcbChangePass");
            Assert.Equal("", frmMain.Settings.Password);
            // Removing with the right current password adds no message, so only the two refusals
            // were shown.
            Assert.Equal(2, Messages.Count);
        }

        [Fact]
        public void StartAsksForThePasswordAgainWhenWrongEndsOnCancelAndOpensOnTheRightOne()
        {
            frmMain main = Start();
            AnswerSavePassword("", "abc", "abc");
            ClickOptions(main, "hcbChangePass");
            Assert.True(Close(main));

            // The wrong password is answered with a message, the prompt comes again, and Cancel
            // ends the start unstarted.
            AnswerPassword("zzz");
            Reply(DialogResult.OK);
            AnswerPassword("", DialogResult.Cancel);
            main = Start();
            Assert.Equal(new[] { Text("Password_Wrong") }, Messages);
            Assert.False(IsOpen(main));
            Assert.False(Field<bool>(main, "_bStarted"));

            AnswerPassword("abc");
            main = Start();
            Assert.True(IsOpen(main));
            // Messages still holds only the earlier refusal, so the right password opens the
            // window without a message.
            Assert.Single(Messages);
            Assert.True(Close(main));
        }

        [Fact]
        public void DaysLeftNeverGoBelowZeroAndMalformedCodesAreRefused()
        {
            frmMain main = Start();
            frmMain.Settings.InstalDate = DateTime.Now.Date.AddDays(-29);
            // Installed 29 days ago gives 30 - 29 = 1 day left; two years back gives 0, not a
            // negative count.
            Assert.Equal(1, main.IsTrialExpired());
            frmMain.Settings.InstalDate = DateTime.Now.Date.AddYears(-2);
            Assert.Equal(0, main.IsTrialExpired());

            // An empty code, a Guid with a non-hex last character and a short braced form are all
            // refused, one message each.
            AnswerAbout(about => { }, "", "12345678-1234-1234-1234-123456789abz", "{12345678-1234-1234-1234}");
            ClickOptions(main, "hcbAbout");
            Assert.Equal(3, Messages.FindAll(m => m == Text("About_Invalid_Code")).Count);
            Assert.True(frmMain.Settings.IsTrial);
        }
    }
}
