/*
 * Runs the Options page through its boxes and buttons. Saving moves the calendar's predictions and
 * changes the language on every page. Range checks, the leave-with-changes question, reset,
 * clearing all data, export and import are covered too. EnterData puts a cycle, a flagged day with
 * a temperature, and a reminder into the running program. AssertData checks that all of them, and
 * the cycle length, survived clearing, importing or restarting. Answers to the page's questions
 * and to the file dialogs are set before the button that raises them, since they open during the
 * click.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LadyCalendar.LocalizationLogic;
using Xunit;
using DateItem = Pabo.Calendar.DateItem;
using MonthCalendar = Pabo.Calendar.MonthCalendar;

namespace LadyCalendar.Tests
{
    // The Options page's jobs, run through its controls as a user does.
    public class SettingsPageTests : ProgramTest
    {
        /// <summary>
        /// Not readonly because the restart test replaces the window.
        /// </summary>
        private frmMain _main;
        private readonly ucSettings _page;
        private readonly usCalendar _cal;
        // The reminder is on another day of this month.
        private readonly DateTime _day = DateTime.Now.Date.AddDays(-3);
        /// <summary>
        /// Yesterday, or tomorrow when today is the first, so the reminder never falls on today.
        /// </summary>
        private readonly DateTime _remDay = DateTime.Now.Date.AddDays(DateTime.Now.Day > 1 ? -1 : 1);

        public SettingsPageTests()
        {
            _main = Start();
            _page = Field<ucSettings>(_main, "_settings");
            _cal = Field<usCalendar>(_main, "_calendar");
        }

        private static string Text(string key) => LocalizationStorage.GetSingleString(frmMain.CurrentLocalization, key);
        private TextBox Box(string name) => Field<TextBox>(_page, name);
        /// <summary>
        /// The navigation button's text shows which language the window is in.
        /// </summary>
        private string NavText() => Field<HotColdButton>(_main, "hcbCalendar").Text;

        private void Go(string page)
        {
            Field<HotColdButton>(_main, page).PerformClick();
            Application.DoEvents();
        }

        private void Click(string button, params DialogResult[] replies)
        {
            Array.ForEach(replies, Reply);
            Field<HotColdButton>(_page, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Every save also sets the language, English unless given, so a later plain save switches
        /// back from Russian.
        /// </summary>
        private void Save(string cycle, string language = "English")
        {
            Box("tbCycleLength").Text = cycle;
            Field<ComboBox>(_page, "cbLocalization").SelectedItem = language;
            Click("hcbSaveOptions", DialogResult.OK);
        }

        // Menses from _day, a PMS day with a temperature, a reminder.
        private void EnterData()
        {
            // The flagged day is the cycle's seventh day, _day + 6.
            _main.MenstrualCollection.TryAddSingleCycle(_day, DayEnumFlags.NormalMenstrual);
            DaySpecificationInfo day = _main.MenstrualCollection[_day].DaysSpecification[_day.AddDays(6)];
            day.DayFlags = DayEnumFlags.PMS;
            day.Temperature = 36.6;
            _main.ReminderCollection.Add(_remDay, new ReminderNodeInfo { Name = "Doctor", Message = "Visit", ShowTime = _remDay.AddHours(9) });
        }

        private void AssertData(int cycleDuration)
        {
            Assert.Equal(3, _main.MenstrualCollection.Count);
            DaySpecificationInfo day = _main.MenstrualCollection[_day].DaysSpecification[_day.AddDays(6)];
            // Only the user-set part of the day's flags is compared, so flags of other kinds do
            // not count.
            Assert.Equal(DayEnumFlags.PMS, day.DayFlags & DayEnumFlags.UserSettedFlags);
            Assert.Equal(36.6, day.Temperature);
            Assert.Equal("Visit", _main.ReminderCollection[_remDay].Message);
            Assert.Equal(cycleDuration, frmMain.Settings.CycleDuration);
        }

        private DateItem Drawn(DateTime date)
        {
            // Clicks the day first, then returns its drawn item, or null when the calendar has no
            // item for that date.
            MonthCalendar calendar = Field<MonthCalendar>(Field<usCalendar>(_main, "_calendar"), "mcMenstrual");
            ClickDay(calendar, date);
            return calendar.Dates.Cast<DateItem>().FirstOrDefault(item => item.Date == date);
        }

        private bool ReminderPageStars(DateTime date)
        {
            // This leaves the reminder page shown, so callers go back to another page afterwards.
            Go("hcbReminder");
            return Find<MonthCalendar>(Field<usReminder>(_main, "_reminder")).Dates.Cast<DateItem>()
                .Any(item => item.Date == date && item.DateColor == System.Drawing.Color.Red);
        }

        // The path typed into the next file dialog and taken with its button (Mono's cancels otherwise).
        private void ChooseFile(string dialog, string path)
        {
            // The dialog's name box and open/save button are private to FileDialog, so they are
            // reached by reflection inside the handler Answer runs for the next form.
            FileDialog fileDialog = Field<FileDialog>(_page, dialog);
            // Mono's dialog refuses to open in a Desktop folder that the machine lacks.
            fileDialog.InitialDirectory = Path.GetDirectoryName(path);
            Func<string, object> part = name => typeof(FileDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fileDialog);
            Answer<Form>(f =>
            {
                ((ComboBox)part("fileNameComboBox")).Text = path;
                ((Button)part("openSaveButton")).PerformClick();
            });
        }

        [Fact]
        public void SavingValidValuesMovesThePredictionsAndHidesGenderIcons()
        {
            EnterData();
            Go("hcbOptions");
            // Cycle 30, menses 4 and luteal 12 with the gender icons off. The next cycle then
            // starts at _day + 30, its planned menses cover + 30 to + 33, and + 34 has no item.
            // Day + 18 (30 - 12) shows no image.
            Box("tbMenstrLen").Text = "4";
            Box("tbLuteal").Text = "12";
            Field<CheckBox>(_page, "checkBox1").Checked = Field<CheckBox>(_page, "cbGender").Checked = false;
            Field<RadioButton>(_page, "rbAvoidPragnancy").Checked = true;
            Save("30");
            Go("hcbCalendar");

            Assert.Equal(new[] { Text("Settings_Saved_Succesfully") }, Messages);
            Assert.False(frmMain.Settings.ShowTips || frmMain.Settings.IsConsiveBaby);
            Assert.Null(Drawn(_day.AddDays(18)).Image);
            Assert.Equal(frmMain.Settings.PlanedMensesColor, Drawn(_day.AddDays(33)).ForeColor);
            Assert.Null(Drawn(_day.AddDays(34)));
        }

        /// <summary>
        /// 41 is past the range, 3x does not parse, 0 menses days and 9 luteal days are too short.
        /// MenstrualDuration staying 5 although 4 was typed shows nothing was saved.
        /// </summary>
        [Theory]
        [InlineData("tbCycleLength", "41", "Settings_Cycle_Length_Unvalid")]
        [InlineData("tbCycleLength", "3x", "Settings_Cycle_Length_Unvalid")]
        [InlineData("tbMenstrLen", "0", "Settings_Menses_Length_Unvalid")]
        [InlineData("tbLuteal", "9", "Settings_Luteal_Length_Unvalid")]
        public void EachRangeCheckShowsItsMessageFocusesItsBoxAndSavesNothing(string box, string value, string message)
        {
            Go("hcbOptions");
            Box("tbMenstrLen").Text = "4";
            Box(box).Text = value;
            Click("hcbSaveOptions", DialogResult.OK);

            Assert.Equal(new[] { Text(message) }, Messages);
            Assert.True(Box(box).Focused);
            Assert.Equal(5, frmMain.Settings.MenstrualDuration);
        }

        [Fact]
        public void LeavingWithChangesAsksCancelStaysNoDropsYesSaves()
        {
            Go("hcbOptions");
            Box("tbCycleLength").Text = "30";
            // Cancel keeps the Options page. No leaves and keeps 28. OK saves 30. Each of the
            // three leaves asks the same question.
            Reply(DialogResult.Cancel);
            Go("hcbCalendar");
            Assert.True(_page.Visible);
            Reply(DialogResult.No);
            Go("hcbCalendar");
            Assert.True(_cal.Visible);
            Assert.Equal(28, frmMain.Settings.CycleDuration);
            Go("hcbOptions");
            Box("tbCycleLength").Text = "30";
            Reply(DialogResult.OK);
            Go("hcbCalendar");

            Assert.True(_cal.Visible);
            Assert.Equal(30, frmMain.Settings.CycleDuration);
            Assert.Equal(Enumerable.Repeat(Text("Settings_Save_Modified_Options"), 3), Messages);
        }

        [Fact]
        public void RussianChangesEveryPageAndEnglishRestoresIt()
        {
            Label ovulation = Field<Label>(_cal, "lblOvulation"), month = Field<Label>(_cal, "lblYear");
            Go("hcbOptions");
            // After switching to Russian, the navigation, save button and ovulation label change,
            // the month name follows the new culture, and the reminder page shows the date as
            // dd.MM.yyyy.
            Save("28", "Russian");
            Assert.Equal("Настройки сохранены.", Messages[0]);
            Go("hcbCalendar");
            Assert.Equal("КалендарьСохранить- Овуляция", NavText() + Field<HotColdButton>(_page, "hcbSaveOptions").Text + ovulation.Text);
            Assert.StartsWith(DateTime.Now.ToString("MMMM", frmMain.CurrentLocalization.Culture), month.Text);
            Go("hcbReminder");
            Assert.Equal(DateTime.Now.ToString("dd.MM.yyyy"), Field<Label>(Field<usReminder>(_main, "_reminder"), "lblSelDate").Text);

            Go("hcbOptions");
            Save("28");
            Go("hcbCalendar");
            Assert.Equal("Calendar- Ovulation", NavText() + ovulation.Text);
            Assert.StartsWith(DateTime.Now.ToString("MMMM", frmMain.CurrentLocalization.Culture), month.Text);
        }

        [Fact]
        public void ResetBringsTheDefaultsBackAndKeepsLanguageInstallDateAndTrial()
        {
            // An install date five days back must still give 25 from IsTrialExpired after the
            // reset, so reset keeps it, along with Russian and the trial flag, while the cycle
            // length goes back to 28.
            frmMain.Settings.InstalDate = DateTime.Now.Date.AddDays(-5);
            Go("hcbOptions");
            Save("30", "Russian");
            Click("hcbResetSettings", DialogResult.OK);

            Assert.Equal("28", Box("tbCycleLength").Text);
            Assert.Equal("Russian", frmMain.Settings.Language);
            Assert.True(frmMain.Settings.IsTrial && _main.IsTrialExpired() == 25);
        }

        [Fact]
        public void ClearAllDataAsksThenLeavesOneOpenCycleAndNoReminders()
        {
            EnterData();
            Assert.True(ReminderPageStars(_remDay));
            Go("hcbOptions");
            // No keeps the three cycles. OK leaves one cycle, an empty calendar, a hidden
            // cycle-day label and no reminder marks.
            Click("hcbClearAllData", DialogResult.No);
            Assert.Equal(3, _main.MenstrualCollection.Count);
            Click("hcbClearAllData", DialogResult.OK);

            Assert.Equal(Enumerable.Repeat(Text("Settings_Clear_All_Data"), 2), Messages);
            Assert.Equal(1, _main.MenstrualCollection.Count);
            Go("hcbCalendar");
            Assert.Empty(Field<MonthCalendar>(_cal, "mcMenstrual").Dates);
            Assert.False(Field<Label>(_cal, "lblCycleDay").Visible);
            Assert.False(ReminderPageStars(_remDay));
        }

        [Fact]
        public void ExportClearImportBringsEverythingBack()
        {
            EnterData();
            Go("hcbOptions");
            Save("30", "Russian");
            // A fresh temporary name, so the export never overwrites an existing file.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".lcd");
            ChooseFile("sfdSaveData", file);
            Click("hcbExportData");
            Click("hcbClearAllData", DialogResult.OK);
            // Clearing and saving 28 in English before the import means the 30, Russian and the
            // data can only come back from the file.
            Save("28");
            ChooseFile("ofdLoadFile", file);
            Click("hcbImportData", DialogResult.OK);

            AssertData(30);
            Assert.Equal("Календарь30", NavText() + Box("tbCycleLength").Text);
            Go("hcbCalendar");
            Assert.Equal(frmMain.Settings.MenstrualColor, Drawn(_day).ForeColor);
            Assert.True(ReminderPageStars(_remDay));
        }

        [Fact]
        public void ImportingATextFileShowsTheErrorAndChangesNothing()
        {
            EnterData();
            Go("hcbOptions");
            string text = Path.GetTempFileName();
            File.WriteAllText(text, "not an export");
            ApplicationSettings settings = frmMain.Settings;
            ChooseFile("ofdLoadFile", text);
            // The first OK confirms the import question and the second closes the error. The same
            // settings object and the entered data with cycle length 28 show nothing was taken
            // from the text file.
            Click("hcbImportData", DialogResult.OK, DialogResult.OK);

            Assert.Equal(new[] { Text("Settings_Import_Data"), Text("Settings_Import_Error") }, Messages);
            Assert.Same(settings, frmMain.Settings);
            AssertData(28);
        }

        [Fact]
        public void EverythingEnteredIsThereAfterARestartAndThePredictionsFollowIt()
        {
            EnterData();
            Go("hcbOptions");
            Save("30", "Russian");
            Assert.True(Close(_main));

            _main = Start();
            AssertData(30);
            Assert.Equal("Календарь", NavText());
            // Cycle 30 with the default luteal length puts the ovulation colour on _day + 16 after
            // the restart.
            Assert.Equal(frmMain.Settings.OvulationColor, Drawn(_day.AddDays(16)).ForeColor);
        }
    }
}
