// Stand-in for the Pabo.Calendar control, written from this project's callers
// (src/usCalendar*.cs, src/usReminder*.cs). Day decorations and the date collections.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace Pabo.Calendar
{
    /// <summary>Changes how one day is drawn.</summary>
    public class DateItem
    {
        /// <summary>The day this item decorates; only the date part is compared.</summary>
        public DateTime Date { get; set; }

        /// <summary>Fills the day cell when not empty.</summary>
        public Color ForeColor { get; set; } = Color.Empty;

        /// <summary>Colour of the day number when not empty.</summary>
        public Color DateColor { get; set; } = Color.Empty;

        /// <summary>Drawn inside the day cell, scaled to fit.</summary>
        public Image Image { get; set; }
    }

    /// <summary>The calendar's DateItems; every change redraws the owner.</summary>
    public class DateItemCollection : Collection<DateItem>
    {
        private readonly MonthCalendar _owner;

        internal DateItemCollection(MonthCalendar owner)
        {
            _owner = owner;
        }

        public void AddRange(DateItem[] items)
        {
            if (items == null)
                throw new ArgumentNullException(nameof(items));
            foreach (DateItem item in items)
                Items.Add(item);
            _owner.Invalidate();
        }

        protected override void InsertItem(int index, DateItem item)
        {
            base.InsertItem(index, item);
            _owner.Invalidate();
        }

        protected override void SetItem(int index, DateItem item)
        {
            base.SetItem(index, item);
            _owner.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _owner.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _owner.Invalidate();
        }
    }

    /// <summary>Read-only view of the selected days (at most one here).</summary>
    public class SelectedDatesCollection : ReadOnlyCollection<DateTime>
    {
        internal SelectedDatesCollection(List<DateTime> list) : base(list)
        {
        }
    }
}
