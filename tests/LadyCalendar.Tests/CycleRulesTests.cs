/*
 * Checks how the cycle collection splits, stretches, moves and merges cycles when menses are
 * marked or removed, and how flags are predicted for the open last cycle. Each test starts from
 * one open cycle covering every date and uses expected dates counted from March1. Settings live in
 * the static frmMain.Settings, so the constructor and Dispose both replace them with defaults;
 * tests that change MenstrualDuration or CycleDuration depend on this reset. Helpers read bounds
 * and flags through the collection's date indexer, which returns the cycle that holds a date.
 */
using System;
using Xunit;

namespace LadyCalendar.Tests
{
    /// <summary>
    /// The cycle rules the calendar page rests on, with the default settings (28, 5, 14).
    /// </summary>
    public class CycleRulesTests : IDisposable
    {
        /// <summary>
        /// Expected dates are offsets from this day: a default 28-day cycle from March1 ends at
        /// AddDays(27).
        /// </summary>
        private static readonly DateTime March1 = new DateTime(2030, 3, 1);
        private readonly MenstrualCycleCollection _cycles = new MenstrualCycleCollection();

        public CycleRulesTests()
        {
            // Settings are static and shared, so stale values from another test would change every
            // expected date.
            frmMain.Settings = new ApplicationSettings();
            MenstrualCycleInfo open = new MenstrualCycleInfo();
            open.StartCycle = DateTime.MinValue;
            open.EndCycle = DateTime.MaxValue;
            // A cycle keyed at MinValue that ends at MaxValue holds every date, so indexer lookups
            // find a cycle before any mark exists.
            _cycles.Add(DateTime.MinValue, open);
        }

        public void Dispose()
        {
            // Restores the defaults after tests that write MenstrualDuration or CycleDuration.
            frmMain.Settings = new ApplicationSettings();
        }

        private DayEnumFlags Flags(DateTime date)
        {
            DaySpecificationCollection days = _cycles[date].DaysSpecification;
            // A day with no stored entry reads as no flags, so assertions can compare unmarked
            // days against 0.
            return days.DateSpecExists(date) ? days[date].DayFlags : 0;
        }

        private void AssertCycle(DateTime start, DateTime end, DateTime inside)
        {
            Assert.Equal(start, _cycles[inside].StartCycle);
            Assert.Equal(end, _cycles[inside].EndCycle);
        }

        private bool IsMenses(DateTime date)
        {
            // Masks only the menstrual bit, so a menses day still counts when it also carries
            // other flags.
            return (Flags(date) & DayEnumFlags.MenstrualFlag) != 0;
        }

        [Fact]
        public void FirstMarkSplitsTheOpenCycleAndKeepsUserMarks()
        {
            // Day 30 falls in the cycle that the split creates after the new 28-day cycle, so this
            // checks that user marks survive the split.
            _cycles[March1].DaysSpecification.AddDayFlag(March1.AddDays(30), DayEnumFlags.HasSex);

            _cycles.TryAddSingleCycle(March1, DayEnumFlags.NormalMenstrual);

            // The open cycle becomes three: the past up to February, the new cycle 0..27, and an
            // open cycle from day 28.
            Assert.Equal(3, _cycles.Count);
            AssertCycle(DateTime.MinValue, March1.AddDays(-1), March1.AddDays(-1));
            AssertCycle(March1, March1.AddDays(27), March1);
            AssertCycle(March1.AddDays(28), DateTime.MaxValue.Date, March1.AddDays(28));
            // The default menses length of 5 marks days 0 to 4.
            Assert.True(IsMenses(March1) && IsMenses(March1.AddDays(4)) && !IsMenses(March1.AddDays(5)));
            // Ovulation is 14 days before the cycle's end: 28 − 14 = day 14, with Boy on it and
            // Girl on day 10.
            Assert.Equal(DayEnumFlags.IsOvulation | DayEnumFlags.Boy, Flags(March1.AddDays(14)));
            Assert.Equal(DayEnumFlags.Girl, Flags(March1.AddDays(10)));
            Assert.Equal(DayEnumFlags.HasSex, Flags(March1.AddDays(30)));
        }

        [Fact]
        public void MarkInTheOpenLastCycleClosesItAtTheMark()
        {
            _cycles.TryAddSingleCycle(March1, DayEnumFlags.NormalMenstrual);
            // Day 32 is past the predicted end at day 27, so the first cycle stretches to 32 days.
            DateTime later = March1.AddDays(32);

            _cycles.TryAddSingleCycle(later, DayEnumFlags.LowMenstrual);

            Assert.Equal(4, _cycles.Count);
            AssertCycle(March1, later.AddDays(-1), March1);
            AssertCycle(later, later.AddDays(27), later);
            AssertCycle(later.AddDays(28), DateTime.MaxValue.Date, later.AddDays(28));
            Assert.Equal(DayEnumFlags.LowMenstrual, Flags(later));
            // Ovulation moves with the longer cycle: 14 days before its end.
            Assert.Equal((DayEnumFlags)0, Flags(March1.AddDays(14)) & DayEnumFlags.IsOvulation);
            // The stretched cycle ends on day 31, so ovulation moves to later − 14, which is day
            // 18.
            Assert.Equal(DayEnumFlags.IsOvulation, Flags(later.AddDays(-14)) & DayEnumFlags.IsOvulation);
        }

        [Fact]
        public void MarkBeforeTheFirstCycleInsertsAtTheLeft()
        {
            _cycles.TryAddSingleCycle(March1, DayEnumFlags.NormalMenstrual);

            // Within the menses length before the first cycle: it starts at the mark, and the
            // open cycle follows CycleDuration days later.
            Assert.NotNull(_cycles.IsAddMensInSameRecord(March1.AddDays(-3)));
            // Three days before the first start lies within the 5-day menses length, so the cycle
            // moves back: −3 + 27 = day 24.
            _cycles.TryAddSingleCycle(March1.AddDays(-3), DayEnumFlags.NormalMenstrual);
            AssertCycle(March1.AddDays(-3), March1.AddDays(24), March1);
            Assert.True(IsMenses(March1.AddDays(-3)) && IsMenses(March1.AddDays(-1)));
            // Far from it: a new cycle up to it.
            _cycles.TryAddSingleCycle(March1.AddDays(-40), DayEnumFlags.NormalMenstrual);
            // A mark 40 days back makes a cycle ending the day before the next start (−4); its
            // ovulation is 14 days before −3, at −17.
            AssertCycle(March1.AddDays(-40), March1.AddDays(-4), March1.AddDays(-40));
            Assert.Equal(DayEnumFlags.IsOvulation | DayEnumFlags.Boy, Flags(March1.AddDays(-17)));
        }

        [Fact]
        public void MarkInsideAClosedCycleExtendsSplitsOrMovesTheNextStart()
        {
            _cycles.TryAddSingleCycle(March1, DayEnumFlags.NormalMenstrual);
            // The second mark at day 28 matches the predicted start, so the first cycle keeps
            // 0..27.
            _cycles.TryAddSingleCycle(March1.AddDays(28), DayEnumFlags.NormalMenstrual);

            // Right after the menses: they are extended up to the mark.
            _cycles.TryAddSingleCycle(March1.AddDays(6), DayEnumFlags.NormalMenstrual);
            // Day 6 follows the menses on days 0..4, so day 5 is filled in as well.
            Assert.True(IsMenses(March1.AddDays(5)) && IsMenses(March1.AddDays(6)));
            AssertCycle(March1, March1.AddDays(27), March1);
            // Near the end: the next cycle starts at the mark.
            _cycles.TryAddSingleCycle(March1.AddDays(25), DayEnumFlags.NormalMenstrual);
            // Day 25 is near the end, so the next cycle's start moves there and keeps its 28-day
            // length: 25 + 27 = 52.
            AssertCycle(March1, March1.AddDays(24), March1);
            AssertCycle(March1.AddDays(25), March1.AddDays(52), March1.AddDays(25));
            // In the middle: a new cycle is inserted.
            _cycles.TryAddSingleCycle(March1.AddDays(14), DayEnumFlags.NormalMenstrual);
            // Day 14 is mid-cycle, so a new cycle 14..24 is inserted and its menses cover days 14
            // to 18.
            AssertCycle(March1, March1.AddDays(13), March1);
            AssertCycle(March1.AddDays(14), March1.AddDays(24), March1.AddDays(14));
            Assert.True(IsMenses(March1.AddDays(18)) && !IsMenses(March1.AddDays(19)));
        }

        [Fact]
        public void RemovalClearsTheTailOrMovesTheStart()
        {
            _cycles.TryAddSingleCycle(March1, DayEnumFlags.NormalMenstrual);

            // A click in the first half removes the menses up to it; the cycle starts after it.
            KeyValuePairAssert(_cycles.GetRemoveMensesRange(March1.AddDays(1)), March1, March1.AddDays(1));
            // Day 1 is in the first half of menses 0..4, so days 0 and 1 go and the cycle restarts
            // at day 2, ending at 2 + 27 = 29.
            _cycles.TryRemoveMenstrual(March1.AddDays(1));
            Assert.False(IsMenses(March1) || IsMenses(March1.AddDays(1)));
            AssertCycle(March1.AddDays(2), March1.AddDays(29), March1.AddDays(2));
            // A click in the second half removes it and the days after it.
            KeyValuePairAssert(_cycles.GetRemoveMensesRange(March1.AddDays(3)), March1.AddDays(3), March1.AddDays(4));
            // The menses are now days 2..4; day 3 is in their second half, so days 3 and 4 are
            // removed and the start stays.
            _cycles.TryRemoveMenstrual(March1.AddDays(3));
            Assert.True(IsMenses(March1.AddDays(2)) && !IsMenses(March1.AddDays(3)) && !IsMenses(March1.AddDays(4)));
        }

        [Fact]
        public void RemovingTheLastOneDayMensesMergesBackToOneOpenCycle()
        {
            // With a one-day menses length, the single mark is the whole menses.
            frmMain.Settings.MenstrualDuration = 1;
            _cycles.TryAddSingleCycle(March1, DayEnumFlags.NormalMenstrual);
            _cycles[March1].DaysSpecification.AddDayFlag(March1.AddDays(2), DayEnumFlags.PMS);
            _cycles[March1].DaysSpecification[March1.AddDays(3)].Temperature = 36.6;

            KeyValuePairAssert(_cycles.GetRemoveMensesRange(March1), March1, March1);
            _cycles.TryRemoveMenstrual(March1);

            // Removing the only menses merges the cycles into one open cycle; user flags and
            // temperatures stay, while predicted ovulation is dropped.
            Assert.Equal(1, _cycles.Count);
            AssertCycle(DateTime.MinValue.Date, DateTime.MaxValue.Date, March1);
            Assert.Equal(DayEnumFlags.PMS, Flags(March1.AddDays(2)));
            Assert.Equal(36.6, _cycles[March1].DaysSpecification[March1.AddDays(3)].Temperature);
            Assert.Equal((DayEnumFlags)0, Flags(March1.AddDays(14)));
        }

        private static void KeyValuePairAssert(System.Collections.Generic.KeyValuePair<DateTime, DateTime> range, DateTime from, DateTime to)
        {
            // The key is the first removed day and the value the last, both inclusive.
            Assert.Equal(from, range.Key);
            Assert.Equal(to, range.Value);
        }

        [Theory]
        [InlineData(30)]
        [InlineData(26)]
        public void UpdateLastCycleMovesTheOpenCycleAndTheUserMarks(int cycleDuration)
        {
            _cycles.TryAddSingleCycle(March1, DayEnumFlags.NormalMenstrual);
            _cycles[March1].DaysSpecification.AddDayFlag(March1.AddDays(26), DayEnumFlags.Pils);
            // Day 29 is first looked up in the open cycle, which starts at day 28.
            _cycles[March1.AddDays(29)].DaysSpecification.AddDayFlag(March1.AddDays(29), DayEnumFlags.DrsAPR);

            frmMain.Settings.CycleDuration = cycleDuration;
            // The last closed cycle is resized to the new length: with 30 it ends on day 29, with
            // 26 on day 25. Days cross between cycles, but their marks keep their dates.
            _cycles.UpdateLastCycle();

            AssertCycle(March1, March1.AddDays(cycleDuration - 1), March1);
            AssertCycle(March1.AddDays(cycleDuration), DateTime.MaxValue.Date, DateTime.MaxValue);
            Assert.Equal(DayEnumFlags.Pils, Flags(March1.AddDays(26)));
            Assert.Equal(DayEnumFlags.DrsAPR, Flags(March1.AddDays(29)));
        }

        [Fact]
        public void PredictionWindowRepeatsTheCycleFromTheOpenCycleStart()
        {
            _cycles.TryAddSingleCycle(March1, DayEnumFlags.NormalMenstrual);
            // Looking up MaxValue returns the open last cycle.
            MenstrualCycleInfo last = _cycles[DateTime.MaxValue];
            DateTime start = last.StartCycle;

            // With no stored day, the flags come only from the cycle and the date.
            Func<DateTime, DayEnumFlags> predicted = d => usCalendar.UpdateNotEndedDayItem(null, d, last).DayFlags;
            Assert.Equal(DayEnumFlags.PlanedMenstrual, predicted(start.AddDays(4)));
            Assert.Equal((DayEnumFlags)0, predicted(start.AddDays(5)));
            Assert.Equal(DayEnumFlags.IsOvulation | DayEnumFlags.Boy, predicted(start.AddDays(14)));
            Assert.Equal(DayEnumFlags.Girl, predicted(start.AddDays(10)));
            // Prediction repeats every CycleDuration days, so day 84 (three cycles on) is again
            // planned menses.
            Assert.Equal(DayEnumFlags.PlanedMenstrual, predicted(start.AddDays(28 * 3)));
            // Before the first mark the window runs backwards from the first cycle's end.
            MenstrualCycleInfo first = _cycles[DateTime.MinValue];
            // The first cycle ends the day before March1, so 28 days before March1 is a predicted
            // menses start.
            Assert.Equal(DayEnumFlags.PlanedMenstrual, usCalendar.UpdateNotEndedDayItem(null, March1.AddDays(-28), first).DayFlags);
            DaySpecificationInfo stored = new DaySpecificationInfo { DayFlags = DayEnumFlags.HasSex };
            Assert.Equal(DayEnumFlags.HasSex | DayEnumFlags.PlanedMenstrual, usCalendar.UpdateNotEndedDayItem(stored, start, last).DayFlags);
            // The result combines stored and predicted flags, but the stored day's own flags are
            // left unchanged.
            Assert.Equal(DayEnumFlags.HasSex, stored.DayFlags);
        }
    }
}
