/*
 * Shows a month calendar in which each day carries icons and a colour taken from the parent form's
 * menstrual cycle collection, and lets the user edit the selected day with the buttons beside it.
 * GetDateItem turns one day's flags into a calendar item. UpdateDay rebuilds the whole visible
 * month and UpdateSingleDay rebuilds a run of days. For a cycle that is not full,
 * UpdateNotEndedDayItem adds predicted flags before drawing. Each click handler writes a flag for
 * the selected day, then calls one of these refreshes. The calendar selection and the _date field
 * both track the selected day and are kept in step by mcMenstrual_DayClick.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Globalization;
using System.ComponentModel;
using System.Windows.Forms;

using LadyCalendar.Properties;
using LadyCalendar.LocalizationLogic;

namespace LadyCalendar
{
    /// <summary>
    /// Контрол с календарем
    /// </summary>
    public partial class usCalendar : UserControl, ILocalization
    {
        #region Constructor

        /// <summary>
        /// The parent form supplies the cycle and reminder collections, and imList supplies the
        /// icons that GetDateItem draws by index, so both must be valid before the first month is
        /// built.
        /// </summary>
        public usCalendar(frmMain parentForm, ImageList imList)
        {
            // Required for Windows Form Designer support
            InitializeComponent();
            // Runs while _parentForm is still null, so its call to UpdateCycleDay returns at once;
            // the real cycle-day label is set at the end of the constructor.
            this.Localize();

            // Must be assigned before mcMenstrual_MonthChanged below, because building the month
            // draws from this list.
            _ilIcon = imList;

            // The handlers compare the panels' BackgroundImage against these fields by reference,
            // so the hot and cold images must always be taken from these fields and not fetched
            // again from Resources.
            _hotMstr = Resources.Mens_Hot;
            _coldMstr = Resources.Mens_cold;
            _hotTemp = Resources.temperature_Hot_btn;
            _coldTemp = Resources.temperature_Cold_btn;

            // Set before the first month build; UpdateDay and UpdateCycleDay do nothing while this
            // is null.
            _parentForm = parentForm;
            // Selecting today first means the MonthChanged call below finds a selection and does
            // not fall back to the first day of the month.
            this.mcMenstrual.SelectRange(DateTime.Now, DateTime.Now);
            // Called directly with a null sender to fill the current month's day items and sync
            // the buttons with today's stored flags.
            this.mcMenstrual_MonthChanged(null, new Pabo.Calendar.MonthChangedEventArgs(DateTime.Now.Month, DateTime.Now.Year));
            _numbFormat = new System.Globalization.NumberFormatInfo();
            _numbFormat.CurrencyDecimalDigits = 2;
            _numbFormat.CurrencyDecimalSeparator = ".";
            _numbFormat.CurrencySymbol = "";

            // Localize already set this text, but it is set again here after the active month has
            // been positioned on today.
            lblYear.Text = frmMain.CurrentLocalization.GetMonthString(mcMenstrual.ActiveMonth.Year, mcMenstrual.ActiveMonth.Month);

            blMens.BackColor = frmMain.Settings.MenstrualColor;
            blOvulation.BackColor = frmMain.Settings.OvulationColor;
            blPlanedMenses.BackColor = frmMain.Settings.PlanedMensesColor;
            blPossPreg.BackColor = frmMain.Settings.PregnancyColor;

            // Now that _parentForm is set, this call can show the cycle-day labels.
            this.UpdateCycleDay();
        }

        #endregion
        #region Private Fields

        /// <summary>
        /// The day that the buttons edit, stored with its time part cleared; it starts as today and
        /// is replaced on each day click.
        /// </summary>
        private DateTime _date =
            MenstrualCycleCollection.ClearMenstrualDate(DateTime.Now);
        private frmMain _parentForm;
        private NumberFormatInfo _numbFormat;
        private Image _header = Resources.header_calendar;
        /// <summary>
        /// Set by MouseDown and cleared by MouseUp; while true, MouseMove drags the parent form.
        /// </summary>
        private bool m_beginDrag = false;
        private System.Drawing.Point m_mouseLocation;//  for drag and drop form
        private ImageList _ilIcon;

        /// <summary>
        /// Hot and cold backgrounds for the menstruation and temperature panels; the hot image
        /// marks that the selected day has that data.
        /// </summary>
        private Image _hotMstr, _coldMstr, _hotTemp, _coldTemp;

        #endregion

        #region Public Methods

        /// <summary>
        /// Builds the calendar item for one day, or returns null when the day has neither flags nor
        /// any icon to draw. Icons are drawn onto an 80×60 bitmap at fixed slots, and the item's
        /// ForeColor is set from the settings colour of the first matching state in the chain
        /// below.
        /// </summary>
        private Pabo.Calendar.DateItem GetDateItem(DateTime date, DaySpecificationInfo dayInfo)
        {
            Pabo.Calendar.DateItem dItem = new Pabo.Calendar.DateItem();
            // A null dayInfo counts as no flags, so only a reminder icon can still produce an item
            // for that day.
            DayEnumFlags dayFlags = dayInfo != null ? dayInfo.DayFlags : 0;
            
            // Each flag draws its icon at its own point on this bitmap, for example (30,22) or
            // (4,40), so several icons can share the day cell without covering each other.
            Image img = new Bitmap(80, 60);
            Point imgPoint = new Point(0, 0);

            Graphics gr = Graphics.FromImage(img);
            
            bool showGenderImages = frmMain.Settings.ShowBabyGender;
            bool isInitImage = false;

            #region Set images

            if ((dayFlags & DayEnumFlags.HasSex) == DayEnumFlags.HasSex)
            {
                DrawImage(gr, new Point(30, 22), _ilIcon.Images[9], ref isInitImage);
            }
            if ((dayFlags & DayEnumFlags.PMS) == DayEnumFlags.PMS)
            {
                DrawImage(gr, new Point(4, 40), _ilIcon.Images[6], ref isInitImage);
            }
            if ((dayFlags & DayEnumFlags.Pils) == DayEnumFlags.Pils)
            {
                DrawImage(gr, new Point(30, 40), _ilIcon.Images[5], ref isInitImage);
            }
            if ((dayFlags & DayEnumFlags.DrsAPR) == DayEnumFlags.DrsAPR)
            {
                DrawImage(gr, new Point(4, 22), _ilIcon.Images[2], ref isInitImage);
            }
            
            if (dayInfo != null && dayInfo.IsTemperatureExists)
            {
                DrawImage(gr, new Point(54, 40), _ilIcon.Images[0], ref isInitImage);
            }
            // Menstruation, planned menstruation, ovulation, boy and girl are checked in priority
            // order. Only the first match sets the colour, so a day that is both planned
            // menstruation and ovulation gets the planned-menstruation colour.
            if ((dayFlags & DayEnumFlags.NormalMenstrual) != 0)
            {
                DrawImage(gr, new Point(30, 3), _ilIcon.Images[10], ref isInitImage);
                dItem.ForeColor = frmMain.Settings.MenstrualColor;
            }
            else if ((dayFlags & DayEnumFlags.HighMenstrual) != 0)
            {
                DrawImage(gr, new Point(30, 3), _ilIcon.Images[11], ref isInitImage);
                dItem.ForeColor = frmMain.Settings.MenstrualColor;
            }
            else if ((dayFlags & DayEnumFlags.LowMenstrual) != 0)
            {
                DrawImage(gr, new Point(30, 3), _ilIcon.Images[12], ref isInitImage);
                dItem.ForeColor = frmMain.Settings.MenstrualColor;
            }
            else if ((dayFlags & DayEnumFlags.PlanedMenstrual) == DayEnumFlags.PlanedMenstrual)
            {
                dItem.ForeColor = frmMain.Settings.PlanedMensesColor;
            }
            else if ((dayFlags & DayEnumFlags.IsOvulation) == DayEnumFlags.IsOvulation)
            {
                dItem.ForeColor = frmMain.Settings.OvulationColor;
                if (showGenderImages)
                {
                    DrawImage(gr, new Point(54, 22), _ilIcon.Images[1], ref isInitImage);
                }
            }
            else if ((dayFlags & DayEnumFlags.Boy) == DayEnumFlags.Boy)
            {
                dItem.ForeColor = frmMain.Settings.PregnancyColor;
                if (showGenderImages)
                {
                    DrawImage(gr, new Point(54, 22), _ilIcon.Images[1], ref isInitImage);
                }
            }
            else if ((dayFlags & DayEnumFlags.Girl) == DayEnumFlags.Girl)
            {
                dItem.ForeColor = frmMain.Settings.PregnancyColor;
                if (showGenderImages)
                {
                    DrawImage(gr, new Point(54, 22), _ilIcon.Images[3], ref isInitImage);
                }
            }
            // Drawn at the same point as the menstruation icons, (30,3), so on a day that has both
            // flags this icon is painted over the other one.
            if ((dayFlags & DayEnumFlags.InterMenstrual) == DayEnumFlags.InterMenstrual)
            {
                DrawImage(gr, new Point(30, 3), _ilIcon.Images[4], ref isInitImage);
            }
            // Reminders come from the parent form's reminder collection and not from the day's
            // flags, so a day with no flags can still get an item.
            if (_parentForm.ReminderCollection.IsExists(date))
            {
                DrawImage(gr, new Point(54, 3), _ilIcon.Images[8], ref isInitImage);
            }
            gr.Dispose();
            // When nothing was drawn the bitmap is released here; the item then carries only a
            // colour, or is dropped.
            if (!isInitImage)
                img.Dispose();
            // Example: a planned-menstruation day has a nonzero flag but draws no icon, so it gets
            // a dated item with a ForeColor and no Image.
            if (isInitImage || dayFlags != 0)
            {
                dItem.Date = MenstrualCycleCollection.ClearMenstrualDate(date);
                if (isInitImage)
                {
                    dItem.Image = img;
                }
            }
            else
            {
                dItem = null;
            }
            #endregion
            return dItem;
        }

        /// <summary>
        /// Sets the flag before drawing, which is how GetDateItem learns that at least one icon
        /// went onto the bitmap.
        /// </summary>
        private void DrawImage(Graphics g, Point p, Image im, ref bool bInitImage)
        {
            bInitImage = true;
            g.DrawImage(im, p);
        }

        /// <summary>
        /// Обновление инф-и о дне. 
        /// Вызывается при выборе нового месяца (повторяет инф-ю за месяц),
        /// изменениях св-тв текущего цикла (условия выборки св-в месяца)
        /// </summary>
        /// <param name="selDate"></param>
        private void UpdateDay(DateTime selDate)
        {
            // Returns without changes while the parent form is unset, as it is during the
            // constructor's Localize call.
            if (_parentForm != null)
            {
                // The month runs from day 1 to day DaysInMonth; for February 2008 that is Feb 1 to
                // Feb 29.
                DateTime minDt = new DateTime(selDate.Year, selDate.Month, 1);
                DateTime maxDt = minDt.AddDays(
                    DateTime.DaysInMonth(selDate.Year, selDate.Month) - 1);

                // The cycle is looked up once for the first day and again only when the loop
                // passes that cycle's EndCycle, so a month that spans two cycles does two lookups.
                MenstrualCycleInfo info = _parentForm.MenstrualCollection[minDt];
                List<Pabo.Calendar.DateItem> dItems = new List<Pabo.Calendar.DateItem>();
                for (DateTime dt = minDt; dt <= maxDt; dt = dt.AddDays(1))
                {
                    // Moves to the next cycle once the current day is past the end of the cached
                    // one.
                    if (info.EndCycle < dt)
                    {
                        info = _parentForm.MenstrualCollection[dt];
                    }
                    DaySpecificationInfo daySpec = null;
                    if (info.DaysSpecification.DateSpecExists(dt))
                    {
                        daySpec = info.DaysSpecification[dt];
                    }
                    // Predicted flags are added only for a cycle that is not full, and only when
                    // the collection has more than one cycle.
                    if (!info.IsFullCycle && _parentForm.MenstrualCollection.Count > 1)
                    {
                        daySpec = UpdateNotEndedDayItem(daySpec, dt, info);
                    }
                    Pabo.Calendar.DateItem item = GetDateItem(dt, daySpec);
                    if (item != null)
                    {
                        dItems.Add(item);
                    }
                }
                // All items are replaced in one step, so items from the previous month or from
                // removed flags do not remain.
                mcMenstrual.Dates.Clear();
                mcMenstrual.Dates.AddRange(dItems.ToArray());
 
                mcMenstrual.Invalidate();
            }
        }
        /// <summary>
        /// Метод обновления параметров дней менструального цикла, для текущего цикла, длина которого есть меньше,
        /// чем max_duration(по умолчанию берется значение 28). Для последнего цикла, длину которого можно принять за max_duration. 
        /// Все расчитывается относительно текущего цикла, предполагая, что это последний менструальный цикл.
        /// <param name="daySpec">
        /// Спецификация дня. Используется для возможности просмотра инф-и о сексе, температуре и т.д., при отображении текущего цикла
        /// </param>
        /// <param name="dt">
        /// Дата текущего дня. Необходима для того, чтобы все вычислить в реальном календаре
        /// </param>
        /// <param name="info">
        /// Цикл дня. Данные о последнем цикле
        /// </param>
        /// </summary>

        public static DaySpecificationInfo UpdateNotEndedDayItem(DaySpecificationInfo daySpec, DateTime dt, MenstrualCycleInfo info)
        {

            DaySpecificationInfo dsInfo = new DaySpecificationInfo(daySpec);
            // Если самый последний цикл не закончен
            bool isLastCycleNotEnded = info.EndCycle == MenstrualCycleCollection.ClearMenstrualDate(DateTime.MaxValue);
            // Example with CycleDuration 28, MenstrualDuration 5 and LutealLength 14, for a last
            // cycle that is still open and starts Mar 1. The first window is Mar 1–Mar 28. For dt
            // Apr 5 the loop moves the window by 28 days to Mar 29–Apr 25, which makes Mar 29–Apr
            // 2 planned menstruation, Apr 12 ovulation, Apr 12–15 Boy and Apr 8–11 Girl.
            int maxDuration = frmMain.Settings.CycleDuration;
            // An open cycle, one whose EndCycle is the cleared DateTime.MaxValue, is predicted
            // forward from its start. A closed one is predicted backward, with a window of
            // CycleDuration days ending on its EndCycle.
            DateTime startPredictDate = isLastCycleNotEnded ? info.StartCycle : info.EndCycle - new TimeSpan(maxDuration - 1, 0, 0, 0), endPredictDate;
            endPredictDate = (isLastCycleNotEnded ? info.StartCycle.AddDays(maxDuration - 1) : info.EndCycle);
            //dt должно вмещаться в промежуток.
            while (dt > endPredictDate || dt < startPredictDate)
            {
                // Moves the window by one whole cycle length at a time, forward for an open cycle
                // and backward for a closed one, until dt falls inside it.
                startPredictDate =  isLastCycleNotEnded ? startPredictDate.AddDays(maxDuration) : startPredictDate.AddDays(-maxDuration);
                endPredictDate = isLastCycleNotEnded ? endPredictDate.AddDays(maxDuration) : endPredictDate.AddDays(-maxDuration);
            }
            
            //Если в пределах значения продолжительности менструации, то это потенциальные менструации
            if (dt <= (startPredictDate.AddDays(frmMain.Settings.MenstrualDuration - 1)) && dt >= startPredictDate)
            {
                // The first MenstrualDuration days of the window are marked; with
                // MenstrualDuration 5 these are days 1 to 5.
                dsInfo.DayFlags |= DayEnumFlags.PlanedMenstrual;
            }

            // Ovulation is the day LutealLength days before the end of the window plus one. With
            // 28 and 14 that is window start plus 14.
            DateTime ovulationDate = startPredictDate.AddDays(maxDuration - frmMain.Settings.LutealLength);
            if (dt == ovulationDate)
            {
                dsInfo.DayFlags |= DayEnumFlags.IsOvulation;
            }
            // Covers the ovulation day and the three days after it, four days in all. The Girl
            // range below covers the four days before ovulation, so the two ranges never overlap.
            if (dt >= ovulationDate && dt <= ovulationDate.AddDays(3))
            {
                dsInfo.DayFlags |= DayEnumFlags.Boy;
            }
            if (dt < ovulationDate && dt >= ovulationDate.AddDays(-4))
            {
                dsInfo.DayFlags |= DayEnumFlags.Girl;
            }
            return dsInfo;
        }

        /// <summary>
        /// Sets every toggle to match the stored flags of the given day; a day with no stored
        /// record turns every toggle cold and empties the temperature box.
        /// </summary>
        private void UpdateButtonState(DateTime date)
        {
            //HotColdButton
            if (_parentForm.MenstrualCollection[date].DaysSpecification.DateSpecExists(date))
            {
                DaySpecificationInfo mInfo = _parentForm.MenstrualCollection[date].DaysSpecification[date];
                DayEnumFlags dayFlags = mInfo.DayFlags;

                hcbSex.IsHot = (dayFlags & DayEnumFlags.HasSex) == DayEnumFlags.HasSex;
                hcbMenstrLow.IsHot = (dayFlags & DayEnumFlags.LowMenstrual) != 0;
                hcbMstrHigh.IsHot = (dayFlags & DayEnumFlags.HighMenstrual) != 0;
                hcbMstrNormal.IsHot = (dayFlags & DayEnumFlags.NormalMenstrual) != 0;

                hcbInterMenses.IsHot = (dayFlags & DayEnumFlags.InterMenstrual) != 0;
                
                // The temperature panel and the OK button both follow whether the day has a
                // temperature.
                pnTemperature.BackgroundImage = mInfo.IsTemperatureExists ? _hotTemp : _coldTemp;
                hcbInsertTemp.IsHot = mInfo.IsTemperatureExists;

                // The panel is hot when any of the three intensity buttons is hot; it is set after
                // them because it reads their new state.
                pnlMenstr.BackgroundImage = hcbMenstrLow.IsHot || hcbMstrHigh.IsHot 
                    || hcbMstrNormal.IsHot ? _hotMstr : _coldMstr;

                hcbPMS.IsHot = (dayFlags & DayEnumFlags.PMS) == DayEnumFlags.PMS;
                hcbDrsApt.IsHot = (dayFlags & DayEnumFlags.DrsAPR) == DayEnumFlags.DrsAPR;
                hcbPills.IsHot = (dayFlags & DayEnumFlags.Pils) == DayEnumFlags.Pils;
                // Shown with the format "00.0", for example 36.64 becomes "36.6", using the
                // current culture's decimal separator.
                tbTemperature.Text = mInfo.IsTemperatureExists ? mInfo.Temperature.ToString("00.0") : string.Empty;
            }
            else
            {
                hcbSex.IsHot = false;
                
                pnlMenstr.BackgroundImage = _coldMstr;
                hcbMenstrLow.IsHot = false;
                hcbMstrHigh.IsHot = false;
                hcbMstrNormal.IsHot = false;
                
                hcbPMS.IsHot = false;
                hcbDrsApt.IsHot = false;
                hcbPills.IsHot = false;
                
                hcbInterMenses.IsHot = false;
                
                pnTemperature.BackgroundImage = _coldTemp;
                hcbInsertTemp.IsHot = false;

                tbTemperature.Text = string.Empty;
            }
        }

        /// <summary>
        /// Обновление информации об единичном дне либо группе дней, начиная с выбранного
        /// </summary>
        /// <param name="selDate"></param>
        private void UpdateSingleDay(DateTime selDate, int iCount)
        {
            //шаг по времени 1 день
            for (int i = 0; i < iCount; i++)
            {
                // Finds the existing item for the date by a linear scan so it can be replaced and
                // not duplicated.
                Pabo.Calendar.DateItem diToRemove = null;
                for (int ii = 0, len = mcMenstrual.Dates.Count; ii < len; ii++)
                {
                    Pabo.Calendar.DateItem di = mcMenstrual.Dates[ii];
                    if (di.Date.Date == selDate.Date)
                    {
                        diToRemove = di;
                        break;
                    }
                }
                if (diToRemove != null)
                {
                    mcMenstrual.Dates.Remove(diToRemove);
                }

                // Rebuilt with the same steps as one pass of UpdateDay's loop, including the
                // prediction for a cycle that is not full.
                MenstrualCycleInfo info = _parentForm.MenstrualCollection[selDate];
                DaySpecificationInfo daySpec = null;
                if (info.DaysSpecification.DateSpecExists(selDate.Date))
                {
                    daySpec = info.DaysSpecification[selDate];
                }
                if (!info.IsFullCycle && _parentForm.MenstrualCollection.Count > 1)
                {
                    daySpec = UpdateNotEndedDayItem(daySpec, selDate.Date, info);
                }
                Pabo.Calendar.DateItem item = GetDateItem(selDate.Date, daySpec);
                if (item != null)
                {
                    mcMenstrual.AddDateInfo(item);
                }
                // Steps one day at a time, so iCount 3 starting Apr 5 refreshes Apr 5, 6 and 7.
                selDate = selDate.AddDays(1);
            }
            // Repainted once after all days are rebuilt, not once for each day.
            mcMenstrual.Invalidate();
        }
    
        /// <summary>
        /// Change Setting
        /// </summary>
        public void UpdateSetting()
        {
            // The last cycle is recomputed from the new settings before the month is rebuilt, so
            // the predictions use the new durations.
            _parentForm.MenstrualCollection.UpdateLastCycle();
            mcMenstrual_MonthChanged(null, new Pabo.Calendar.MonthChangedEventArgs(_date.Month, _date.Year));
            // The cycles may have been cleared or imported meanwhile, so the cycle-day label follows too.
            this.UpdateCycleDay();

            //update color
            blOvulation.BackColor = frmMain.Settings.OvulationColor;
            blPossPreg.BackColor = frmMain.Settings.PregnancyColor;
            blMens.BackColor = frmMain.Settings.MenstrualColor;
            blPlanedMenses.BackColor = frmMain.Settings.PlanedMensesColor;

        }

        /// <summary>
        /// Shows today's day number within its cycle, or hides both labels when today has no cycle
        /// start or the collection has only one cycle.
        /// </summary>
        private void UpdateCycleDay()
        {
            if (_parentForm != null && _parentForm.MenstrualCollection != null)
            {
                MenstrualCycleInfo mInfo = _parentForm.MenstrualCollection[DateTime.Now.Date];
                // A StartCycle equal to DateTime.MinValue marks that no cycle was found for today.
                if (mInfo.StartCycle == DateTime.MinValue.Date
                    || _parentForm.MenstrualCollection.Count == 1)
                {
                    lblCycleDay.Visible = false;
                    lblCycleDayToday.Visible = false;
                    return;
                }
                string str = LocalizationStorage.GetSingleString(frmMain.CurrentLocalization, "MainForm_CycleDay");//"{0} cycle day";
                // The start day counts as day 1, and the cast drops the time of day: start Mar 1
                // and now Mar 3 at 10:00 gives 2.41 + 1, which becomes 3.
                int countOfDays = (int)((DateTime.Now - mInfo.StartCycle.Date).TotalDays + 1);
                // The open last cycle starts at the planned menstruation, CycleDuration days after
                // the last recorded start (see UpdateLastCycle), so the count goes on from that
                // recorded start: start Mar 1 and CycleDuration 28, now Apr 7 gives day 38.
                if (mInfo.EndCycle == DateTime.MaxValue.Date)
                {
                    countOfDays += frmMain.Settings.CycleDuration;
                }

                str = string.Format(str, countOfDays);
                lblCycleDay.Text = str;
                lblCycleDay.Visible = true;
                lblCycleDayToday.Visible = true;
            }
        }

        #endregion

        #region Overrided

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground (e);
            // Paints the header image at (23,13) and, behind the calendar panel and the buttons
            // control, the rounded area and the grid whose positions match their designer
            // locations.
            e.Graphics.DrawImage(_header, new Point(23, 13));
            DrawHelper.DrawRoundedControlPart(e.Graphics, 23, 86, 577, 428);
            
            DrawHelper.DrawGrid(e.Graphics, 710, 0, 51, 17);
        }

        #endregion

        #region Actions

        /// <summary>
        /// Also called with null arguments after programmatic selection changes, so it reads only
        /// the calendar's own selection state.
        /// </summary>
        private void mcMenstrual_DayClick(object sender, Pabo.Calendar.DayClickEventArgs e)
        {
            // Does nothing while the collection is empty.
            if (_parentForm != null && _parentForm.MenstrualCollection.Count != 0)
            {
                if (mcMenstrual.SelectedDates.Count > 0)
                {
                    DateTime selectedDate = mcMenstrual.SelectedDates[0];
                    //have to delete time part
                    selectedDate = MenstrualCycleCollection.ClearMenstrualDate(selectedDate);
                    UpdateButtonState(selectedDate);
                    _date = selectedDate;
                }
                else
                {
                    // Restores the last chosen day when the selection is empty, so handlers that
                    // read SelectedDates[0] always find a date.
                    mcMenstrual.SelectRange(_date, _date);
                }
            }
        }

        /// <summary>
        /// Also called directly by the constructor and UpdateSetting; it rebuilds the month given
        /// in the arguments, not necessarily the calendar's active month.
        /// </summary>
        private void mcMenstrual_MonthChanged(object sender, Pabo.Calendar.MonthChangedEventArgs e)
        {
            // label1 holds today's date as text and doubles as a handle for dragging the window.
            label1.Text = DateTime.Now.ToShortDateString();
            DateTime dt = new DateTime(e.Year, e.Month, 1);
            // With nothing selected, the first day of the new month becomes the selected day.
            if (mcMenstrual.SelectedDates.Count == 0)
            {
                mcMenstrual.SelectRange(dt, dt);
            }
            // Syncs the buttons and _date with the current selection before the month items are
            // rebuilt.
            mcMenstrual_DayClick(null, null);
            this.UpdateDay(dt);
        }

        /// <summary>
        /// The button has already switched state when this runs, so IsHot true means the flag is
        /// being added and false means it is being removed. The PMS, doctor's appointment and pills
        /// handlers below follow the same steps.
        /// </summary>
        private void hcButtonSex_Click(object sender, System.EventArgs e)
        {
            DateTime dt = mcMenstrual.SelectedDates[0];
            DaySpecificationCollection cEvents = _parentForm.MenstrualCollection[dt].DaysSpecification;

            // The selected day is the one edited, looked up through the cycle that the collection
            // returns for that date.
            if (hcbSex.IsHot)
            {
                cEvents.AddDayFlag(dt, DayEnumFlags.HasSex, false);
            }
            else
            {
                cEvents.RemoveDayFlag(dt, DayEnumFlags.HasSex);
            }
            UpdateSingleDay(dt, 1);
        }

        private void hcbPMS_Click(object sender, System.EventArgs e)
        {
            DateTime dt = mcMenstrual.SelectedDates[0];
            DaySpecificationCollection cEvents = _parentForm.MenstrualCollection[dt].DaysSpecification;

            if (hcbPMS.IsHot)
            {
                cEvents.AddDayFlag(dt, DayEnumFlags.PMS, false);
            }
            else
            {
                cEvents.RemoveDayFlag(dt, DayEnumFlags.PMS);
            }
            UpdateSingleDay(dt, 1);
        }

        private void hcbDrsApt_Click(object sender, System.EventArgs e)
        {
            DateTime dt = mcMenstrual.SelectedDates[0];
            DaySpecificationCollection cEvents = _parentForm.MenstrualCollection[dt].DaysSpecification;

            if (hcbDrsApt.IsHot)
            {
                cEvents.AddDayFlag(dt, DayEnumFlags.DrsAPR, false);
            }
            else
            {
                cEvents.RemoveDayFlag(dt, DayEnumFlags.DrsAPR);
            }
            UpdateSingleDay(dt, 1);
        }

        private void hcbPills_Click(object sender, System.EventArgs e)
        {
            DateTime dt = mcMenstrual.SelectedDates[0];
            DaySpecificationCollection cEvents = _parentForm.MenstrualCollection[dt].DaysSpecification;

            if (hcbPills.IsHot)
            {
                cEvents.AddDayFlag(dt, DayEnumFlags.Pils, false);
            }
            else
            {
                cEvents.RemoveDayFlag(dt, DayEnumFlags.Pils);
            }
            UpdateSingleDay(dt, 1);
        }
        
        //prev month
        private void hcbLeftArrow_Click(object sender, System.EventArgs e)
        {
            // The year is changed before the month; going back from January sets the month to 13
            // and then 12, so January 2008 becomes December 2007.
            int mon = mcMenstrual.ActiveMonth.Month;

            if (mon == 1)
            {
                mcMenstrual.ActiveMonth.Year--;
                mon = 13;
            }
            mon--;
            mcMenstrual.ActiveMonth.Month = mon;
            lblYear.Text = frmMain.CurrentLocalization.GetMonthString(mcMenstrual.ActiveMonth.Year, mcMenstrual.ActiveMonth.Month);
        }

        private void hcbRightArrow_Click(object sender, System.EventArgs e)
        {
            int mon = mcMenstrual.ActiveMonth.Month;
            // Going forward from December sets the month to 0 and then 1, and the year goes up by
            // one.
            if (mon == 12)
            {
                mon = 0;
                mcMenstrual.ActiveMonth.Year++;
            }
            mon++;
            mcMenstrual.ActiveMonth.Month = mon;

            lblYear.Text = frmMain.CurrentLocalization.GetMonthString(mcMenstrual.ActiveMonth.Year, mcMenstrual.ActiveMonth.Month);
            // Returns focus to the calendar after the arrow button click.
            mcMenstrual.Select();
        }
        //move window methods
        private void moveWindow_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The press point is stored in the coordinates of the control that was pressed, and
            // the same control's MouseMove reports in those coordinates too.
            m_beginDrag = true;
            m_mouseLocation = e.Location;
        }

        private void moveWindow_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            m_beginDrag = false;
        }

        private void moveWindow_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (m_beginDrag)
            {
                // The form moves by the distance the pointer travelled since the press. Pressing
                // at (10,10) and moving to (15,12) shifts the form by (5,2).
                Point l = new Point(this.ParentForm.Location.X + e.Location.X - m_mouseLocation.X,
                    this.ParentForm.Location.Y + e.Location.Y - m_mouseLocation.Y);
                this.ParentForm.Location = l;
            }
        }


        private void hcbClose_Click(object sender, System.EventArgs e)
        {
            this.ParentForm.Close();
        }

        #region Temperature Methods
        
        /// <summary>
        /// Toggles temperature entry for the selected day. A cold panel turns hot and focuses the
        /// text box for typing; a hot panel clears the stored temperature.
        /// </summary>
        private void pnTemperature_Click(object sender, System.EventArgs e)
        {
            DateTime dt = mcMenstrual.SelectedDates[0];
            DaySpecificationCollection cEvents = _parentForm.MenstrualCollection[dt].DaysSpecification;
            
            
            // This compares against the cached field by reference; an image not taken from
            // _hotTemp counts as cold.
            if (pnTemperature.BackgroundImage != _hotTemp)
            {
                // Tab index 0 and focus let the user type the value at once.
                tbTemperature.TabIndex = 0;
                tbTemperature.Focus();
                pnTemperature.BackgroundImage = _hotTemp;
                hcbInsertTemp.IsHot = true;
            }
            else
            {
                // Writes double.MinValue as the day's temperature, which is the value this method
                // stores to clear it.
                cEvents[dt].Temperature = double.MinValue;
                tbTemperature.Text = string.Empty;
                pnTemperature.BackgroundImage = _coldTemp;
                hcbInsertTemp.IsHot = false;
                mcMenstrual.Select();
                
            }
            // Redraws the day so its temperature icon follows the change.
            UpdateSingleDay(dt, 1);
        }

        #endregion

        #region Menstruation Methods
        #region Menstr actions

        /// <summary>
        /// Adds or removes menstruation for the selected day, depending on whether the panel shows
        /// the hot image. Both branches change cycle boundaries, so the whole month and the
        /// cycle-day label are refreshed at the end.
        /// </summary>
        private void pnlMenstr_Click(object sender, System.EventArgs e)
        {
            DateTime dt = mcMenstrual.SelectedDates[0];
            DaySpecificationCollection cEvents = _parentForm.MenstrualCollection[dt].DaysSpecification;


            // Adding: the user is asked to confirm when IsAddMensInSameRecord returns a value for
            // the day, and adding proceeds only on an OK result.
            if (pnlMenstr.BackgroundImage != _hotMstr)
            {
                bool doAdd = true;
                // A new menstruation day starts as normal intensity, and UpdateButtonState then
                // re-reads the stored flags for _date.
                if (_parentForm.MenstrualCollection.IsAddMensInSameRecord(dt) != null)
                {
                    string str = LocalizationStorage.GetSingleString(frmMain.CurrentLocalization, "Calendar_AddMenses");
                    MessageBoxEx mbox = new MessageBoxEx(DialogButtons.YesNo, str);
                    doAdd = mbox.ShowDialog(this) == DialogResult.OK;
                }
                if (doAdd)
                {
                    pnlMenstr.BackgroundImage = _hotMstr;
                    hcbMstrNormal.IsHot = true;
                    _parentForm.MenstrualCollection.TryAddSingleCycle(dt, DayEnumFlags.NormalMenstrual);
                    UpdateButtonState(_date);
                }
            }
            else
            {
                // When called from an intensity button that the user just turned cold, the button
                // is lit again so it stays hot if removal is declined.
                if (sender is HotColdButton)
                {
                    (sender as HotColdButton).IsHot = true;
                }
                // The collection decides which days a removal covers; equal ends give the
                // single-day message, and different ends give a message naming both dates.
                KeyValuePair<DateTime, DateTime> range = _parentForm.MenstrualCollection.GetRemoveMensesRange(dt);
                string str = string.Empty;
                if (range.Key == range.Value)
                {
                    str = LocalizationStorage.GetSingleString(frmMain.CurrentLocalization, "Calendar_RemoveMens");
                    str = string.Format(str, range.Key.ToShortDateString());
                }
                else
                {
                    str = LocalizationStorage.GetSingleString(frmMain.CurrentLocalization, "Calendar_RemoveMenses");
                    str = string.Format(str, range.Key.ToShortDateString(), range.Value.ToShortDateString());
                }
                MessageBoxEx mbox = new MessageBoxEx(DialogButtons.YesNo, str);
                // On confirmation every intensity button in the panel turns cold and the
                // collection removes the menstruation.
                if (mbox.ShowDialog() == DialogResult.OK)
                {
                    pnlMenstr.BackgroundImage = _coldMstr;
                    for (int i = 0; i < pnlMenstr.Controls.Count; i++)
                    {
                        if (pnlMenstr.Controls[i] is HotColdButton)
                        {
                            (pnlMenstr.Controls[i] as HotColdButton).IsHot = false;
                        }
                    }
                    _parentForm.MenstrualCollection.TryRemoveMenstrual(dt);
                }
            }
            // A full-month rebuild is used because adding or removing menstruation can move cycle
            // boundaries and predictions on other days.
            UpdateDay(dt);
            this.UpdateCycleDay();
        }

        /// <summary>
        /// Shared by the low, normal and high buttons. IsHot is read after the click, so true means
        /// the user picked this intensity and false means the user turned it off.
        /// </summary>
        private void hcbMstrNormal_Click(object sender, System.EventArgs e)
        {
            // The sender is cast directly, so this handler can only be wired to HotColdButton
            // instances.
            HotColdButton hcb = (HotColdButton)sender;
            DateTime dt = mcMenstrual.SelectedDates[0];
            if (hcb.IsHot)
            {
                bool isExist = false;
                // If another intensity button is already hot, the day is already a menstruation
                // day and only its intensity changes. That other button turns cold so that at most
                // one stays lit.
                for (int i = 0, len = pnlMenstr.Controls.Count; i < len; i++)
                {
                    if (pnlMenstr.Controls[i] != sender && pnlMenstr.Controls[i] is HotColdButton 
                        && (pnlMenstr.Controls[i] as HotColdButton).IsHot)
                    {
                        (pnlMenstr.Controls[i] as HotColdButton).IsHot = false;
                        isExist = true;
                        break;
                    }
                }

                // The flag is chosen by the control's Name. Any name other than the low and normal
                // ones maps to HighMenstrual.
                DayEnumFlags flag = DayEnumFlags.LowMenstrual;
                if (hcb.Name == "hcbMenstrLow")
                {
                    flag = DayEnumFlags.LowMenstrual;
                }
                else if (hcb.Name == "hcbMstrNormal") {
                    flag = DayEnumFlags.NormalMenstrual;
                }
                else
                {
                    flag = DayEnumFlags.HighMenstrual;
                }
                // With no other intensity lit, the day becomes a new menstruation day, just as a
                // click on the panel would make it.
                if (!isExist)
                {
                    pnlMenstr.BackgroundImage = _hotMstr;
                    _parentForm.MenstrualCollection.TryAddSingleCycle(dt, flag);
                    UpdateButtonState(_date);
                }
                else
                {
                    // Every menstrual flag is removed before the chosen one is added, so the day
                    // never holds two intensities.
                    DaySpecificationCollection cEvents = _parentForm.MenstrualCollection[dt].DaysSpecification;
                    cEvents.RemoveDayFlag(dt, DayEnumFlags.MenstrualFlag);
                    cEvents.AddDayFlag(dt, flag, false);                    
                }
                this.UpdateDay(dt);
            }
            else
            {
                // Turning off the only lit intensity goes through the panel's removal path, which
                // asks for confirmation.
                this.pnlMenstr_Click(sender, null);
            }
            this.UpdateCycleDay();
        }
        #endregion

        /// <summary>
        /// The designer disables automatic toggling for this button, so the code sets IsHot itself,
        /// and only for days without menstruation.
        /// </summary>
        private void hcbInterMenses_Click(object sender, System.EventArgs e)
        {
            DateTime dt = mcMenstrual.SelectedDates[0];
            DaySpecificationCollection cEvents = _parentForm.MenstrualCollection[dt].DaysSpecification;
            // Intermenstrual marking is refused on any day with a menstrual flag; a message is
            // shown and the stored flags stay unchanged.
            bool isMens = (cEvents[dt].DayFlags & DayEnumFlags.MenstrualFlag) !=0;
            if (!hcbInterMenses.IsHot)
            {
                if (!isMens)
                {
                    hcbInterMenses.IsHot = true;
                    cEvents.AddDayFlag(dt, DayEnumFlags.InterMenstrual, false);
                }
            }
            else
            {
                if (!isMens)
                {
                    hcbInterMenses.IsHot = false;
                    cEvents.RemoveDayFlag(dt, DayEnumFlags.InterMenstrual);
                }
            }
            if (isMens)
            {
                string str = LocalizationStorage.GetSingleString(frmMain.CurrentLocalization, "Calendar_Intermenses");
                MessageBoxEx mbox = new MessageBoxEx(DialogButtons.Ok, str);
                mbox.ShowDialog(this);
            }
            UpdateSingleDay(dt, 1);
        }

        #endregion


        private void hcbMinimize_Click(object sender, System.EventArgs e)
        {
            _parentForm.Minimize();
        }

        private void hcbHelp_Click(object sender, System.EventArgs e)
        {
            _parentForm.Help();
        }

        private void lblToday_MouseLeave(object sender, EventArgs e)
        {
            lblToday.ForeColor = Color.FromArgb(35, 86, 85);
        }

        private void lblToday_MouseEnter(object sender, EventArgs e)
        {
            lblToday.ForeColor = Color.FromArgb(70, 136, 164);
        }

        private void lblToday_Click(object sender, EventArgs e)
        {
            mcMenstrual.SelectDate(DateTime.Now);
            this.mcMenstrual_DayClick(null, null);
            lblYear.Text = frmMain.CurrentLocalization.GetMonthString(mcMenstrual.ActiveMonth.Year, mcMenstrual.ActiveMonth.Month);
            mcMenstrual.Select(); 
        }

        /// <summary>
        /// Lets the user pick a new colour for one legend square, offering the square's starting
        /// colour and its current colour as custom colours. The result is saved to settings and the
        /// month is redrawn with it.
        /// </summary>
        private void blLegend_Click(object sender, EventArgs e)
        {
            BorderedLabel lab = (BorderedLabel)sender;
            cdColorChooseDialog.Color = lab.BackColor;
            cdColorChooseDialog.FullOpen = true;
            // These light values match the designer's starting colours for the four squares; any
            // other sender name throws.
            Color light;
            if (lab.Name == "blOvulation")
            {
                light = Color.FromArgb(0x8CE8D6);
            }
            else if (lab.Name == "blMens")
            {
                light = Color.FromArgb(0x51ABDB);
            }
            else if (lab.Name == "blPossPreg")
            {
                light = Color.FromArgb(0x8ED1D1);
            }
            else if (lab.Name == "blPlanedMenses")
            {
                light = Color.FromArgb(0x68CCEC);
            }
            else
            {
                throw new NotSupportedException("link color name");
            }
            // Only R, G and B are compared, because the integer FromArgb overload gives alpha 0
            // and would not equal the opaque BackColor.
            if (light.R == lab.BackColor.R && light.G == lab.BackColor.G
                && light.B == lab.BackColor.B)
            {
                cdColorChooseDialog.CustomColors = new int[] { frmMain.GetColorInt(light) };
            }
            else
            {
                cdColorChooseDialog.CustomColors =
                    new int[] { frmMain.GetColorInt(light), frmMain.GetColorInt(lab.BackColor) };
            }
            // When the dialog is cancelled the square keeps its colour, and the same colour is
            // written back to settings below.
            if (cdColorChooseDialog.ShowDialog() == DialogResult.OK)
            {
                lab.BackColor = cdColorChooseDialog.Color;
            }
            
            if (lab.Name == "blOvulation")
            {
                frmMain.Settings.OvulationColor = lab.BackColor;
            }
            else if (lab.Name == "blMens")
            {
                frmMain.Settings.MenstrualColor = lab.BackColor;
            }
            else if (lab.Name == "blPossPreg")
            {
                frmMain.Settings.PregnancyColor = lab.BackColor;
            }
            else if (lab.Name == "blPlanedMenses")
            {
                frmMain.Settings.PlanedMensesColor = lab.BackColor;
            }
            // Rebuilds the month so each day item takes the new ForeColor from settings.
            UpdateDay(mcMenstrual.SelectedDates[0].Date);
        }

        /// <summary>
        /// The designer disables automatic toggling for this button, so IsHot here is the state
        /// before the click: hot means confirm the typed value, cold means start entry.
        /// </summary>
        private void hcbInsertTemp_Click(object sender, EventArgs e)
        {
            if (hcbInsertTemp.IsHot)
            {
                double t = 0;
                bool isOk = double.TryParse(tbTemperature.Text, out t);
                // An empty box with a hot panel goes through pnTemperature_Click, which clears the
                // stored temperature.
                if (string.IsNullOrEmpty(tbTemperature.Text))
                {
                    this.pnTemperature_Click(null, null);
                }                
                else if (isOk && t >= 0 && t <= 150)
                {
                    // Stores the value for _date and refreshes the selected day;
                    // mcMenstrual_DayClick keeps these two dates equal.
                    _parentForm.MenstrualCollection[_date].DaysSpecification[_date].Temperature = t;
                    DateTime dt = mcMenstrual.SelectedDates[0];
                    UpdateSingleDay(dt, 1);
                    mcMenstrual.Focus();
                }
                else
                {
                    // Text that does not parse, or a value outside 0 to 150 such as "200", only
                    // shows a message, and nothing is stored.
                    string str = LocalizationStorage.GetSingleString(frmMain.CurrentLocalization, "Calendar_InvalidTemperature");
                    MessageBoxEx mbox = new MessageBoxEx(DialogButtons.Ok, str);
                    mbox.ShowDialog(this);
                }
            }
            else
            {
                // Cold state: pnTemperature_Click switches the panel hot and focuses the text box.
                this.pnTemperature_Click(null, null);
            }
        }

        /// <summary>
        /// Filters typed characters; the designer limits the box to 5 characters, so "36.6" fits.
        /// </summary>
        private void tbTemperature_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            // Digits, backspace, dot and comma pass. Any other key beeps and is swallowed, so
            // letters never reach the box.
            if (!((c >= '0' && c <= '9')
                || c == '\b' || c == '.' || c == ','))
            {
                WinAPIHolder.MessageBeep(MessageBeepType.Default);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clicking into the box lights the panel and the OK button without touching the stored
        /// data.
        /// </summary>
        private void tbTemperature_Click(object sender, EventArgs e)
        {
            if (!hcbInsertTemp.IsHot)
            {
                hcbInsertTemp.IsHot = true;
                pnTemperature.BackgroundImage = _hotTemp;
            }
        }

        /// <summary>
        /// Enter confirms the typed temperature through the OK button's click handler.
        /// </summary>
        private void tbTemperature_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                hcbInsertTemp.PerformClick();
            }
        }
        #endregion

        #region ILocalization Members

        /// <summary>
        /// Applies the current localization to the child controls and the calendar, and also runs
        /// from the constructor before the parent form is set.
        /// </summary>
        public void Localize()
        {
            LocalizationStorage.LocalizeControlsCollection(
                frmMain.CurrentLocalization, this.Controls, this.Name);
            // The calendar's culture and first weekday follow the current culture, which replaces
            // the en-US culture set in the designer.
            mcMenstrual.Culture = CultureInfo.CurrentCulture;
            lblYear.Text = frmMain.CurrentLocalization.GetMonthString(mcMenstrual.ActiveMonth.Year, mcMenstrual.ActiveMonth.Month);
            mcMenstrual.Weekdays.FirstDay = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
            // Refreshes the cycle-day text in the new language; it does nothing while the parent
            // form is unset.
            this.UpdateCycleDay(); 
        }

        #endregion

    }
}
