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
            ClickPanel("pnlMenstr", "panel1_Click");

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
            ClickPanel("pnlMenstr", "panel1_Click");
            Assert.Equal(new[] { Text("Calendar_AddMenses") }, Messages);
            Assert.Equal((DayEnumFlags)0, Day(_day.AddDays(7)).DayFlags & DayEnumFlags.MenstrualFlag);

            Select(_day.AddDays(28));
            ClickPanel("pnlMenstr", "panel1_Click");
            Assert.Equal(4, _main.MenstrualCollection.Count);
            Assert.Equal(_day.AddDays(27), _main.MenstrualCollection[_day].EndCycle);
            Assert.Equal(DayEnumFlags.IsOvulation | DayEnumFlags.Boy, Day(_day.AddDays(14)).DayFlags);
        }
    }
}
