/*
 * Edits one reminder per calendar day: a name, a time typed or picked in cbWhen, and a
 * description, stored in the parent form's ReminderCollection under the day's date. mcNavig drives
 * navigation. mcNavig_MonthChanged rebuilds the day markers (brown for today, red for days with
 * reminders) and then calls mcNavig_DayClick, which loads the selected day into the fields and
 * records it in _date. Before the selection moves, ShowSaveMessage compares the fields with the
 * stored entry and may save, discard or cancel the move. hcbRemIco.IsHot, bound to the time text
 * and also set by hand, signals that a time is present and gates saving. Pressing and dragging on
 * labels, the panel or the control moves the hosting form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Pabo.Calendar;

using LadyCalendar.LocalizationLogic;

namespace LadyCalendar
{
    public partial class usReminder : UserControl, ILocalization
    {
        /// <summary>
        /// Set on each key press in the name or description box when the time combo is empty;
        /// tbWhat_KeyUp reads it to fill in a default time once.
        /// </summary>
        private bool _bKeyPressEmpty;

        /// <summary>
        /// Drag state shared by the moveWindow handlers. m_mouseLocation is the press point in the
        /// sender's own coordinates.
        /// </summary>
        private bool m_beginDrag = false;
        private frmMain _parentForm;
	    /// <summary>
	    /// Day whose reminder the fields show. Saving, the change check and the day-click
	    /// comparison all key on it.
	    /// </summary>
	    private DateTime _date = MenstrualCycleCollection.ClearMenstrualDate( DateTime.Now );
	    private Point m_mouseLocation;
	    /// <summary>
	    /// Marker colour for today. Days with reminders are marked in red instead.
	    /// </summary>
	    readonly Color DEF_TODAY_COLOR = Color.Brown;

        /// <summary>
        /// Drawn at the top of the background in OnPaintBackground.
        /// </summary>
        private Image _header = LadyCalendar.Properties.Resources.header_reminder;

        public usReminder(frmMain parentForm)
        {
            InitializeComponent();

            // Must be set before mcNavig_MonthChanged runs, because that handler reads
            // ReminderCollection.
            _parentForm = parentForm;
            // Builds the current month's markers. With nothing selected yet, this selects the 1st
            // of the month through mcNavig_DayClick; the selection of today below replaces it.
            this.mcNavig_MonthChanged(null, new MonthChangedEventArgs(DateTime.Now.Month, DateTime.Now.Year));

            // Fills the time combo with culture-formatted items, so it has to run before any time
            // text is compared or shown.
            this.Localize();

            // Ties the icon's IsHot to the length of the combo's text, so entering a time lights
            // the icon.
            hcbRemIco.DataBindings.Add("IsHot", cbWhen, "Text.Length");
            this.mcNavig.SelectRange(DateTime.Now, DateTime.Now);

            lblYear.Text = frmMain.CurrentLocalization.GetMonthString(mcNavig.ActiveMonth.Year, mcNavig.ActiveMonth.Month);
            this.mcNavig.SelectDate(DateTime.Now.Date);
            // Selecting does not raise DayClick, so _date and the fields follow today here.
            this.mcNavig_DayClick(null, null);
        }

        private void hcbClose_Click(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }
   
        /// <summary>
        /// Steps the visible month back by one and sets the year before the month. For example,
        /// January 2008 becomes year 2007, month 13 - 1 = 12. The selected day stays as it is.
        /// </summary>
        private void hcbLeftArrow_Click(object sender, EventArgs e)
        {
            int month = mcNavig.ActiveMonth.Month;
            if (month == 1)
            {
                mcNavig.ActiveMonth.Year = mcNavig.ActiveMonth.Year - 1;
                month = 13;
            }
            month -= 1;
            mcNavig.ActiveMonth.Month = month;
            lblYear.Text = frmMain.CurrentLocalization.GetMonthString(mcNavig.ActiveMonth.Year, mcNavig.ActiveMonth.Month);
        }

        /// <summary>
        /// Steps the visible month forward by one. For example, December 2007 resets month to 0 and
        /// year to 2008, then month++ gives 1.
        /// </summary>
        private void hcbRightArrow_Click(object sender, EventArgs e)
        {
            int month = mcNavig.ActiveMonth.Month;
            if (month == 12)
            {
                month = 0;
                mcNavig.ActiveMonth.Year = mcNavig.ActiveMonth.Year + 1;
            }
            month++;
            mcNavig.ActiveMonth.Month = month;
            lblYear.Text = frmMain.CurrentLocalization.GetMonthString(mcNavig.ActiveMonth.Year, mcNavig.ActiveMonth.Month);
        }

        /// <summary>
        /// Writes the fields into the reminder for dt and returns false only when non-empty time
        /// text fails to parse. Empty time text deletes any existing reminder for that day instead.
        /// </summary>
        private bool SaveRemInfo(DateTime dt)
        {
            bool bRes = true;

            // Drops the time of day, so the collection key is the day at midnight.
            dt = dt.Date;
            
            // check date info has items
            if (string.IsNullOrEmpty(cbWhen.Text))
            {
                // if remind with this date exists
                if (_parentForm.ReminderCollection.IsExists(dt))
                {
                    // remove from calendar and collection
                    _parentForm.ReminderCollection.RemoveAt(dt);
                    // Stops right after the first removal, so the index never runs past the list
                    // that just shrank.
                    for (int i = 0, iCount = mcNavig.Dates.Count; i < iCount; ++i)
                    {
                        DateItem item = mcNavig.Dates[i];
                        if (item.Date.Date == dt.Date) // remove red star from calendar
                        {
                            mcNavig.Dates.Remove(item);
                            break;
                        }
                    }
                }
            }
            else
            {
                DateTime time;
                // Only the time of day from the parse is used below; the date part of the parsed
                // value is ignored.
                bRes = DateTime.TryParse(cbWhen.Text, out time);
                ReminderNodeInfo info = null;
                // if remind with this date exists - get info in other case - create new info
                if (_parentForm.ReminderCollection.IsExists(dt))
                {
                    info = _parentForm.ReminderCollection[dt];
                }
                else if( bRes )
                {
                    info = new ReminderNodeInfo();
                    _parentForm.ReminderCollection.Add(dt, info);

                    // Today already carries the brown marker from mcNavig_MonthChanged, so no red
                    // marker is added for it.
                    if (dt.Date != DateTime.Now.Date) // insert red star in calendar
                    {
                        DateItem item = new DateItem();
                        item.Date = dt;
                        item.DateColor = Color.Red;

                        mcNavig.Dates.Add(item);
                    }
                }

                // ShowTime is the day plus the parsed time. For example, dt 2007-09-22 with
                // "14:30" gives 2007-09-22 14:30. When the parse failed, an existing entry is left
                // unchanged.
                if( bRes )
                {
                    // set information
                    info.ShowTime = dt.AddTicks(time.TimeOfDay.Ticks);
                    info.Name = tbWhat.Text;
                    info.Message = tbDescr.Text;
                }
                else 
                {
                    // Nothing is stored; focus goes back to the time combo so it can be corrected.
                    string msg = LocalizationStorage.GetSingleString(frmMain.CurrentLocalization, "Reminder_Time_Unvalid");
                    MessageBoxEx mb = new MessageBoxEx(DialogButtons.Ok, msg );
                    mb.ShowDialog(this);
                    bRes = false;
                    cbWhen.Focus();
                }                
            }
           
            return bRes;
        }

        /// <summary>
        /// The explicit reload below is needed because mcNavig_DayClick only reloads when the
        /// selected day differs from _date.
        /// </summary>
        public void LoadRemInfo()
        {
            // The reminders or the culture may have changed while the page was hidden (clear all
            // data, import, language), so the stars and date labels are rebuilt as well.
            this.mcNavig_MonthChanged(null, new MonthChangedEventArgs(mcNavig.ActiveMonth.Month, mcNavig.ActiveMonth.Year));
            LoadRemInfo(_date.Date);
        }

        /// <summary>
        /// Fills the fields from the stored reminder, or clears all three when the day has none.
        /// </summary>
        private void LoadRemInfo(DateTime dt)
        {
            dt = dt.Date;

            // Uses the same short time pattern as the combo items built in Localize, so a stored
            // 14:30 shows as "2:30 PM" under en-US and can match an item.
            string strTimeFormat = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern;
            // if reminder with this date exists - show it, in other case clear controls
            if (_parentForm.ReminderCollection.IsExists(dt))
            {
                ReminderNodeInfo info = _parentForm.ReminderCollection[dt];
                tbWhat.Text = info.Name;
                cbWhen.Text = info.ShowTime.ToString(strTimeFormat, System.Threading.Thread.CurrentThread.CurrentCulture);
                // Set here too: the binding misses a time equal to the combo's last item.
                hcbRemIco.IsHot = true;
                tbDescr.Text = info.Message;
            }
            else
            {
                cbWhen.Text = tbWhat.Text = tbDescr.Text = string.Empty;
                hcbRemIco.IsHot = false;
            }
        }

        /// <summary>
        /// Returns true when the caller must stay on the current day, and false when it may move
        /// on. Any dialog result other than OK, Cancel or No leaves true, so the move is held.
        /// </summary>
        public bool ShowSaveMessage()
        {
            bool bRes = false;
            // if there are no information and it is about saving empty info - ignore
            // else - show message and ask - do you want to save information
            // if yes - save and change date
            // if no- don't save and change date
            // if cancel - stay here

            // check modifications
            if (_parentForm.ReminderCollection.IsExists(_date.Date))
            {
                ReminderNodeInfo info = _parentForm.ReminderCollection[_date.Date];
                // Existing entry: a change in any field counts, with the time compared through the
                // current culture's short time string.
                bRes = tbWhat.Text != info.Name || tbDescr.Text != info.Message
                     || cbWhen.Text != info.ShowTime.ToShortTimeString();
            }
                // if nothing found - user creates new information - check it
            else
            {
                // New entry: only a name or a description counts as a change; a time alone does
                // not trigger the question.
                bRes = !string.IsNullOrEmpty(tbDescr.Text) || !string.IsNullOrEmpty(tbWhat.Text);
            }

            // show saving question
            if (bRes)
            {
                string msg = LocalizationStorage.GetSingleString(frmMain.CurrentLocalization, "Reminder_Modified");
                MessageBoxEx mb = new MessageBoxEx(DialogButtons.YesNoCancel, msg);
                mb.ShowDialog(this);

                // user wants to save and go - pushed btn save
                if (mb.DialogResult == DialogResult.OK)
                {
                    DateTime t;
                    // After "save and go", navigation is held back when the save is refused (no
                    // name or no time) or the time does not parse, so the user stays to see the
                    // save error and the entry is kept.
                    bRes = !hcbRemIco.IsHot || string.IsNullOrEmpty(tbWhat.Text) || !DateTime.TryParse(cbWhen.Text, out t);
                    // Triggers the Save button's click, so the save goes through btnSave_Click's
                    // checks and messages.
                    this.hcbSave.PerformClick();
                }
                    // user wants to stay here
                else if (mb.DialogResult == DialogResult.Cancel)
                {
                    bRes = true;
                }
                    // don't save and go
                else if (mb.DialogResult == DialogResult.No)
                {
                    bRes = false;
                }
            }

            return bRes;
        }

        /// <summary>
        /// Clears every marker and rebuilds them for each day of e.Month/e.Year. For September 2007
        /// the loop visits Sep 1 up to, but not including, Oct 1, which is 30 days. A day that is
        /// today and has a reminder gets the brown colour.
        /// </summary>
        private void mcNavig_MonthChanged(object sender, MonthChangedEventArgs e)
        {
            DateTime dtNewNavig = new DateTime(e.Year, e.Month, 1);
            // label4 always shows today's date, whichever month is displayed.
            label4.Text = DateTime.Now.ToShortDateString();

            // create star list
            mcNavig.Dates.Clear();
            for (DateTime dt = dtNewNavig, dtEnd = dtNewNavig.AddMonths(1);  dt < dtEnd; dt = dt.AddDays(1))
            {
                dt = dt.Date;
                if (_parentForm.ReminderCollection.IsExists(dt) || dt.Date == DateTime.Now.Date)
                {
                    DateItem item = new DateItem();
                    item.Date = dt;
                    item.DateColor = dt == DateTime.Now.Date ? DEF_TODAY_COLOR : Color.Red;

                    mcNavig.Dates.Add(item);
                }
            }

            // Guarantees a selection, so mcNavig_DayClick below has a first selected date to read.
            if (mcNavig.SelectedDates.Count == 0)
            {
                mcNavig.SelectRange(dtNewNavig, dtNewNavig);
            }
            mcNavig_DayClick(null, null);
        }

        /// <summary>
        /// Called with null arguments from several places, so it reads only mcNavig's state. Fields
        /// are reloaded only when the selected day differs from _date, which keeps unsaved edits
        /// when the same day is re-synced.
        /// </summary>
        private void mcNavig_DayClick(object sender, DayClickEventArgs e)
        {
            if (mcNavig.SelectedDates.Count > 0)
            {
                DateTime dt = mcNavig.SelectedDates[0].Date;
                if (_date.Date != dt.Date)
                {
                    LoadRemInfo(dt);
                }
                _date = dt;
                lblSelDate.Text = _date.ToShortDateString();
            }
            else // after day selection
            {
                // Nothing is selected, so _date is selected again. The date label is left as it
                // was.
                mcNavig.SelectRange(_date, _date);
            }
        }

        /// <summary>
        /// Asks for confirmation only when a name or description is present. It reads the first
        /// selected date, so a selection must exist.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            bool bRes = true;

            // check modifications
	        if( !string.IsNullOrEmpty(tbDescr.Text) || !string.IsNullOrEmpty(tbWhat.Text) )
            {
                string msg = LocalizationStorage.GetSingleString(frmMain.CurrentLocalization, "Reminder_Clear");
                MessageBoxEx mb = new MessageBoxEx(DialogButtons.YesNo, msg);
                bRes = mb.ShowDialog() == DialogResult.OK;
            }

            if (bRes)
            {
                DateTime dt = mcNavig.SelectedDates[0].Date;

                _parentForm.ReminderCollection.RemoveAt(dt);
                for (int i = 0, iCount = mcNavig.Dates.Count; i < iCount; ++i)
                {
                    DateItem item = mcNavig.Dates[i];
                    if (item.Date.Date == dt.Date)
                    {
                        // When the match is today, it is the brown marker, which stays; the loop
                        // then simply runs on.
                        if (dt != DateTime.Now.Date)
                        {
                            mcNavig.Dates.Remove(item);
                            break;
                        }
                    }
                }

                // The entry is gone, so this empties the fields. mcNavig_DayClick then re-syncs
                // _date and the date label.
                LoadRemInfo(dt);
                this.mcNavig_DayClick(null, null);
	        }
        }

        private void tbWhat_KeyPress(object sender, KeyPressEventArgs e)
        {
            _bKeyPressEmpty = string.IsNullOrEmpty(cbWhen.Text);
        }
  
        /// <summary>
        /// Fires at most once per empty-combo stretch, because the flag is cleared after the
        /// default time is filled in.
        /// </summary>
        private void tbWhat_KeyUp(object sender, KeyEventArgs e)
        {
            if (_bKeyPressEmpty)
            {
                // Fills in 12:00 in the culture's short time pattern and lights the reminder icon.
                // The binding misses this when 12:00 was the combo's last item: Mono raises no
                // TextChanged then.
                cbWhen.Text = new DateTime(1, 1, 1, 12, 0, 0).ToString(System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern);
				hcbRemIco.IsHot = true;
				_bKeyPressEmpty = false;
            }
        }

        /// <summary>
        /// Saves only with a lit icon (a time is present) and a non-empty name. A failed time parse
        /// already showed its own message inside SaveRemInfo, so the success message is skipped
        /// then.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (hcbRemIco.IsHot && !string.IsNullOrEmpty(tbWhat.Text))
            {
                bool bRes = SaveRemInfo(_date);
                // show save message
                if (bRes)
                {
                    string msg = LocalizationStorage.GetSingleString(frmMain.CurrentLocalization, "Reminder_Saved");
                    MessageBoxEx mb = new MessageBoxEx(DialogButtons.Ok, msg);
                    mb.ShowDialog(this);
                }
            }
            else
            {
                string msg = LocalizationStorage.GetSingleString(frmMain.CurrentLocalization, "Reminder_Cannot_Save");
                MessageBoxEx mb = new MessageBoxEx(DialogButtons.Ok, msg);
                mb.ShowDialog(this);
            }
        }

        /// <summary>
        /// When a name or time is present, rewrites the time in the culture's short pattern;
        /// unparsable text becomes 12:00. For example, "14:30" becomes "2:30 PM" under en-US.
        /// </summary>
        private void cbWhen_Leave(object sender, EventArgs e)
        {
         if( !string.IsNullOrEmpty(tbWhat.Text) || !string.IsNullOrEmpty(cbWhen.Text))
        {
            DateTime dt;
            if (DateTime.TryParse(cbWhen.Text, out dt))
            {
                cbWhen.Text = dt.ToString(System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern);
            }
            else
            {
                cbWhen.Text = new DateTime(2000, 1, 1, 12, 0, 0).ToString(System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern);
            }
            // A time is shown now; the binding may miss it under Mono, as in tbWhat_KeyUp.
            hcbRemIco.IsHot = true;
        }
    }

        /// <summary>
        /// Starts a drag. The press point is later used as the offset inside the sender.
        /// </summary>
        private void moveWindow_MouseDown(object sender, MouseEventArgs e)
        {
            m_beginDrag = true;
            m_mouseLocation = e.Location;
        }

        private void moveWindow_MouseUp(object sender, MouseEventArgs e)
        {
            m_beginDrag = false;
        }

        /// <summary>
        /// Moves the hosting form by the pointer's offset from the press point. Pressed at (10,10)
        /// and now at (15,12), the form moves by (5,2). Since the sender moves with the form, each
        /// move is measured against the same press point.
        /// </summary>
        private void moveWindow_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_beginDrag)
            {
                Point currLocation = this.ParentForm.Location;
                Point newLoc = new Point(currLocation.X + e.Location.X - m_mouseLocation.X, this.ParentForm.Location.Y + e.Location.Y - m_mouseLocation.Y);
                this.ParentForm.Location = newLoc;
            }
        }

        private void hcbMinimize_Click(object sender, EventArgs e)
        {
            _parentForm.Minimize();
        }

        private void hcbHelp_Click(object sender, EventArgs e)
        {
            _parentForm.Help();
        }

        /// <summary>
        /// The rounded frame at (23,113) with size 577x401 surrounds pnHolder (26,113, size
        /// 571x397): its right edge is at 600 against the panel's 597.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);

            e.Graphics.DrawImage(_header, new Point(23, 13));
            DrawHelper.DrawRoundedControlPart(e.Graphics, 23, 113, 577, 401);
        }

        private void lblToday_MouseEnter(object sender, EventArgs e)
        {
            lblToday.ForeColor = Color.FromArgb(70, 136, 164);
        }

        private void lblToday_MouseLeave(object sender, EventArgs e)
        {
            // Restores the designer's fore colour for the label.
            lblToday.ForeColor = Color.FromArgb(35, 86, 85);
        }

        /// <summary>
        /// Moves to today only when ShowSaveMessage allows it. The year is set before the month,
        /// and the date label follows through mcNavig_DayClick.
        /// </summary>
        private void lblToday_Click(object sender, EventArgs e)
        {
            if (!ShowSaveMessage())
            {
                DateTime dt = DateTime.Now;
                mcNavig.ActiveMonth.Year = dt.Year;
                mcNavig.ActiveMonth.Month = dt.Month;
                mcNavig.SelectDate(dt);

                mcNavig_DayClick(null, null);
                lblYear.Text = frmMain.CurrentLocalization.GetMonthString(mcNavig.ActiveMonth.Year, mcNavig.ActiveMonth.Month);
            }
        }

        /// <summary>
        /// The preview needs a name; the dialog receives the name and description only, not the
        /// time.
        /// </summary>
        private void hcbPreview_Click(object sender, EventArgs e)
        {
	        if( !string.IsNullOrEmpty(tbWhat.Text) )
            {
		        ReminderForm pForm = new ReminderForm( tbWhat.Text, tbDescr.Text );
		        pForm.ShowDialog(this);
	        }
            else
            {
                string msg = LocalizationStorage.GetSingleString(frmMain.CurrentLocalization, "Reminder_Empty");
                MessageBoxEx mb = new MessageBoxEx(DialogButtons.Ok, msg);
                mb.ShowDialog(this);
            }
        }

        /// <summary>
        /// Cancels the pending selection whenever ShowSaveMessage says to stay on the current day.
        /// </summary>
        private void mcNavig_BeforeDaySelected(object sender, DayStateChangedEventArgs e)
        {
            e.Cancel = ShowSaveMessage();
        }

        #region ILocalization
        /// <summary>
        /// Re-applies culture-dependent text. Time items and the first day of the week follow the
        /// current thread culture, and the current selection, or today if there is none, is
        /// selected again after mcNavig's culture changes.
        /// </summary>
        public void Localize()
        {
            LocalizationStorage.LocalizeControlsCollection(frmMain.CurrentLocalization, this.Controls, this.Name);

            DateTime dateTemp = DateTime.Now.Date;
            cbWhen.Items.Clear();
            // add time combo item array
            DateTime dt = new DateTime(0);
            string format = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern;
            // DateTime(0) is midnight, so 48 half-hour steps give items from 00:00 through 23:30.
            for (int i = 0; i < 48; ++i)
            {
                cbWhen.Items.Add(dt.ToString(format, System.Threading.Thread.CurrentThread.CurrentCulture));
                dt = dt.AddMinutes(30.0);
            }

            mcNavig.Weekdays.FirstDay = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
            if (mcNavig.SelectedDates.Count > 0)
            {
                dateTemp = mcNavig.SelectedDates[0];
            }
            mcNavig.Culture = System.Globalization.CultureInfo.CurrentCulture;
            mcNavig.SelectDate(dateTemp);
            lblYear.Text = frmMain.CurrentLocalization.GetMonthString(mcNavig.ActiveMonth.Year, mcNavig.ActiveMonth.Month);
        }
        #endregion  
    }
}
