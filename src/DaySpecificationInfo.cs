namespace LadyCalendar
{
    using System;

    /// <summary>
    ///   The marks a single day can carry. The first five are set by the user, the others are
    ///   computed from the cycles.
    /// </summary>
    [Flags]
    public enum DayEnumFlags
    {
        HasSex = 0x1,
        PMS = 0x2,
        Pils = 0x4,
        DrsAPR = 0x8,
        InterMenstrual = 0x10,
        LowMenstrual = 0x20,
        NormalMenstrual = 0x40,
        HighMenstrual = 0x80,
        PlanedMenstrual = 0x100,
        IsOvulation = 0x200,
        Boy = 0x400,
        Girl = 0x800,

        MenstrualFlag = LowMenstrual | NormalMenstrual | HighMenstrual,
        BoyGirlOvul = Boy | Girl | IsOvulation,
        UserSettedFlags = HasSex | PMS | Pils | DrsAPR | InterMenstrual,
        NotUserSettedFlags = MenstrualFlag | PlanedMenstrual | BoyGirlOvul
    }

    /// <summary>
    ///   Holds the marks and the temperature of one day
    /// </summary>
    public class DaySpecificationInfo
    {
        #region Constructors

        public DaySpecificationInfo()
        {
        }

        /// <summary>
        ///   Copies the given day; a null gives an empty day.
        /// </summary>
        public DaySpecificationInfo(DaySpecificationInfo info)
        {
            if (info != null)
            {
                m_date = info.m_date;
                m_dayFlags = info.m_dayFlags;
                m_temperature = info.m_temperature;
            }
        }

        #endregion

        #region Public Properties

        public DateTime Date
        {
            get { return m_date; }
            set { m_date = MenstrualCycleCollection.ClearMenstrualDate(value); }
        }

        public DayEnumFlags DayFlags
        {
            get { return m_dayFlags; }
            set { m_dayFlags = value; }
        }

        /// <summary>
        ///   double.MinValue means that no temperature is set
        /// </summary>
        public double Temperature
        {
            get { return m_temperature; }
            set { m_temperature = value; }
        }

        [NotSerialize]
        public bool IsTemperatureExists
        {
            get { return m_temperature != double.MinValue; }
        }

        [NotSerialize]
        public bool IsUserSettedFlagsExists
        {
            get { return (m_dayFlags & DayEnumFlags.UserSettedFlags) != 0; }
        }

        #endregion

        #region Private Members

        private DateTime m_date;
        private DayEnumFlags m_dayFlags;
        private double m_temperature = double.MinValue;

        #endregion
    }
}
