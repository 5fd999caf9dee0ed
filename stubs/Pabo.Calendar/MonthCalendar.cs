// Stand-in for the Pabo.Calendar control, written from this project's callers
// (src/usCalendar*.cs, src/usReminder*.cs). A one-month calendar with a weekday row and a
// 6 x 7 day grid, single-day selection and per-day DateItem decorations.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Pabo.Calendar
{
    public class MonthCalendar : Control
    {
        private readonly List<DateTime> _selected = new List<DateTime>();
        private CultureInfo _culture = CultureInfo.CurrentCulture;
        private DateTime? _pressedDate;

        public MonthCalendar()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            DoubleBuffered = true;
            DateTime today = DateTime.Today;
            ActiveMonth = new ActiveMonth(this, today.Month, today.Year);
            Dates = new DateItemCollection(this);
            SelectedDates = new SelectedDatesCollection(_selected);
            Weekdays = new Weekday(this, _culture.DateTimeFormat.FirstDayOfWeek);
            Size = new Size(200, 160);
        }

        /// <summary>Raised before a clicked day is selected; Cancel keeps the old selection.</summary>
        public event DayStateChangedEventHandler BeforeDaySelected;

        /// <summary>Raised after a clicked day became the selected day.</summary>
        public event DayClickEventHandler DayClick;

        /// <summary>Raised when ActiveMonth's month or year changes.</summary>
        public event MonthChangedEventHandler MonthChanged;

        public ActiveMonth ActiveMonth { get; }
        public DateItemCollection Dates { get; }

        /// <summary>The selected day, if any. Only days of the shown month stay selected.</summary>
        public SelectedDatesCollection SelectedDates { get; }

        public Month Month { get; } = new Month();
        public Weekday Weekdays { get; }
        public PartStyle Header { get; } = new PartStyle();
        public PartStyle Footer { get; } = new PartStyle();
        public PartStyle Weeknumbers { get; } = new PartStyle();

        /// <summary>Supplies the weekday names; setting it redraws.</summary>
        public CultureInfo Culture
        {
            get { return _culture; }
            set { _culture = value ?? CultureInfo.CurrentCulture; Invalidate(); }
        }

        /// <summary>Border drawn around the control in BorderColor (None for no border).</summary>
        public ButtonBorderStyle BorderStyle { get; set; } = ButtonBorderStyle.Solid;
        public Color BorderColor { get; set; } = Color.Black;

        // Stored only; MinDate/MaxDate do not restrict navigation or selection.
        public DateTime MinDate { get; set; } = DateTime.MinValue;
        public DateTime MaxDate { get; set; } = DateTime.MaxValue;
        public ImageList ImageList { get; set; }
        public ContextMenuStrip ContextMenuStripAdvanced { get; set; }
        public mcSelectionMode SelectionMode { get; set; } = mcSelectionMode.One;
        public bool IsShowResourcesDate { get; set; }
        public bool KeyboardEnabled { get; set; }
        public bool ShowFocus { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowHeader { get; set; }
        public bool ShowToday { get; set; }
        public bool ShowTrailingDates { get; set; }
        public bool SelectTrailingDates { get; set; }

        public void AddDateInfo(DateItem item)
        {
            Dates.Add(item);
        }

        /// <summary>Selects the date part of <paramref name="date"/> and shows its month.
        /// Raises MonthChanged if the month changes, but not BeforeDaySelected or DayClick.</summary>
        public void SelectDate(DateTime date)
        {
            // The selection is set before the month changes, so a MonthChanged handler
            // already sees it and does not need to select anything itself.
            _selected.Clear();
            _selected.Add(date.Date);
            Invalidate();
            ShowMonth(date.Month, date.Year);
        }

        /// <summary>Only one day can be selected: selects <paramref name="from"/>.</summary>
        public void SelectRange(DateTime from, DateTime to)
        {
            SelectDate(from);
        }

        /// <summary>Shows another month. A selected day outside it is dropped, so MonthChanged
        /// handlers see either no selection or a day of the new month.</summary>
        internal void ShowMonth(int month, int year)
        {
            if (month == ActiveMonth.month && year == ActiveMonth.year)
                return;
            ActiveMonth.month = month;
            ActiveMonth.year = year;
            if (_selected.Count > 0 && (_selected[0].Month != month || _selected[0].Year != year))
                _selected.Clear();
            Invalidate();
            OnMonthChanged(new MonthChangedEventArgs(month, year));
        }

        protected virtual void OnMonthChanged(MonthChangedEventArgs e)
        {
            MonthChanged?.Invoke(this, e);
        }

        // A day counts as clicked when the left button goes down and up on the same day.
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            _pressedDate = e.Button == MouseButtons.Left ? DateAt(e.Location) : null;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            DateTime? pressed = _pressedDate;
            _pressedDate = null;
            DateTime? date = DateAt(e.Location);
            if (e.Button == MouseButtons.Left && date.HasValue && date == pressed)
                ClickDay(date.Value, e.Button);
        }

        private void ClickDay(DateTime date, MouseButtons button)
        {
            var before = new DayStateChangedEventArgs(date);
            BeforeDaySelected?.Invoke(this, before);
            if (before.Cancel)
                return;
            _selected.Clear();
            _selected.Add(date);
            Invalidate();
            DayClick?.Invoke(this, new DayClickEventArgs(date, button));
        }

        private int WeekdayRowHeight => (Weekdays.Font ?? Font).Height + 4;

        private Rectangle GridBounds
        {
            get
            {
                int top = WeekdayRowHeight;
                return new Rectangle(0, top, ClientSize.Width, Math.Max(0, ClientSize.Height - top));
            }
        }

        /// <summary>Grid cell of the 1st of the shown month (0 = first column, first row).</summary>
        private int FirstCell
        {
            get
            {
                var first = new DateTime(ActiveMonth.year, ActiveMonth.month, 1);
                return ((int)first.DayOfWeek - (int)Weekdays.FirstDay + 7) % 7;
            }
        }

        /// <summary>Cell (col, row) of an area split into 7 columns and <paramref name="rows"/> rows.</summary>
        private static Rectangle Cell(Rectangle area, int col, int row, int rows)
        {
            int x0 = area.X + area.Width * col / 7, x1 = area.X + area.Width * (col + 1) / 7;
            int y0 = area.Y + area.Height * row / rows, y1 = area.Y + area.Height * (row + 1) / rows;
            return new Rectangle(x0, y0, x1 - x0, y1 - y0);
        }

        /// <summary>The day of the shown month under <paramref name="p"/>, or null.</summary>
        private DateTime? DateAt(Point p)
        {
            Rectangle grid = GridBounds;
            if (!grid.Contains(p))
                return null;
            int col = (p.X - grid.X) * 7 / grid.Width;
            int row = (p.Y - grid.Y) * 6 / grid.Height;
            int day = row * 7 + col - FirstCell + 1;
            if (day < 1 || day > DateTime.DaysInMonth(ActiveMonth.year, ActiveMonth.month))
                return null;
            return new DateTime(ActiveMonth.year, ActiveMonth.month, day);
        }

        private static Color Or(Color color, Color fallback) => color.IsEmpty ? fallback : color;

        private static void Fill(Graphics g, Color color, Rectangle r)
        {
            if (color.A == 0)
                return; // empty or transparent
            using (var brush = new SolidBrush(color))
                g.FillRectangle(brush, r);
        }

        /// <summary>Draws the image as large as fits in the cell, centred, keeping its shape.</summary>
        private static void DrawFitted(Graphics g, Image img, Rectangle cell)
        {
            if (img.Width <= 0 || img.Height <= 0)
                return;
            float scale = Math.Min((float)cell.Width / img.Width, (float)cell.Height / img.Height);
            int w = (int)(img.Width * scale), h = (int)(img.Height * scale);
            g.DrawImage(img, new Rectangle(cell.X + (cell.Width - w) / 2, cell.Y + (cell.Height - h) / 2, w, h));
        }

        // Uses: Weekdays (BackColor1, TextColor, Font, FirstDay, Format), Culture, Month (DateFont,
        // DateAlign, BackgroundImage, Colors.BackColor1, Colors.Days/Weekend BackColor1 and Date,
        // Colors.Days.Border, Colors.Selected.Border, BorderStyles.SelectedBorderSize), Dates,
        // BorderStyle and BorderColor. Everything else is stored only.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            MonthColors colors = Month.Colors;
            g.Clear(colors.BackColor1.A > 0 ? colors.BackColor1 : BackColor);

            // Weekday row.
            var row = new Rectangle(0, 0, ClientSize.Width, WeekdayRowHeight);
            Fill(g, Weekdays.BackColor1, row);
            DateTimeFormatInfo dtf = _culture.DateTimeFormat;
            string[] names = Weekdays.Format == mcDayFormat.Long ? dtf.DayNames : dtf.AbbreviatedDayNames;
            using (var brush = new SolidBrush(Or(Weekdays.TextColor, ForeColor)))
            using (var centre = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                for (int col = 0; col < 7; col++)
                {
                    string name = names[((int)Weekdays.FirstDay + col) % 7];
                    if (Weekdays.Format == mcDayFormat.Single && name.Length > 1)
                        name = name.Substring(0, 1);
                    g.DrawString(name, Weekdays.Font ?? Font, brush, Cell(row, col, 0, 1), centre);
                }
            }

            // Day grid; days outside the month stay empty.
            Rectangle grid = GridBounds;
            if (grid.Width <= 0 || grid.Height <= 0)
                return;
            if (Month.BackgroundImage != null)
                g.DrawImage(Month.BackgroundImage, grid);

            int year = ActiveMonth.year, month = ActiveMonth.month, first = FirstCell;
            DateTime? selected = _selected.Count > 0 ? _selected[0] : (DateTime?)null;
            Font dateFont = Month.DateFont ?? Font;
            int align = (int)Month.DateAlign;
            using (var fmt = new StringFormat { Alignment = (StringAlignment)(align % 3), LineAlignment = (StringAlignment)(align / 3) })
            {
                for (int day = 1, days = DateTime.DaysInMonth(year, month); day <= days; day++)
                {
                    var date = new DateTime(year, month, day);
                    int index = first + day - 1;
                    Rectangle cell = Cell(grid, index % 7, index / 7, 6);
                    bool weekend = date.DayOfWeek == DayOfWeek.Saturday || date.DayOfWeek == DayOfWeek.Sunday;
                    DayColors dayColors = weekend ? colors.Weekend : colors.Days;

                    Fill(g, dayColors.BackColor1, cell);
                    Color numberColor = Or(dayColors.Date, ForeColor);
                    foreach (DateItem item in Dates)
                    {
                        if (item == null || item.Date.Date != date)
                            continue;
                        Fill(g, item.ForeColor, cell);
                        if (item.Image != null)
                            DrawFitted(g, item.Image, cell);
                        if (!item.DateColor.IsEmpty)
                            numberColor = item.DateColor;
                    }
                    using (var brush = new SolidBrush(numberColor))
                        g.DrawString(day.ToString(_culture), dateFont, brush, Rectangle.Inflate(cell, -3, -2), fmt);

                    if (colors.Days.Border.A > 0)
                        using (var pen = new Pen(colors.Days.Border))
                            g.DrawRectangle(pen, cell.X, cell.Y, cell.Width - 1, cell.Height - 1);
                    if (selected == date)
                    {
                        int w = Math.Max(1, Month.BorderStyles.SelectedBorderSize);
                        using (var pen = new Pen(Or(colors.Selected.Border, SystemColors.Highlight), w))
                            g.DrawRectangle(pen, cell.X + w / 2f, cell.Y + w / 2f, cell.Width - w, cell.Height - w);
                    }
                }
            }

            if (BorderStyle != ButtonBorderStyle.None)
                ControlPaint.DrawBorder(g, ClientRectangle, BorderColor, BorderStyle);
        }
    }
}
