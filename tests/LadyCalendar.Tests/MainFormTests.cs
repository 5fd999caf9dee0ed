using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using MonthCalendar = Pabo.Calendar.MonthCalendar;

namespace LadyCalendar.Tests
{
    public class MainFormTests : ProgramTest
    {
        [Fact]
        public void StartsWithThreePagesAndTheCalendarOnTheCurrentMonth()
        {
            frmMain main = Start();

            Assert.Equal(FormBorderStyle.None, main.FormBorderStyle);
            Assert.True(Field<usCalendar>(main, "_calendar").Visible);
            Assert.False(Field<usReminder>(main, "_reminder").Visible);
            Assert.False(Field<ucSettings>(main, "_settings").Visible);
            MonthCalendar calendar = Find<MonthCalendar>(Field<usCalendar>(main, "_calendar"));
            Assert.Equal(DateTime.Now.Month, calendar.ActiveMonth.Month);
            Assert.Equal(DateTime.Now.Year, calendar.ActiveMonth.Year);
            Assert.True(Close(main));
            Assert.True(File.Exists(frmMain.DataFilePath));
        }
    }
}
