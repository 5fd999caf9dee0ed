// Stand-in for the Pabo.Calendar control, written from this project's callers
// (src/usCalendar*.cs, src/usReminder*.cs). Event delegates and their arguments.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Pabo.Calendar
{
    public delegate void DayClickEventHandler(object sender, DayClickEventArgs e);
    public delegate void DayStateChangedEventHandler(object sender, DayStateChangedEventArgs e);
    public delegate void MonthChangedEventHandler(object sender, MonthChangedEventArgs e);

    /// <summary>A day of the shown month was clicked and is now selected.</summary>
    public class DayClickEventArgs : EventArgs
    {
        public DayClickEventArgs(DateTime date, MouseButtons button)
        {
            Date = date;
            Button = button;
        }

        public DateTime Date { get; }
        public MouseButtons Button { get; }
    }

    /// <summary>A day is about to be selected; set Cancel to keep the old selection.</summary>
    public class DayStateChangedEventArgs : CancelEventArgs
    {
        public DayStateChangedEventArgs(DateTime date)
        {
            Date = date;
        }

        public DateTime Date { get; }
    }

    /// <summary>The shown month (ActiveMonth) changed.</summary>
    public class MonthChangedEventArgs : EventArgs
    {
        public MonthChangedEventArgs(int month, int year)
        {
            Month = month;
            Year = year;
        }

        public int Month { get; }
        public int Year { get; }
    }
}
