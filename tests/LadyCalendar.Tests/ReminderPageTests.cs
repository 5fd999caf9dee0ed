/*
 * Uses the reminder page the way a user does: picking days on its navigation calendar, typing into
 * its boxes, and pressing its buttons. Every test starts the program and opens the page. The
 * helpers set the replies to the page's questions before the click that raises them. Messages
 * collects every box shown, in order, so each test ends by checking the exact sequence of
 * questions and notices. Saved reminders are keyed by day, marked red on the calendar, and kept
 * through a restart.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LadyCalendar.LocalizationLogic;
using Xunit;
using MonthCalendar = Pabo.Calendar.MonthCalendar;

namespace LadyCalendar.Tests
{
    /// <summary>
    /// The reminder page's jobs, run through its controls as a user does.
    /// </summary>
    public class ReminderPageTests : ProgramTest
    {
        private static readonly DateTime Today = DateTime.Now.Date;
        // Two days of today's month other than today, so picking them never changes the month.
        private static readonly DateTime A = Today.AddDays(Today.Day > 15 ? -5 : 5);
        private static readonly DateTime B = Today.AddDays(Today.Day > 15 ? -3 : 3);
        /// <summary>
        /// OK is the reply the page takes as agreement to its questions.
        /// </summary>
        private readonly DialogResult Yes = DialogResult.OK;
        private frmMain _main;
        private usReminder _page;

        /// <summary>
        /// Open is used again after a restart, to point the helpers at the new window's page.
        /// </summary>
        public ReminderPageTests()
        {
            Open(Start());
        }

        private void Open(frmMain main)
        {
            _main = main;
            Field<HotColdButton>(main, "hcbReminder").PerformClick();
            Application.DoEvents();
            _page = Field<usReminder>(main, "_reminder");
        }

        private T Get<T>(string name) { return Field<T>(_page, name); }
        private string Name { get { return Get<TextBox>("tbWhat").Text; } set { Get<TextBox>("tbWhat").Text = value; } }
        private string When { get { return Get<ComboBox>("cbWhen").Text; } set { Get<ComboBox>("cbWhen").Text = value; } }
        private string Descr { get { return Get<TextBox>("tbDescr").Text; } set { Get<TextBox>("tbDescr").Text = value; } }
        private bool IconLit { get { return Get<HotColdButton>("hcbRemIco").IsHot; } }
        /// <summary>
        /// The first selected date is the day the page is showing.
        /// </summary>
        private DateTime Selected { get { return Get<MonthCalendar>("mcNavig").SelectedDates[0]; } }

        private static string Text(string key)
        {
            return LocalizationStorage.GetSingleString(frmMain.CurrentLocalization, key);
        }

        private static string Time(int hour, int minute)
        {
            // Uses the culture's short time format, so comparisons with the combo box text hold in
            // any culture.
            return new DateTime(1, 1, 1, hour, minute, 0).ToShortTimeString();
        }

        private void Pick(DateTime day, params DialogResult[] replies)
        {
            // Replies go first because picking a day with unsaved changes asks during the click.
            foreach (DialogResult reply in replies) Reply(reply);
            ClickDay(Get<MonthCalendar>("mcNavig"), day);
        }

        /// <summary>Types a name as the TextBox raises its key events.</summary>
        private void Type(string name)
        {
            Name = name;
            // Setting Text raises no key events. Calling the handlers runs what typing runs, which
            // fills in noon and lights the icon when the time is empty.
            Invoke(_page, "tbWhat_KeyPress", Get<TextBox>("tbWhat"), new KeyPressEventArgs('a'));
            Invoke(_page, "tbWhat_KeyUp", Get<TextBox>("tbWhat"), new KeyEventArgs(Keys.A));
        }

        private void Click(string button, params DialogResult[] replies)
        {
            foreach (DialogResult reply in replies) Reply(reply);
            Get<HotColdButton>(button).PerformClick();
            Application.DoEvents();
        }

        private void Save(DateTime day, string name, string time, string descr)
        {
            Pick(day);
            Type(name);
            When = time;
            Descr = descr;
            // Every save here answers the saved notice with one Yes.
            Click("hcbSave", Yes);
        }

        private bool Marked(DateTime day)
        {
            // A day is marked when the navigation calendar holds a red date item for it.
            return Get<MonthCalendar>("mcNavig").Dates.Cast<Pabo.Calendar.DateItem>().Any(d => d.Date == day && d.DateColor == Color.Red);
        }

        [Fact]
        public void TypingFillsNoonAndLightsTheIconSaveMarksTheDayAndPickingShowsIt()
        {
            Save(A, "Pills", Time(12, 0), "");
            Pick(B);
            // B has no reminder yet, so picking it leaves the icon unlit until a name is typed.
            Assert.False(IconLit);
            Type("Doctor");
            Assert.Equal(Time(12, 0), When);
            Assert.True(IconLit);
            When = Time(15, 30);
            Descr = "Bring papers";
            Click("hcbSave", Yes);
            Assert.True(Marked(B));

            Pick(A);
            Assert.Equal(new[] { "Pills", Time(12, 0) }, new[] { Name, When });
            Pick(B);
            Assert.Equal(new[] { "Doctor", Time(15, 30), "Bring papers" }, new[] { Name, When, Descr });
            Assert.True(IconLit);
            Assert.Equal(new[] { Text("Reminder_Saved"), Text("Reminder_Saved") }, Messages);
        }

        [Fact]
        public void SaveRefusesAnEmptyNameOrTimeThenTakesTheTimeFilledInOnLeaving()
        {
            // The first save has a time but no name; the second has a name but an empty time. Both
            // are refused with Reminder_Cannot_Save.
            Pick(A);
            When = Time(9, 0);
            Click("hcbSave", Yes);
            When = "";
            Type("Doctor");
            When = "";
            Click("hcbSave", Yes);
            Assert.False(_main.ReminderCollection.IsExists(A));

            // Leaving the empty time box fills it in, so the third save goes through and marks A.
            Invoke(_page, "cbWhen_Leave", Get<ComboBox>("cbWhen"));
            Click("hcbSave", Yes);
            Assert.Equal(new[] { Text("Reminder_Cannot_Save"), Text("Reminder_Cannot_Save"), Text("Reminder_Saved") }, Messages);
            Assert.True(Marked(A));
        }

        [Fact]
        public void AChangedReminderAsksCancelStaysNoDropsYesSavesAndGoesToToday()
        {
            Save(A, "Doctor", Time(15, 30), "Bring papers");
            Descr = "Bring the card";
            // Cancel on the changed-reminder question keeps A selected along with the edit. No
            // moves to B and drops it, so A shows the saved text again.
            Pick(B, DialogResult.Cancel);
            Assert.Equal(A, Selected);
            Assert.Equal("Bring the card", Descr);

            Pick(B, DialogResult.No);
            Assert.Equal(B, Selected);
            Pick(A);
            Assert.Equal("Bring papers", Descr);

            Descr = "Bring the card";
            // The first Yes agrees to save on the way to today and the second answers the saved
            // notice. The expected sequence is saved, modified for Cancel, No and Yes, then saved.
            Reply(Yes);
            Reply(Yes);
            Invoke(_page, "lblToday_Click");
            Assert.Equal(Today, Selected);
            Assert.Equal("Bring the card", _main.ReminderCollection[A].Message);
            string modified = Text("Reminder_Modified"), saved = Text("Reminder_Saved");
            Assert.Equal(new[] { saved, modified, modified, modified, saved }, Messages);
        }

        [Fact]
        public void ClearAsksFirstThenRemovesTheReminderAndItsMark()
        {
            Save(A, "Doctor", Time(15, 30), "Bring papers");
            // No keeps the reminder. Yes removes it, clears its red mark and empties all three
            // boxes, and each click asks Reminder_Clear.
            Click("hcbClear", DialogResult.No);
            Assert.True(_main.ReminderCollection.IsExists(A));

            Click("hcbClear", Yes);
            Assert.False(_main.ReminderCollection.IsExists(A));
            Assert.False(Marked(A));
            Assert.Equal(new[] { "", "", "" }, new[] { Name, When, Descr });
            Assert.Equal(new[] { Text("Reminder_Saved"), Text("Reminder_Clear"), Text("Reminder_Clear") }, Messages);
        }

        [Fact]
        public void PreviewShowsNameAndDescriptionOrSaysItIsEmpty()
        {
            // With empty fields the preview only shows Reminder_Empty. The handler set next
            // records the labels of the ReminderForm the second preview opens and closes it with
            // OK.
            Click("hcbPreview", Yes);
            string shown = null;
            Answer<ReminderForm>(form =>
            {
                shown = Field<Label>(form, "_lblName").Text + "|" + Field<Label>(form, "_lblMessage").Text;
                form.DialogResult = DialogResult.OK;
            });
            Type("Doctor");
            Descr = "Bring papers";
            Click("hcbPreview");
            Assert.Equal("Doctor|Bring papers", shown);
            Assert.Equal(new[] { Text("Reminder_Empty") }, Messages);
        }

        [Fact]
        public void MonthArrowsCrossTheYearBothWaysAndTodayComesBack()
        {
            Action<int, string> step = (count, arrow) => { for (int i = 0; i < count; ++i) Click(arrow); };
            // Twelve right arrows land on the first of this month next year. Then 24 presses of
            // hotColdButton1 land on the first of this month a year back.
            step(12, "hcbRightArrow");
            Assert.Equal(new DateTime(Today.Year + 1, Today.Month, 1), Selected);
            Assert.Equal(frmMain.CurrentLocalization.GetMonthString(Today.Year + 1, Today.Month), Get<Label>("lblYear").Text);
            step(24, "hotColdButton1");
            Assert.Equal(new DateTime(Today.Year - 1, Today.Month, 1), Selected);
            Invoke(_page, "lblToday_Click");
            Assert.Equal(Today, Selected);
            Assert.Equal(frmMain.CurrentLocalization.GetMonthString(Today.Year, Today.Month), Get<Label>("lblYear").Text);
        }

        [Fact]
        public void TodaysReminderPopsUpOnceWhenItsTimePasses()
        {
            Save(Today, "Pills", Time(12, 0), "Take one");
            // ShowTime is set after a short sleep so it has passed by the first tick. The second
            // tick must not open a second form.
            Thread.Sleep(10);
            _main.ReminderCollection[Today].ShowTime = DateTime.Now;
            Invoke(_main, "tmReminder_Tick");
            Invoke(_main, "tmReminder_Tick");
            ReminderForm form = OpenForms().OfType<ReminderForm>().Single();
            Assert.Equal("Pills|Take one", Field<Label>(form, "_lblName").Text + "|" + Field<Label>(form, "_lblMessage").Text);
        }

        [Fact]
        public void RemindersAreThereAfterARestart()
        {
            Save(A, "Doctor", Time(15, 30), "Bring papers");
            Assert.True(Close(_main));
            Open(Start());
            Pick(A);
            Assert.Equal(new[] { "Doctor", Time(15, 30), "Bring papers" }, new[] { Name, When, Descr });
            Assert.True(Marked(A));
        }

        [Fact]
        public void SavingADayAgainReplacesItsOneReminderKeyedByTheDay()
        {
            Save(A, "Doctor", Time(15, 30), "");
            When = Time(16, 0);
            Click("hcbSave", Yes);
            // Looking the reminder up at 23:00 on A finds it, so it is keyed by the day. Its time
            // is the one from the second save.
            Assert.Equal(A.AddHours(16), _main.ReminderCollection[A.AddHours(23)].ShowTime);
            Assert.Equal(new[] { Text("Reminder_Saved"), Text("Reminder_Saved") }, Messages);
        }

        [Fact]
        public void ATimeThatDoesNotParseOrNoNameSavesNothingAndYesStaysOnTheDay()
        {
            // An unparsable time is refused with Reminder_Time_Unvalid. Going to today asks
            // Reminder_Modified, and its Yes retries the save, which fails again, so the page
            // stays on A.
            Pick(A);
            Type("Doctor");
            When = "half past";
            Click("hcbSave", Yes);
            Reply(Yes);
            Reply(Yes);
            Invoke(_page, "lblToday_Click");
            Assert.Equal(A, Selected);
            Assert.False(_main.ReminderCollection.IsExists(A));
            Assert.False(Marked(A));
            string unvalid = Text("Reminder_Time_Unvalid");
            Assert.Equal(new[] { unvalid, Text("Reminder_Modified"), unvalid }, Messages);

            // Without a name, the Yes replies on picking B lead to a refused save, so the page
            // stays on A and keeps the typed description.
            Name = "";
            When = Time(15, 30);
            Descr = "Bring papers";
            Pick(B, Yes, Yes);
            Assert.Equal(A, Selected);
            Assert.Equal("Bring papers", Descr);
            Assert.Equal(Text("Reminder_Cannot_Save"), Messages.Last());
        }
    }
}
