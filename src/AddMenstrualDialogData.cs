namespace LadyCalendar 
{
    using System;

    /// <summary>
    ///   Simple class that wrap cycle start, end cycle
    ///   and menstruation end date
    /// </summary>    
    public class AddMenstrualDialogData
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AddMenstrualDialogData"/> class.
        /// </summary>
        public AddMenstrualDialogData(DateTime clickDate, DateTime startCycle, DateTime endCycle, DateTime menstruationEndDate)
        {
            // The four dates are stored exactly as given, with no ClearMenstrualDate
            // normalisation, unlike MenstrualCycleInfo.
            this.m_startCycle = startCycle;
            this.m_endCycle = endCycle;
            this.m_clickDate = clickDate;
            // The menstruation end date is separate from the cycle end date, and nothing here
            // checks how the two dates are ordered.
            m_menstruationEnd = menstruationEndDate;
        }
        #endregion

        #region Public Properties

        /// <summary>
        ///   Gets the clicked date from the user
        /// </summary>
        public DateTime ClickDate
        {
            get
            {
                return this.m_clickDate;
            }
        }

        /// <summary>
        ///   Gets the start cycle date
        /// </summary>
        public DateTime StartCycle
        {
            get
            {
                return this.m_startCycle;
            }
        }

        /// <summary>
        ///   Gets the end cycle date
        /// </summary>
        public DateTime EndCycle
        {
            get
            {
                return this.m_endCycle;
            }
        }

        /// <summary>
        ///   Gets the end of the menstruation date
        /// </summary>
        public DateTime MenstruationEndDate
        {
            get
            {
                return m_menstruationEnd;
            }
        }

        #endregion 

        #region Private Members

        /// <summary>
        /// Holds the start date for the menstrual cycle
        /// </summary>        
        private DateTime m_startCycle;
        /// <summary>
        /// Holds the end date for the cycle
        /// </summary>        
        private DateTime m_endCycle;

        /// <summary>
        /// Holds the date the user clicked on
        /// </summary>        
        private DateTime m_clickDate;
        /// <summary>
        /// Holds the end date of the menstruation itself, as opposed to the end of the whole cycle.
        /// </summary>
        private DateTime m_menstruationEnd;
        #endregion 

    }
}
