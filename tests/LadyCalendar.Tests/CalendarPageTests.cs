using System;
using System.Drawing;
using System.Windows.Forms;
using LadyCalendar.LocalizationLogic;
using Xunit;
using MonthCalendar = Pabo.Calendar.MonthCalendar;

namespace LadyCalendar.Tests
{
    /// <summary>
    /// The calendar page's jobs, run through its controls as a user does.
    /// </summary>
    public class CalendarPageTests : ProgramTest
    {
        private readonly frmMain _main;
        private readonly usCalendar _page;
        private readonly MonthCalendar _calendar;
        // Three days before today, so today is day 4 of the cycle the first mark opens.
        private readonly DateTime _day = DateTime.Now.Date.AddDays(-3);

        public CalendarPageTests()
        {
            _main = Start();
            _page = Field<usCalendar>(_main, "_calendar");
            _calendar = Field<MonthCalendar>(_page, "mcMenstrual");
        }

        private void Select(DateTime date)
        {
            ClickDay(_calendar, date);
        }

        private void Click(string control)
        {
            Field<Button>(_page, control).PerformClick();
            Application.DoEvents();
        }

        private void ClickPanel(string panel, string handler)
        {
            Invoke(_page, handler, Field<Control>(_page, panel));
        }

        private DaySpecificationInfo Day(DateTime date)
        {
            return _main.MenstrualCollection[date].DaysSpecification[date];
        }

        private Pabo.Calendar.DateItem Drawn(DateTime date)
        {
            foreach (Pabo.Calendar.DateItem item in _calendar.Dates)
            {
                if (item.Date == date)
                {
                    return item;
                }
            }
            return null;
        }

        private static string Text(string key, params object[] args)
        {
            return string.Format(LocalizationStorage.GetSingleString(frmMain.CurrentLocalization, key), args);
        }

        [Fact]
        public void MarkingMenstruationSplitsClosesAndAsksNearAMenstruation()
        {
            Select(_day);
            ClickPanel("pnlMenstr", "pnlMenstr_Click");

            Assert.Equal(3, _main.MenstrualCollection.Count);
            Assert.Equal(DayEnumFlags.NormalMenstrual, Day(_day.AddDays(4)).DayFlags & DayEnumFlags.MenstrualFlag);
            Assert.Equal(frmMain.Settings.MenstrualColor, Drawn(_day).ForeColor);
            MenstrualCycleInfo next = _main.MenstrualCollection[_day.AddDays(28)];
            Assert.Equal(DayEnumFlags.PlanedMenstrual, usCalendar.UpdateNotEndedDayItem(null, _day.AddDays(28), next).DayFlags);
            Label cycleDay = Field<Label>(_page, "lblCycleDay");
            Assert.True(cycleDay.Visible);
            Assert.Equal(Text("MainForm_CycleDay", 4), cycleDay.Text);

            Reply(DialogResult.No);
            Select(_day.AddDays(7));
            ClickPanel("pnlMenstr", "pnlMenstr_Click");
            Assert.Equal(new[] { Text("Calendar_AddMenses") }, Messages);
            Assert.Equal((DayEnumFlags)0, Day(_day.AddDays(7)).DayFlags & DayEnumFlags.MenstrualFlag);

            Select(_day.AddDays(28));
            ClickPanel("pnlMenstr", "pnlMenstr_Click");
            Assert.Equal(4, _main.MenstrualCollection.Count);
            Assert.Equal(_day.AddDays(27), _main.MenstrualCollection[_day].EndCycle);
            Assert.Equal(DayEnumFlags.IsOvulation | DayEnumFlags.Boy, Day(_day.AddDays(14)).DayFlags);
        }
        [Fact]
        public void TheCycleDayGoesOnFromTheLastRecordedStartPastThePlannedMenstruation()
        {
            Select(DateTime.Now.Date.AddDays(-37));
            ClickPanel("pnlMenstr", "pnlMenstr_Click");

            Assert.Equal(DateTime.MaxValue.Date, _main.MenstrualCollection[DateTime.Now.Date].EndCycle);
            Assert.Equal(Text("MainForm_CycleDay", 38), Field<Label>(_page, "lblCycleDay").Text);
        }

        [Fact]
        public void StrengthButtonChangesOnlyThatFlag()
        {
            ClickDay(_calendar, _day);
            ClickPanel("pnlMenstr", "pnlMenstr_Click");
            ClickDay(_calendar, _day.AddDays(1));

            Click("hcbMstrHigh");

            Assert.Equal(DayEnumFlags.HighMenstrual, Day(_day.AddDays(1)).DayFlags);
            Assert.Equal(DayEnumFlags.NormalMenstrual, Day(_day.AddDays(2)).DayFlags);
            Assert.False(Field<HotColdButton>(_page, "hcbMstrNormal").IsHot);
            Assert.Equal(3, _main.MenstrualCollection.Count);
        }

        [Fact]
        public void RemovingMenstruationNamesTheRangeAndNoKeepsIt()
        {
            ClickDay(_calendar, _day);
            ClickPanel("pnlMenstr", "pnlMenstr_Click");
            ClickDay(_calendar, _day.AddDays(3));
            string question = Text("Calendar_RemoveMenses", _day.AddDays(3).ToShortDateString(), _day.AddDays(4).ToShortDateString());

            Reply(DialogResult.No);
            ClickPanel("pnlMenstr", "pnlMenstr_Click");
            Assert.Equal(DayEnumFlags.NormalMenstrual, Day(_day.AddDays(4)).DayFlags & DayEnumFlags.MenstrualFlag);
            Reply(DialogResult.OK);
            ClickPanel("pnlMenstr", "pnlMenstr_Click");

            Assert.Equal(new[] { question, question }, Messages);
            Assert.Equal((DayEnumFlags)0, Day(_day.AddDays(3)).DayFlags & DayEnumFlags.MenstrualFlag);
            Assert.Equal((DayEnumFlags)0, Day(_day.AddDays(4)).DayFlags & DayEnumFlags.MenstrualFlag);
            Assert.Equal(DayEnumFlags.NormalMenstrual, Day(_day.AddDays(2)).DayFlags & DayEnumFlags.MenstrualFlag);
            Assert.Null(Drawn(_day.AddDays(3)));
        }

        [Fact]
        public void DayMarksToggleWithTheirIcon()
        {
            ClickDay(_calendar, _day);
            foreach (string button in new[] { "hcbSex", "hcbPMS", "hcbDrsApt", "hcbPills" })
            {
                Click(button);
            }
            Assert.Equal(DayEnumFlags.HasSex | DayEnumFlags.PMS | DayEnumFlags.DrsAPR | DayEnumFlags.Pils, Day(_day).DayFlags);
            Assert.NotNull(Drawn(_day).Image);

            foreach (string button in new[] { "hcbSex", "hcbPMS", "hcbDrsApt", "hcbPills" })
            {
                Click(button);
            }
            Assert.Equal((DayEnumFlags)0, Day(_day).DayFlags);
            Assert.Null(Drawn(_day));
        }

        [Fact]
        public void IntermenstrualBleedingTogglesAndIsRefusedOnABleedingDay()
        {
            ClickDay(_calendar, _day.AddDays(10));
            Click("hcbInterMenses");
            Assert.Equal(DayEnumFlags.InterMenstrual, Day(_day.AddDays(10)).DayFlags);
            Click("hcbInterMenses");
            Assert.Equal((DayEnumFlags)0, Day(_day.AddDays(10)).DayFlags);

            ClickDay(_calendar, _day);
            ClickPanel("pnlMenstr", "pnlMenstr_Click");
            Reply(DialogResult.OK);
            Click("hcbInterMenses");

            Assert.Equal(new[] { Text("Calendar_Intermenses") }, Messages);
            Assert.Equal(DayEnumFlags.NormalMenstrual, Day(_day).DayFlags);
            Assert.False(Field<HotColdButton>(_page, "hcbInterMenses").IsHot);
        }

        [Fact]
        public void TemperatureIsStoredShownRefusedAndCleared()
        {
            TextBox box = Field<TextBox>(_page, "tbTemperature");
            ClickDay(_calendar, _day);
            ClickPanel("pnTemperature", "pnTemperature_Click");
            KeyPressEventArgs letter = new KeyPressEventArgs('a');
            Invoke(_page, "tbTemperature_KeyPress", box, letter);
            Assert.True(letter.Handled);

            box.Text = "36.6";
            Invoke(_page, "tbTemperature_KeyDown", box, new KeyEventArgs(Keys.Enter));
            Assert.Equal(36.6, Day(_day).Temperature);
            Assert.NotNull(Drawn(_day).Image);
            ClickDay(_calendar, _day.AddDays(1));
            Assert.Equal(string.Empty, box.Text);
            ClickDay(_calendar, _day);
            Assert.Equal(36.6.ToString("00.0"), box.Text);

            foreach (string wrong in new[] { "151", "3..6" })
            {
                Reply(DialogResult.OK);
                box.Text = wrong;
                Click("hcbInsertTemp");
            }
            Assert.Equal(new[] { Text("Calendar_InvalidTemperature"), Text("Calendar_InvalidTemperature") }, Messages);
            Assert.Equal(36.6, Day(_day).Temperature);

            ClickPanel("pnTemperature", "pnTemperature_Click");
            Assert.False(Day(_day).IsTemperatureExists);
            Assert.Null(Drawn(_day));
        }

        [Fact]
        public void ArrowsCrossTheYearAndTodayComesBack()
        {
            Label title = Field<Label>(_page, "lblYear");
            _calendar.ActiveMonth.Year = 2031;
            _calendar.ActiveMonth.Month = 1;

            Click("hotColdButton1");
            Assert.Equal(12, _calendar.ActiveMonth.Month);
            Assert.Equal(2030, _calendar.ActiveMonth.Year);
            Assert.Equal("December 2030", title.Text);
            Click("hcbRightArrow");
            Assert.Equal(1, _calendar.ActiveMonth.Month);
            Assert.Equal(2031, _calendar.ActiveMonth.Year);

            Invoke(_page, "lblToday_Click", Field<Label>(_page, "lblToday"));
            Assert.Equal(DateTime.Now.Month, _calendar.ActiveMonth.Month);
            Assert.Equal(DateTime.Now.Date, _calendar.SelectedDates[0]);
            Assert.Equal(frmMain.CurrentLocalization.GetMonthString(DateTime.Now.Year, DateTime.Now.Month), title.Text);
        }

        [Fact]
        public void LegendColourGoesIntoTheSettingsAndTheMonth()
        {
            ColorDialog dialog = Field<ColorDialog>(_page, "cdColorChooseDialog");
            ClickDay(_calendar, _day);
            ClickPanel("pnlMenstr", "pnlMenstr_Click");
            Answer<Form>(form =>
            {
                dialog.Color = Color.Red;
                form.DialogResult = DialogResult.OK;
            });

            Invoke(_page, "blLegend_Click", Field<BorderedLabel>(_page, "blMens"));

            Assert.Equal(Color.Red.ToArgb(), frmMain.Settings.MenstrualColor.ToArgb());
            Assert.Equal(Color.Red.ToArgb(), Drawn(_day).ForeColor.ToArgb());
        }
    }
}
