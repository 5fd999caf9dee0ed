namespace LadyCalendar 
{
    using System;
    using System.Collections.Generic;
    using System.Xml;

    /// <summary>
    ///   The attribute that marks properties that should not be serialized for backup 
    /// </summary>    
    [AttributeUsage(AttributeTargets.Property)]
    class NotSerializeBackupAttribute : Attribute
    {
    }

    /// <summary>
    ///   The attribute that marks properties that are never serialized
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    class NotSerializeAttribute : Attribute
    {
    }

    /// <summary>
    ///   Holds information about a menstrual cycle
    /// </summary>    
    public class MenstrualCycleInfo : IComparer<MenstrualCycleInfo>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MenstrualCycleInfo"/> class.
        /// </summary>
        public MenstrualCycleInfo()
        {
        }
        #endregion 

        #region Public Properties

        /// <summary>
        ///   The name of the day specification node for xml serialization
        /// </summary>
        public const string DEF_DAY_SPECIFICATION_NODE_NAME = "DaySpecification";

        /// <summary>
        ///   Gets or sets the start date on the menstrual cycle
        /// </summary>        
        public DateTime StartCycle
        {
            get
            {
                return m_startCycle;
            }
            set
            {
                // Every stored date goes through ClearMenstrualDate. All comparisons against
                // MinValue and MaxValue must use the same normalisation.
                value = MenstrualCycleCollection.ClearMenstrualDate(value);
                m_startCycle = value;
            }
        }
        /// <summary>
        ///   Gets or sets the end date on the menstrual cycle
        /// </summary>        
        public DateTime EndCycle
        {
            get
            {
                return m_endCycle;
            }
            set
            {
                value = MenstrualCycleCollection.ClearMenstrualDate(value);
                m_endCycle = value;
            }
        }

        /// <summary>
        ///   Gets value indicate if the current instance contains full information about start and end cycle dates 
        /// </summary>
        [NotSerializeBackup]
        [NotSerialize]
        public bool IsFullCycle
        {
            get
            {
                // The bounds are compared after passing through ClearMenstrualDate, because the
                // setters store dates that way. The MinValue start and the MaxValue end are the
                // "not set" markers.
                return MenstrualCycleCollection.ClearMenstrualDate(DateTime.MaxValue) != m_endCycle && MenstrualCycleCollection.ClearMenstrualDate(DateTime.MinValue) != m_startCycle;
            }
        }

        /// <summary>
        ///   Gets the currently installed days specification for the current cycle
        /// </summary>
        [NotSerializeBackup]
        [NotSerialize]
        public DaySpecificationCollection DaysSpecification
        {
            get
            {
                return m_daysSpecification;
            }
        }
        #endregion

        #region Private Members

        /// <summary>
        /// Holds the start date in the current cycle
        /// </summary>        
        private DateTime m_startCycle;
        /// <summary>
        /// Holds the end date in the current cycle; until one is set the cycle is open
        /// </summary>        
        private DateTime m_endCycle = MenstrualCycleCollection.ClearMenstrualDate(DateTime.MaxValue);

        /// <summary>
        ///   Holds the custom calendar customizations for the current cycle
        /// </summary>
        private DaySpecificationCollection m_daysSpecification = new DaySpecificationCollection();
        #endregion

        #region Public Methods

        /// <summary>
        ///   Serialize the current instance into the specified xml node
        /// </summary>
        /// <param name="node">The node of the current instance</param>
        /// <param name="bIsExport">Flag indicating whether the serialization is for export</param>
        public void Serialize(XmlNode node, bool bIsExport)
        {
            // The reflective serializer writes the properties first. The day notes are then
            // appended as a child element, because DaysSpecification is marked NotSerialize.
            frmMain.SerializeObject(node, typeof(MenstrualCycleInfo), this, bIsExport);

            XmlDocument doc = node.OwnerDocument;
            XmlElement daysSpecificationNode = doc.CreateElement(DEF_DAY_SPECIFICATION_NODE_NAME);
            node.AppendChild( daysSpecificationNode );

            this.m_daysSpecification.SerializeDaysSpecification(daysSpecificationNode, bIsExport);

        }

        /// <summary>
        ///   Parse the specified xml element and it's child attributes and set the current instance 
        ///   fields and properties 
        /// </summary>
        /// <param name="node">The node that containts the serialized data 
        ///   for the current cycle</param>
        public void Parse(XmlElement node)
        {
            // Properties are restored first, so the start and end dates are known before the day
            // notes are parsed and before ovulation is checked.
            frmMain.ParseObject(node, typeof(MenstrualCycleInfo), this);

            XmlNodeList daysSpecificationNodes = node.GetElementsByTagName(DEF_DAY_SPECIFICATION_NODE_NAME);
            // A cycle with no DaySpecification element keeps its empty collection instead of
            // failing.
            if (daysSpecificationNodes.Count > 0)
            {
                // Only the first matching element is used. GetElementsByTagName also searches
                // descendants, not only direct children.
                this.m_daysSpecification.ParseDaysSpecification(daysSpecificationNodes[0]);
            }
            // Ovulation is recalculated only when both dates are set. This is the same test as
            // IsFullCycle, written out here.
            if (this.StartCycle != MenstrualCycleCollection.ClearMenstrualDate(DateTime.MinValue) && this.EndCycle != MenstrualCycleCollection.ClearMenstrualDate(DateTime.MaxValue))
            {
                MenstrualCycleCollection.RecalculateOvulation(this);
            }
        }

        #endregion 

        #region IComparer<MenstrualCycleInfo> Members

        /// <summary>
        ///   This method is used to sort the cycle menstruation date info into
        ///   an ascending order
        /// </summary>
        /// <param name="x">The 1st cycle info to compare for</param>
        /// <param name="y">The 2nd cycle info to compare for</param>
        /// <returns>If the start date of the first cycle is before the start date
        ///   of the second one then -1 is returned. If both start dates are equal, then
        ///   0 is returned. In the other case
        ///   1 is returned</returns>
        public int Compare(MenstrualCycleInfo x, MenstrualCycleInfo y)
        {
            // Only StartCycle is compared. Cycles with the same start count as equal, whatever
            // their end dates or notes.
            int nResult = 0;
            if( x.StartCycle < y.StartCycle )
            {
                nResult = -1;
            }
            else if( x.StartCycle > y.StartCycle )
            {
                nResult = 1;
            }
            return nResult;
        }
        #endregion
    }
}
