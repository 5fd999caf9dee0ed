/*
 * Keeps a menstrual calendar as a chain of cycles in a SortedDictionary keyed by each cycle's
 * start date, and reshapes that chain when bleeding days are added or removed. Neighbouring cycles
 * meet end to start. The first cycle starts at DateTime.MinValue.Date and the last ends at
 * DateTime.MaxValue.Date, and a lone cycle spans both. TryAddSingleCycle and TryRemoveMenstrual
 * choose a split, merge or boundary-moving helper by where the clicked date lies. They then
 * recompute ovulation, Boy and Girl days for the touched cycle and its neighbours, and realign the
 * open last cycle through UpdateLastCycle. Lengths come from frmMain.Settings, and ParseMenstrual
 * and SerializeMenstrual move the chain to and from XML.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;

namespace LadyCalendar
{
    public class MenstrualCycleCollection 
    {
        #region Consts
        /// <summary>
        /// Names for the XML form; of these, this class itself uses only
        /// DEF_MENSTRUAL_CYCLE_INFO_NODE_NAME, in ParseMenstrual and SerializeMenstrual.
        /// </summary>
        public const string DEF_CALENDAR_NODE_NAME = "MenstrualCalendar";
        public const string DEF_CYCLE_DURATION_ATTR = "CycleDuration";
        public const string DEF_MENSTRUAL_DURATION_ATTR = "MenstrualDuration";
        public const string DEF_MENSTRUAL_CYCLE_INFO_NODE_NAME = "MenstrualCycleInfo";
        #endregion

        #region Menstruation Specification 

        /// <summary>
        /// Strips the time of day so keys and comparisons work on whole dates. Applied to
        /// DateTime.MaxValue and DateTime.MinValue, it gives the sentinel end and start that mark
        /// the open last and first cycles.
        /// </summary>
        public static DateTime ClearMenstrualDate(DateTime date)
        {
            return date.Date;
        }

        /// <summary>
        /// Re-derives the IsOvulation, Boy and Girl flags of one closed cycle by counting back from
        /// its end. With LutealLength 14 and a cycle ending 28 March, ovulDate is 28 - 14 + 1 = 15
        /// March. So 15 March gets IsOvulation, 15-18 March get Boy and 11-14 March get Girl.
        /// Returns the same instance so callers can assign it.
        /// </summary>
        public static MenstrualCycleInfo RecalculateOvulation(MenstrualCycleInfo info)
        {
            // Open-ended first or last cycles have no real end to count back from, so they come
            // back unchanged.
            if (info.StartCycle.Date == DateTime.MinValue.Date || info.EndCycle.Date == DateTime.MaxValue.Date)
                return info;

            DateTime ovulDate = info.EndCycle.AddDays(-frmMain.Settings.LutealLength + 1);
            // вычислим овуляцию
            for (DateTime _d = info.StartCycle; _d <= info.EndCycle; _d = _d.AddDays(1))
            {
                DaySpecificationInfo dayInfo = info.DaysSpecification[_d];
                //дни выборов пола сбрасываем, так как рассчитывая энд дату мы не рассчитывае пол
                if ((dayInfo.DayFlags & DayEnumFlags.BoyGirlOvul) != 0)
                    dayInfo.DayFlags &= (DayEnumFlags.DrsAPR | DayEnumFlags.HasSex | DayEnumFlags.InterMenstrual | DayEnumFlags.LowMenstrual
                                | DayEnumFlags.NormalMenstrual | DayEnumFlags.PlanedMenstrual | DayEnumFlags.Pils | DayEnumFlags.PMS | DayEnumFlags.HighMenstrual);

                // None of these marks is placed on a day with a MenstrualFlag bit, even when a
                // short cycle makes the windows reach back into its bleeding days.
                if (_d == ovulDate && (dayInfo.DayFlags & DayEnumFlags.MenstrualFlag) == 0)
                    dayInfo.DayFlags |= DayEnumFlags.IsOvulation;
                if (_d >= ovulDate && _d <= ovulDate.AddDays(3) && (dayInfo.DayFlags & DayEnumFlags.MenstrualFlag) == 0)
                    dayInfo.DayFlags |= DayEnumFlags.Boy;
                if (_d < ovulDate && (_d >= ovulDate.AddDays(-4)) && (dayInfo.DayFlags & DayEnumFlags.MenstrualFlag) == 0)
                    dayInfo.DayFlags |= DayEnumFlags.Girl;
            }
            return info;
        }

        #endregion


        #region concrete collection impl

        /// <summary>
        /// Each key must equal its cycle's StartCycle. Every helper that moves a start removes the
        /// entry under the old date, changes StartCycle, then adds it again, because a dictionary
        /// key cannot be changed in place.
        /// </summary>
        private SortedDictionary<DateTime, MenstrualCycleInfo> _baseCollection = new SortedDictionary <DateTime,MenstrualCycleInfo>();
        
        /// <summary>
        /// Returns the cycle whose range contains the date, or null when no cycle covers it.
        /// </summary>
        public MenstrualCycleInfo this[DateTime date]
        {
            get { return FindCycleInfo(date); }
        }


        public int Count
        {
            get { return _baseCollection.Count; }
        }

        /// <summary>
        /// The key is normalised to a whole date; SortedDictionary.Add throws ArgumentException if
        /// a cycle already starts on that day.
        /// </summary>
        public void Add(DateTime date, MenstrualCycleInfo info)
        {
            if (info == null)
                throw new ArgumentNullException("info");
            DateTime _key = ClearMenstrualDate(date);
            this._baseCollection.Add(_key, info);
        }

        // дата начала цикла(data цикл определяется  по дате)
        public DateTime GetKeyByIndex(int iIndex)
        {
            // Walks the keys in ascending order down to the iIndex-th cycle start, so each call
            // costs O(n); index 0 is the earliest cycle.
            if (iIndex < 0 || iIndex >= Count)
                throw new ArgumentOutOfRangeException("Index");

            // The range check guarantees the loop reaches index 0 and overwrites this initial
            // value.
            DateTime _ret = DateTime.Now;
            foreach (DateTime _date in this._baseCollection.Keys)
            {
                if (iIndex == 0)
                {
                    _ret = _date;
                    break;
                }
                --iIndex;
            }
            return _ret;
        }

        #endregion

        #region Menstruation logic

        
        #region Add Menstruation
        /// <summary>
        /// Marks bleeding from the clicked date with menstFlag and reshapes the chain around it,
        /// returning the cycle the helpers hand back. A single cycle is split. In the open last
        /// cycle a new cycle is cut from its front. In the open first cycle the following cycle is
        /// pulled earlier or a new one inserted. In a closed cycle AddCenterMenstrual lengthens the
        /// bleeding or moves the boundary.
        /// </summary>
        public MenstrualCycleInfo TryAddSingleCycle(DateTime date, DayEnumFlags menstFlag)
        {
            date = ClearMenstrualDate(date);
            MenstrualCycleInfo curMenstr = FindCycleInfo(date);
            
            //если добавляем первое значение - заполняем до конца и (всегда) до начала.
            if (_baseCollection.Count == 1)
            {
                curMenstr = AddFirstCycleInCollection(date, curMenstr, menstFlag);
            }
            // если кликнули по одному из крайних циклов
            else if (curMenstr.EndCycle == ClearMenstrualDate(DateTime.MaxValue))
            {
                curMenstr = AddRightMenstrual(date, curMenstr, menstFlag);
            }
            else if (curMenstr.StartCycle == ClearMenstrualDate(DateTime.MinValue))
            {
                curMenstr = AddLeftMenstrual(date, curMenstr, menstFlag);
            }
            else
            {
                curMenstr = AddCenterMenstrual(date, curMenstr, menstFlag);
            }
            // If the result is still open-ended, RecalculateOvulation leaves it unchanged.
            RecalculateOvulation(curMenstr);

            /// перекалькулируем следующие и предыдущие циклы
            // следующий
            MenstrualCycleInfo _next = null;
            // Neighbours are recomputed because their starts or ends may have moved. Each is found
            // through the day just past the current cycle's edge, and open-ended neighbours are
            // skipped.
            if (curMenstr.EndCycle != ClearMenstrualDate(DateTime.MaxValue))
            {
                _next = this[curMenstr.EndCycle.AddDays(1).Date];
                if (_next.EndCycle != ClearMenstrualDate(DateTime.MaxValue))
                    RecalculateOvulation(_next);
            }

            // предыдущий
            if (curMenstr.StartCycle != ClearMenstrualDate(DateTime.MinValue))
            {
                _next = this[curMenstr.StartCycle.AddDays(-1).Date];
                if (_next.StartCycle != ClearMenstrualDate(DateTime.MinValue))
                    RecalculateOvulation(_next);
            }

            // Runs last so the open final cycle is realigned to CycleDuration after every boundary
            // change above.
            UpdateLastCycle();
            return curMenstr;
        }

        #endregion

        #region Remove menstruation

        /// <summary>
        /// Removes bleeding at the clicked date and returns the affected cycle. A cycle whose
        /// bleeding is a single day is merged into the previous cycle. Otherwise only part of the
        /// bleeding is cleared, matching the range GetRemoveMensesRange reports.
        /// </summary>
        public MenstrualCycleInfo TryRemoveMenstrual(DateTime date)
        {
            date = ClearMenstrualDate(date);
            MenstrualCycleInfo curMenstr = FindCycleInfo(date);
            int iMenstrCount = GetCycleMenstrLength(curMenstr);
            if (iMenstrCount == 1)
            {
                curMenstr = RemoveMenstrCycle(date, curMenstr);
            }
            else
            {
                curMenstr = RemoveDayMenstrual(date, curMenstr, iMenstrCount);
            }
            
            // With two cycles left, the cycle at DateTime.MinValue.Date and the one after it are
            // merged back into one cycle reaching DateTime.MaxValue.Date. The later cycle's day
            // entries are copied in, which restores the single-cycle state that
            // AddFirstCycleInCollection splits.
            if (_baseCollection.Count == 2)
            {
                curMenstr = this[ClearMenstrualDate(DateTime.MinValue)];
                MenstrualCycleInfo _oldAfter = this[curMenstr.EndCycle.AddDays(1)];
                List<DaySpecificationInfo> list = _oldAfter.DaysSpecification.GetDaySpecValues();
                _baseCollection.Remove(_oldAfter.StartCycle);
                curMenstr.EndCycle = ClearMenstrualDate(DateTime.MaxValue);
                for (int index = 0, count = list.Count; index < count; ++index)
                {
                    DaySpecificationInfo dayInfo = list[index];
                    curMenstr.DaysSpecification.AddDaySpec(dayInfo);
                }
            }

            // Same neighbour recalculation and last-cycle realignment as in TryAddSingleCycle.
            RecalculateOvulation(curMenstr);
            /// перекалькулируем следующие и предыдущие циклы
            // следующий
            MenstrualCycleInfo _next = null;
            if (curMenstr.EndCycle != ClearMenstrualDate(DateTime.MaxValue))
            {
                _next = this[curMenstr.EndCycle.AddDays(1).Date];
                if (_next.EndCycle != ClearMenstrualDate(DateTime.MaxValue))
                    RecalculateOvulation(_next);
            }

            // предыдущий
            if (curMenstr.StartCycle != ClearMenstrualDate(DateTime.MinValue))
            {
                _next = this[curMenstr.StartCycle.AddDays(-1).Date];
                if (_next.StartCycle != ClearMenstrualDate(DateTime.MinValue))
                    RecalculateOvulation(_next);
            }
            UpdateLastCycle();
            return curMenstr;
        }

        #endregion
        /// <summary>
        /// Leaves no cycle at all, not a timeline-wide one; FindCycleInfo then returns null for
        /// every date until cycles are added again.
        /// </summary>
        public void Clear()
        {
            _baseCollection.Clear();
        }

        // обновляет последний цикл после удаления и добавления
        public void UpdateLastCycle()
        {
            // Moves the start of the open last cycle to exactly CycleDuration days after the
            // previous cycle's start. Example: previous starts 1 March, CycleDuration 28, last
            // starts 2 April. Then _newLastStart is 29 March, and 29 March to 1 April move from
            // the previous cycle into the last one. With a single cycle there is no previous
            // cycle, so nothing happens.
            if (_baseCollection.Count != 1)
            {
                // The open last cycle is found by range scan, because lookup by key needs its
                // start and only its end, DateTime.MaxValue.Date, is known.
                MenstrualCycleInfo _last = this[DateTime.MaxValue.Date];
                MenstrualCycleInfo _previous = this[_last.StartCycle.AddDays(-1)];
                DateTime _newLastStart = _previous.StartCycle.AddDays(frmMain.Settings.CycleDuration);
                DateTime from, to;

                // Because previous.EndCycle + 1 equals the last start, from and to are the earlier
                // and later of the old and new boundary. The loop therefore visits only days that
                // change owner, in either direction.
                to = (_newLastStart < _last.StartCycle) ? _last.StartCycle : _newLastStart;
                from = (_newLastStart > _previous.EndCycle) ? _previous.EndCycle.AddDays(1) : _newLastStart;

                for (DateTime _curDate = from; _curDate < to; _curDate = _curDate.AddDays(1))
                {
                    MenstrualCycleInfo newCycle, oldCycle;
                    // Days before the new boundary belong to the previous cycle; days on or after
                    // it belong to the last cycle.
                    if (_curDate < _newLastStart)
                    {
                        oldCycle = _last;
                        newCycle = _previous;
                    }
                    else
                    {
                        oldCycle = _previous;
                        newCycle = _last;
                    }
                    // Only entries with a temperature or user-set flags survive the move, stripped
                    // to user-set flags; other entries in the range are simply deleted.
                    if (oldCycle.DaysSpecification.DateSpecExists(_curDate))
                    {
                        DaySpecificationInfo daySpecInfo = oldCycle.DaysSpecification[_curDate];
                        oldCycle.DaysSpecification.RemoveDaySpec(_curDate);
                        if (daySpecInfo.IsTemperatureExists || daySpecInfo.IsUserSettedFlagsExists)
                        {
                            daySpecInfo.DayFlags &= DayEnumFlags.UserSettedFlags;
                            newCycle.DaysSpecification.AddDaySpec(daySpecInfo);
                        }
                    }
                }
                // Ends, key and ovulation are updated after the day moves, with the last cycle
                // removed under its old start and re-added under the new one.
                _previous.EndCycle = _newLastStart.AddDays(-1);
                _baseCollection.Remove(_last.StartCycle);
                _last.StartCycle = _newLastStart;
                this._baseCollection.Add(_newLastStart, _last);

                _previous = RecalculateOvulation(_previous);
            }
        }

        /// <summary>
        /// Reports which dates TryRemoveMenstrual would clear for a click, without changing
        /// anything. iDaysCount is the click's 1-based position in the cycle. With five bleeding
        /// days from 1 March, a click on 4 March (4 &gt; 5/2 = 2) gives 4-5 March. A click on 2
        /// March (2, not &gt; 2) gives 1-2 March. A one-day bleeding gives just the clicked day.
        /// </summary>
        public KeyValuePair<DateTime, DateTime> GetRemoveMensesRange(DateTime dateClick)
        {
            KeyValuePair<DateTime, DateTime> kvReturn = new KeyValuePair<DateTime,DateTime>();
            dateClick = ClearMenstrualDate(dateClick);
            MenstrualCycleInfo curMenstr = FindCycleInfo(dateClick);
            int iMenstrCount = GetCycleMenstrLength(curMenstr);
            int iDaysCount = (dateClick - curMenstr.StartCycle.AddDays(-1)).Days;

            if (iMenstrCount == 1)
            {
                kvReturn = new KeyValuePair<DateTime, DateTime>(dateClick, dateClick);
            }
            else if (iDaysCount > iMenstrCount / 2)
            {
                kvReturn = new KeyValuePair<DateTime, DateTime>(dateClick, curMenstr.StartCycle.AddDays(iMenstrCount - 1).Date);
            }
            else
            {
                kvReturn = new KeyValuePair<DateTime, DateTime>(curMenstr.StartCycle.Date, dateClick);
            }
            
            return kvReturn;
        }

        /// <summary>
        /// Decides whether a click near existing bleeding should open a dialog rather than start a
        /// new cycle, returning the dialog data or null. With fewer than two cycles, or a click in
        /// the open last cycle, it returns null.
        /// </summary>
        public AddMenstrualDialogData IsAddMensInSameRecord(DateTime dateClick)
        {
            AddMenstrualDialogData ret = null;
            dateClick = ClearMenstrualDate(dateClick);
            MenstrualCycleInfo curMenstr = FindCycleInfo(dateClick);
            if (Count > 1)
            {
                //текущий цикл
                if (curMenstr.StartCycle != ClearMenstrualDate(DateTime.MinValue) && curMenstr.EndCycle != ClearMenstrualDate(DateTime.MaxValue))
                {
                    // A closed cycle offers two windows. The first is the bleeding plus
                    // MenstrualDuration days after it. The second is the last MenstrualDuration
                    // days before the cycle's end, offered only when the following cycle is
                    // closed, and it passes DateTime.MinValue instead of a last bleeding day.
                    int iMenstrCount = GetCycleMenstrLength(curMenstr);
                    // With bleeding from 1 March for 5 days and MenstrualDuration 5, the first
                    // window ends at 1 March + 4 + 5 = 10 March; the fourth argument is the last
                    // bleeding day.
                    if (curMenstr.StartCycle.AddDays((iMenstrCount - 1) + frmMain.Settings.MenstrualDuration) >= dateClick)
                    {
                        //так как в первом сообщении не указывается сколько дней, предоставляем месячные мы будем это узнавать по дате нажатия
                        ret = new AddMenstrualDialogData(dateClick, curMenstr.StartCycle, curMenstr.EndCycle, curMenstr.StartCycle.AddDays(iMenstrCount - 1));
                    }
                    else if (curMenstr.EndCycle.AddDays(-frmMain.Settings.MenstrualDuration+1) <= dateClick)
                    {
                        //делаем вид, что месячные уже есть, предлагаем изменить длить. цикла
                        if (FindCycleInfo(curMenstr.EndCycle.AddDays(1)).EndCycle != ClearMenstrualDate(DateTime.MaxValue))
                            ret = new AddMenstrualDialogData(dateClick, curMenstr.StartCycle, curMenstr.EndCycle, DateTime.MinValue);
                    }
                    
                }
                //предыдущий за последним циклом
                else if (curMenstr.EndCycle != ClearMenstrualDate(DateTime.MaxValue))
                {
                    // A click in the open first cycle is judged against the cycle after it. If
                    // that cycle is closed and the click is at most MenstrualDuration days before
                    // its start, the dialog is offered for that cycle.
                    curMenstr = FindCycleInfo(curMenstr.EndCycle.AddDays(1));
                    if (curMenstr.EndCycle != ClearMenstrualDate(DateTime.MaxValue))
                    {
                        if (curMenstr.StartCycle.AddDays(-frmMain.Settings.MenstrualDuration) <= dateClick)
                        {
                            ret = new AddMenstrualDialogData(dateClick, curMenstr.StartCycle, curMenstr.EndCycle, DateTime.MinValue);
                        }
                    }
                }
            }
            return ret;
        }


        #region Find cycle info

        /// <summary>
        /// Tries an exact key hit first, then scans the cycles in start order for the first whose
        /// range contains the date; returns null when none does.
        /// </summary>
        private MenstrualCycleInfo FindCycleInfo(DateTime date)
        {
            DateTime _date = ClearMenstrualDate(date);

            MenstrualCycleInfo ret = null;
                if (this._baseCollection.ContainsKey(_date))
                    ret = this._baseCollection[_date];
                else
                    foreach (MenstrualCycleInfo info in _baseCollection.Values)
                    {
                        if (info.StartCycle <= _date && info.EndCycle >= _date)
                        {
                            ret = info;
                            break;
                        }
                    }
            
            return ret;
        }

        #endregion

        #region Add menstrual

        /// <summary>
        /// Splits the single timeline-wide cycle at the clicked date into three. The old cycle ends
        /// the day before, a closed cycle of CycleDuration days starts on the date, and an open
        /// cycle follows. With 1 March and CycleDuration 28, that gives up to 28 February, 1-28
        /// March, and 29 March onward. Entries on or after the date leave the old cycle; those with
        /// a temperature or user-set flags go, stripped to user-set flags, to whichever new cycle
        /// holds their date.
        /// </summary>
        private MenstrualCycleInfo AddFirstCycleInCollection(DateTime date, MenstrualCycleInfo curMenstr, DayEnumFlags menstFlag)
        {
            date = ClearMenstrualDate(date);
            List<DaySpecificationInfo> dayListUserChecked = curMenstr.DaysSpecification.GetDaySpecValues();
            
            MenstrualCycleInfo firstCycle = new MenstrualCycleInfo();
            firstCycle.StartCycle = date;
            firstCycle.EndCycle = ClearMenstrualDate(date.AddDays(frmMain.Settings.CycleDuration - 1));
            MenstrualCycleInfo secondCycle = new MenstrualCycleInfo();
            secondCycle.StartCycle = ClearMenstrualDate(date.AddDays(frmMain.Settings.CycleDuration));
            secondCycle.EndCycle = ClearMenstrualDate(DateTime.MaxValue);
            
            for (int i = 0, count = dayListUserChecked.Count; i < count; ++i)
            {
                DaySpecificationInfo dayInfo = dayListUserChecked[i];
                if (dayInfo.Date >= date)
                {
                    if (dayInfo.IsUserSettedFlagsExists || dayInfo.IsTemperatureExists)
                    {
                        dayInfo.DayFlags = DayEnumFlags.UserSettedFlags & dayInfo.DayFlags;
                        if (dayInfo.Date <= firstCycle.EndCycle)
                            firstCycle.DaysSpecification.AddDaySpec(dayInfo);
                        else
                            secondCycle.DaysSpecification.AddDaySpec(dayInfo);
                    }
                    curMenstr.DaysSpecification.RemoveDaySpec(dayInfo.Date);
                }
            }

            // The old cycle keeps its MinValue start and therefore its key; only its end moves
            // back.
            curMenstr.EndCycle = ClearMenstrualDate(date.AddDays(-1));
            this._baseCollection.Add(date, firstCycle);
            this._baseCollection.Add(secondCycle.StartCycle, secondCycle);
            // Bleeding is marked on the first MenstrualDuration days of the new closed cycle.
            firstCycle = AddMenstruationToCycle(firstCycle, menstFlag);
            return firstCycle;
        }

        // левая именно потому, что мы начинаем месячные раньше конца(и сам конец меняем на меньший) в предыдущем цикле
        private MenstrualCycleInfo AddLeftMenstrual(DateTime date, MenstrualCycleInfo curMenstr, DayEnumFlags menstrFlag)
        {
            // Handles a click in the open first cycle. If the click is in the first cycle's last
            // MenstrualDuration days, the following cycle is pulled earlier to start on the click.
            // Otherwise a new cycle is inserted from the click to the first cycle's old end.
            MenstrualCycleInfo ret = null;

            date = ClearMenstrualDate(date);
            // добавляем месячные в последний цикл
            if (date >= (curMenstr.EndCycle.AddDays(-frmMain.Settings.MenstrualDuration + 1)))
            {
                // date + MenstrualDuration lies past the first cycle's end, so lastCycle is a
                // later cycle. Example: first cycle ends 28 February, MenstrualDuration 5, click
                // 26 February. lastCycle starts 1 March and _oldCountDays is 3, so 26-28 February
                // move to it with the bleeding flag and the first cycle ends 25 February.
                MenstrualCycleInfo lastCycle = this[date.AddDays(frmMain.Settings.MenstrualDuration)];
                int _oldCountDays = (lastCycle.StartCycle - date).Days;
                _baseCollection.Remove(lastCycle.StartCycle);
                lastCycle.StartCycle = date;

                for (int i = 0; i < _oldCountDays; ++i)
                {
                    DateTime _currentDate = date.AddDays(i);
                    DaySpecificationInfo curDay = curMenstr.DaysSpecification[_currentDate];
                    curDay.DayFlags |= menstrFlag;
                    lastCycle.DaysSpecification.AddDaySpec(curDay);
                    curMenstr.DaysSpecification.RemoveDaySpec(_currentDate);
                }
                ret = lastCycle;
                // The first cycle keeps its MinValue key; only its end moves back by the days
                // handed over.
                curMenstr.EndCycle = curMenstr.EndCycle.AddDays(-_oldCountDays);
                this._baseCollection.Add(date, lastCycle);
            }
            // находим дни со specification и добавляем их в новый цикл
            else
            {
                // Entries from the click onward leave the first cycle; only those with a
                // temperature or user-set flags go to the new cycle, stripped to user-set flags.
                List<DaySpecificationInfo> dayListUserChecked = curMenstr.DaysSpecification.GetDaySpecValues();

                ret = new MenstrualCycleInfo();
                ret.StartCycle = date;
                ret.EndCycle = curMenstr.EndCycle;

                for (int i = 0, count = dayListUserChecked.Count; i < count; ++i)
                {
                    DaySpecificationInfo dayInfo = dayListUserChecked[i];
                    if (dayInfo.Date >= date)
                    {
                        if (dayInfo.IsUserSettedFlagsExists || dayInfo.IsTemperatureExists)
                        {
                            dayInfo.DayFlags = DayEnumFlags.UserSettedFlags & dayInfo.DayFlags;
                            ret.DaysSpecification.AddDaySpec(dayInfo);
                        }
                        curMenstr.DaysSpecification.RemoveDaySpec(dayInfo.Date);
                    }
                }
                curMenstr.EndCycle = ClearMenstrualDate(date.AddDays(-1));
                ret = AddMenstruationToCycle(ret, menstrFlag);
                this._baseCollection.Add(date, ret);
            }
            return ret;
        }

        // правая именно потому, что мы начинаем циры раньше, а месячные отодвигаем вправо
        private MenstrualCycleInfo AddRightMenstrual(DateTime date, MenstrualCycleInfo curMenstr, DayEnumFlags menstFlag)
        {
            // Cuts a closed CycleDuration-day cycle, starting on the click, from the front of the
            // open last cycle. The previous cycle absorbs the gap between the old last start and
            // the click, and the open cycle restarts after the new one. Example: last cycle from
            // 29 March, click 5 April, CycleDuration 28. The previous cycle then ends 4 April, the
            // new cycle runs 5 April-2 May, and the open cycle starts 3 May.
            MenstrualCycleInfo prevCycle = FindCycleInfo(ClearMenstrualDate(curMenstr.StartCycle.AddDays(-1)));
            List<DaySpecificationInfo> dayList = new List<DaySpecificationInfo>();
            MenstrualCycleInfo rightPartCycle = new MenstrualCycleInfo();
            rightPartCycle.StartCycle = date;
            rightPartCycle.EndCycle = ClearMenstrualDate(date.AddDays(frmMain.Settings.CycleDuration - 1));

            DaySpecificationCollection spec = curMenstr.DaysSpecification;

            for (DateTime _d = curMenstr.StartCycle; _d <= rightPartCycle.EndCycle; _d = ClearMenstrualDate(_d.AddDays(1)))
            {
                if (spec.DateSpecExists(_d))
                {
                    if (spec[_d].IsUserSettedFlagsExists || spec[_d].IsTemperatureExists)
                    {
                        spec.RemoveDayFlag(_d, DayEnumFlags.NotUserSettedFlags);
                        dayList.Add(spec[_d]);
                    }
                }
                // Every day from the old start up to the new end is removed; only days with
                // temperature or user flags come back through dayList.
                spec.RemoveDaySpec(_d);
            }

            // Kept entries dated before the click go to the previous cycle, the rest to the new
            // one.
            for (int i = 0, count = dayList.Count; i < count; ++i)
            {
                DaySpecificationInfo dayInfo = dayList[i];
                if (dayInfo.Date < rightPartCycle.StartCycle)
                    prevCycle.DaysSpecification.AddDaySpec(dayInfo);
                else
                    rightPartCycle.DaysSpecification.AddDaySpec(dayInfo);
            }

            // The old key is removed before the new cycle is added, which matters when the click
            // is on the open cycle's own start: the new cycle then takes that same date as its
            // key.
            _baseCollection.Remove(curMenstr.StartCycle);
            curMenstr.StartCycle = ClearMenstrualDate(rightPartCycle.EndCycle.AddDays(1));
            this._baseCollection.Add(curMenstr.StartCycle, curMenstr);
            prevCycle.EndCycle = ClearMenstrualDate(date.AddDays(-1));
            _baseCollection.Add(date, rightPartCycle);
            rightPartCycle = AddMenstruationToCycle(rightPartCycle, menstFlag);
            return rightPartCycle;
        }

        // добавляем месячные, не затрагивая длину цикла
        private MenstrualCycleInfo AddCenterMenstrual(DateTime date, MenstrualCycleInfo curMenstr, DayEnumFlags menstrFlag)
        {
            // Handles a click in a closed cycle. Near the existing bleeding, it lengthens the
            // bleeding up to the click. Near the cycle's end, it moves the boundary so the next
            // cycle starts on the click. Anywhere else, it inserts a new cycle from the click to
            // the old end.
            MenstrualCycleInfo ret = curMenstr;
            int countOldMens = GetCycleMenstrLength(curMenstr);
            // Near means before start + existing bleeding days + MenstrualDuration. With bleeding
            // 1-4 March and MenstrualDuration 5 the limit is 10 March, and a click on 7 March
            // marks 5-7 March.
            if (date < (curMenstr.StartCycle.AddDays(countOldMens + frmMain.Settings.MenstrualDuration)))
            {
                for (DateTime _currentDate = curMenstr.StartCycle.AddDays(countOldMens); _currentDate <= date; _currentDate = _currentDate.AddDays(1))
                {
                    DaySpecificationInfo daySpec = curMenstr.DaysSpecification[_currentDate];
                    daySpec.DayFlags &= DayEnumFlags.UserSettedFlags; // Boy and girls days also must be cleaned
                    daySpec.DayFlags |= menstrFlag;
                }
                //удлинили последний цикл на 1 день , искусственно, чтобы не менять длину в след. циклах
                if (curMenstr.EndCycle == date)
                {
                    // When the bleeding now reaches the cycle end, this cycle is dissolved. Its
                    // days are added to the next cycle, which takes over its start and key and is
                    // returned.
                    MenstrualCycleInfo nextCycle = this._baseCollection[date.AddDays(1)];
                    _baseCollection.Remove(curMenstr.StartCycle);
                    _baseCollection.Remove(nextCycle.StartCycle);
                    nextCycle.StartCycle = curMenstr.StartCycle;
                    for (DateTime _currentDate = curMenstr.StartCycle; _currentDate <= date; _currentDate = _currentDate.AddDays(1))
                    {
                        DaySpecificationInfo daySpec = curMenstr.DaysSpecification[_currentDate];
                        nextCycle.DaysSpecification.AddDaySpec(daySpec);
                    }
                    this._baseCollection.Add(nextCycle.StartCycle, nextCycle);
                    ret = nextCycle;
                }
            }
            else
            {
                // A click within the last MenstrualDuration + 1 days moves the boundary. With the
                // cycle 1-28 March and MenstrualDuration 5, the date must be after 22 March. A
                // click on 24 March ends this cycle on 23 March, starts the next one on 24 March,
                // and moves 24-28 March into it as bleeding days.
                if (date > curMenstr.EndCycle.AddDays(-frmMain.Settings.MenstrualDuration - 1))
                {
                    DateTime oldEnd = curMenstr.EndCycle;
                    curMenstr.EndCycle = date.AddDays(-1);
                    MenstrualCycleInfo nextCycle = this._baseCollection[oldEnd.AddDays(1)];
                    this._baseCollection.Remove(nextCycle.StartCycle);
                    nextCycle.StartCycle = date;
                    this._baseCollection.Add(date, nextCycle);

                    // If the next cycle is the open last one, AddRightMenstrual cuts a closed
                    // cycle starting on the click from its front, and the moved days go to that
                    // cycle instead.
                    if (nextCycle.EndCycle == ClearMenstrualDate(DateTime.MaxValue))
                    {
                        ret = AddRightMenstrual(date, nextCycle, menstrFlag);
                    }
                    else
                    {
                        ret = nextCycle;
                    }

                    // The moved days are still stored in this cycle's collection, so they are read
                    // and removed from here and flagged as bleeding in the receiving cycle.
                    for (DateTime _d = date; _d <= oldEnd; _d = _d.AddDays(1))
                    {
                        DaySpecificationInfo daySpec = curMenstr.DaysSpecification[_d];
                        curMenstr.DaysSpecification.RemoveDaySpec(_d);
                        daySpec.DayFlags &= DayEnumFlags.UserSettedFlags;
                        daySpec.DayFlags |= menstrFlag;
                        ret.DaysSpecification.AddDaySpec(daySpec);
                    }
                    if (curMenstr.StartCycle != DateTime.MinValue.Date && curMenstr.EndCycle != DateTime.MaxValue.Date)
                        curMenstr = RecalculateOvulation(curMenstr);
                }
                // параметры пользователя не позволяют нам растянуть последний цикл и он уходит от нового цикла и укорачивает предпоследний
                else
                {
                    //моделирем вставку цикла
                    ret = new MenstrualCycleInfo();
                    // Every entry from the click to the old end moves to the new cycle, stripped
                    // to user-set flags, and the new cycle then gets bleeding for
                    // MenstrualDuration days.
                    ret.StartCycle = date;
                    ret.EndCycle = curMenstr.EndCycle;
                    curMenstr.EndCycle = date.AddDays(-1);
                    for (DateTime _d = ret.StartCycle; _d <= ret.EndCycle; _d = _d.AddDays(1))
                    {
                        DaySpecificationInfo dayInfo = curMenstr.DaysSpecification[_d];
                        dayInfo.DayFlags &= DayEnumFlags.UserSettedFlags;
                        ret.DaysSpecification.AddDaySpec(dayInfo);
                        curMenstr.DaysSpecification.RemoveDaySpec(_d);
                    }

                    ret = AddMenstruationToCycle(ret, menstrFlag);
                    this._baseCollection.Add(date, ret);
                }
            }
            return ret;
        }


        // для передачи в добавление в левый(center будет лишь для периодов) нуж-но сделать кол-во дней цикла равным параметрам пользователя, т.к.
        //если некоторые дни были добавлены, а промежуток между их предком и потомком бы слишком был длинным, то срывается весь цикл добавления в левый
        private MenstrualCycleInfo UpdateCycleDuration(MenstrualCycleInfo info)
        {
            // Brings a cycle back to CycleDuration days by moving the start of the following
            // cycle. That cycle must begin the day after this one's end, or the dictionary indexer
            // throws KeyNotFoundException. Example: cycle 1 March-25 April, CycleDuration 28. The
            // next cycle now starts 29 March, and entries of 29 March-25 April with a temperature
            // or user flags move to it, masked to the listed flags. This cycle ends 28 March; a
            // cycle shorter than CycleDuration moves no days and is lengthened.
            MenstrualCycleInfo nextCycle = this._baseCollection[info.EndCycle.AddDays(1)];
            _baseCollection.Remove(nextCycle.StartCycle);
            nextCycle.StartCycle = info.StartCycle.AddDays(frmMain.Settings.CycleDuration);
            for (DateTime _currentDate = nextCycle.StartCycle; _currentDate <= info.EndCycle; _currentDate = _currentDate.AddDays(1))
            {
                DaySpecificationInfo daySpecInfo = info.DaysSpecification[_currentDate];
                if (daySpecInfo.IsUserSettedFlagsExists || daySpecInfo.IsTemperatureExists)
                {
                    daySpecInfo.DayFlags &= DayEnumFlags.DrsAPR | DayEnumFlags.HasSex | DayEnumFlags.InterMenstrual | DayEnumFlags.LowMenstrual
                                | DayEnumFlags.NormalMenstrual | DayEnumFlags.PlanedMenstrual | DayEnumFlags.Pils | DayEnumFlags.PMS | DayEnumFlags.HighMenstrual;
                    nextCycle.DaysSpecification.AddDaySpec(daySpecInfo);
                }
                info.DaysSpecification.RemoveDaySpec(_currentDate);
            }
            info.EndCycle = nextCycle.StartCycle.AddDays(-1);
            _baseCollection.Add(nextCycle.StartCycle, nextCycle);
            return info;
        }

        #endregion

        #region Remove menstrual

        /// <summary>
        /// Counts consecutive days with a MenstrualFlag bit from the cycle start, stopping at the
        /// first day without one. A cycle whose first day has no bleeding gives 0.
        /// </summary>
        private int GetCycleMenstrLength(MenstrualCycleInfo info) 
        {
            int menstrLength = 0;
            for (DateTime _d = info.StartCycle; _d <= info.EndCycle; _d = _d.AddDays(1))
            {
                DaySpecificationInfo daySpecInfo = info.DaysSpecification[_d];
                if ((daySpecInfo.DayFlags & DayEnumFlags.MenstrualFlag) == 0)
                    break;
                menstrLength++;
            }
            return menstrLength;
        }

        // удаляем цикл, в котором есть месячные
        private MenstrualCycleInfo RemoveMenstrCycle(DateTime date, MenstrualCycleInfo curMenstr)
        {
            // Dissolves a cycle into the cycle holding the day before the click, which is the
            // preceding cycle when the click is on the first day. That cycle takes over the end
            // and all day entries. The entries keep only HasSex, InterMenstrual, PMS, DrsAPR and
            // Pils, so bleeding, PlanedMenstrual, Boy, Girl and IsOvulation are dropped.
            MenstrualCycleInfo prevCycle = this[date.AddDays(-1)];
            MenstrualCycleInfo nextCycle = this[curMenstr.EndCycle.AddDays(1)];
            prevCycle.EndCycle = curMenstr.EndCycle;

            for (DateTime _d = curMenstr.StartCycle; _d <= curMenstr.EndCycle; _d = _d.AddDays(1))
            {
                DaySpecificationInfo curDay = curMenstr.DaysSpecification[_d];
                curDay.DayFlags &= DayEnumFlags.HasSex | DayEnumFlags.InterMenstrual |
                                                     DayEnumFlags.PMS | DayEnumFlags.DrsAPR | DayEnumFlags.Pils;
                prevCycle.DaysSpecification.AddDaySpec(curDay);
            }

            _baseCollection.Remove(curMenstr.StartCycle);
            // The open first cycle has no ovulation to recompute.
            if (prevCycle.StartCycle != ClearMenstrualDate(DateTime.MinValue))
            {
                prevCycle = RecalculateOvulation(prevCycle);
            }
            
            // If the open last cycle follows and more than two cycles remain, the lengthened cycle
            // is cut back to CycleDuration through UpdateCycleDuration.
            if (nextCycle.EndCycle == ClearMenstrualDate(DateTime.MaxValue) && this._baseCollection.Count > 2)
            {
                prevCycle = UpdateCycleDuration(prevCycle);
            }

            return prevCycle;
        }   


        // удаляем только день
        private MenstrualCycleInfo RemoveDayMenstrual(DateTime day, MenstrualCycleInfo curMenstr, int iMenstrCount)
        {
            // Shortens a bleeding of iMenstrCount days at the clicked day, split into halves as in
            // GetRemoveMensesRange. In the later half, the flags from the click to the last
            // bleeding day are cleared in place. In the earlier half, the days from the start to
            // the click move into the previous cycle and this cycle restarts the next day, so the
            // remaining bleeding stays at its start.
            MenstrualCycleInfo ret = null;
            day = ClearMenstrualDate(day);
            int iDaysCount = (day - curMenstr.StartCycle.AddDays(-1)).Days;
            if (iDaysCount > iMenstrCount/2)
            {
                // max is inclusive: with five bleeding days and a click at position 4, i runs 0
                // and 1, clearing days 4 and 5. LowMenstrual, NormalMenstrual and HighMenstrual
                // are among the flags the mask drops.
                for (int i = 0, max = iMenstrCount - iDaysCount; i <= max; ++i)
                {
                    DaySpecificationInfo dayInfo = curMenstr.DaysSpecification[day.AddDays(i)];
                    dayInfo.DayFlags &= DayEnumFlags.Boy | DayEnumFlags.Girl | DayEnumFlags.HasSex | DayEnumFlags.InterMenstrual | DayEnumFlags.IsOvulation 
                                    | DayEnumFlags.PlanedMenstrual | DayEnumFlags.PMS | DayEnumFlags.DrsAPR | DayEnumFlags.Pils;
                }
                curMenstr = RecalculateOvulation(curMenstr);
                ret = curMenstr;
            }
            else
            {
                MenstrualCycleInfo prevCycle = this[curMenstr.StartCycle.AddDays(-1)];
                prevCycle.EndCycle = day;
                for (DateTime _d = curMenstr.StartCycle; _d <= day; _d = _d.AddDays(1))
                {
                    DaySpecificationInfo dayInfo = curMenstr.DaysSpecification[_d];
                    dayInfo.DayFlags &= DayEnumFlags.Boy | DayEnumFlags.Girl | DayEnumFlags.HasSex | DayEnumFlags.InterMenstrual | DayEnumFlags.IsOvulation
                                    | DayEnumFlags.PlanedMenstrual | DayEnumFlags.PMS | DayEnumFlags.DrsAPR | DayEnumFlags.Pils;
                    curMenstr.DaysSpecification.RemoveDaySpec(dayInfo.Date);
                    prevCycle.DaysSpecification.AddDaySpec(dayInfo);
                }
                _baseCollection.Remove(curMenstr.StartCycle);
                curMenstr.StartCycle = day.AddDays(1);
                this._baseCollection.Add(curMenstr.StartCycle, curMenstr);
                if (prevCycle.StartCycle != ClearMenstrualDate(DateTime.MinValue))
                {
                    prevCycle = RecalculateOvulation(prevCycle);
                }
                curMenstr = RecalculateOvulation(curMenstr);

                ret = prevCycle;
            }

            return ret;
        }

        #endregion

        #region Common purpose menstrual stuff
        /// <summary>
        /// Adds menstFlag through AddDayFlag to each of the first MenstrualDuration days from the
        /// cycle start; a MenstrualDuration of 0 or less marks nothing.
        /// </summary>
        private MenstrualCycleInfo AddMenstruationToCycle(MenstrualCycleInfo info, DayEnumFlags menstFlag)
        {
            for (int j = 0; j < frmMain.Settings.MenstrualDuration ; ++j)
            {
                DateTime _date = ClearMenstrualDate(info.StartCycle.AddDays(j));
                info.DaysSpecification.AddDayFlag(_date, menstFlag);
            }
            return info;
        }

        #endregion

        #endregion

        #region Serialization logic

        /// <summary>
        /// GetElementsByTagName matches MenstrualCycleInfo elements at any depth under node, in
        /// document order. Parsed cycles join the ones already stored, keyed by their parsed
        /// StartCycle, so a duplicate start throws ArgumentException.
        /// </summary>
        public void ParseMenstrual(XmlElement node)
        {

            XmlNodeList menstr = node.GetElementsByTagName(DEF_MENSTRUAL_CYCLE_INFO_NODE_NAME);
            ParseMenstrualCycleInfoList(menstr);
        }
        
        private void ParseMenstrualCycleInfoList(XmlNodeList list)
        {
            for (int i = 0, count = list.Count; i < count; ++i)
            {
                XmlNode node = list[i];
                MenstrualCycleInfo info = new MenstrualCycleInfo();
                info.Parse((XmlElement)node);
                _baseCollection.Add(info.StartCycle, info);
            }
        }


        /// <summary>
        /// Writes one MenstrualCycleInfo child per cycle in ascending start order, the order the
        /// SortedDictionary enumerates, and passes bIsExport to each cycle's Serialize.
        /// </summary>
        public void SerializeMenstrual(XmlElement element, bool bIsExport)
        {
            foreach (MenstrualCycleInfo info in _baseCollection.Values)
            {
                XmlNode node = element.OwnerDocument.CreateElement(DEF_MENSTRUAL_CYCLE_INFO_NODE_NAME);
                info.Serialize(node, bIsExport);
                element.AppendChild(node);
            }
        }

        #endregion
    }
}
