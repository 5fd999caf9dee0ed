/*
 * Keeps one cycle's day specifications in a dictionary keyed by the date that
 * MenstrualCycleCollection.ClearMenstrualDate returns, so callers can pass a date with any time of
 * day. Reading the indexer creates and stores an empty day when none exists, so code that must not
 * add days checks DateSpecExists first, as RemoveDayFlag does. Flags are kept as bits on
 * DaySpecificationInfo.DayFlags. On save, each day becomes one Day element written by
 * frmMain.SerializeObject; parsing reads each child element back with frmMain.ParseObject and
 * stores it through AddDaySpec.
 */
namespace LadyCalendar
{
    using System;
    using System.Collections.Generic;
    using System.Xml;

    /// <summary>
    ///   The days of one cycle, keyed by the date cleared by ClearMenstrualDate
    /// </summary>
    public class DaySpecificationCollection
    {
        #region Consts

        public const string DEF_DAY_NODE_NAME = "Day";

        #endregion

        /// <summary>
        /// Every member clears the date before using it as a key, except AddDaySpec, which uses
        /// info.Date as it stands.
        /// </summary>
        private Dictionary<DateTime, DaySpecificationInfo> m_days = new Dictionary<DateTime, DaySpecificationInfo>();

        /// <summary>
        ///   Returns the stored day, or stores and returns a new empty one.
        /// </summary>
        public DaySpecificationInfo this[DateTime date]
        {
            get
            {
                // Clearing comes first, so the new day's Date and its key are the same cleared
                // value.
                date = MenstrualCycleCollection.ClearMenstrualDate(date);
                DaySpecificationInfo info;
                if (!m_days.TryGetValue(date, out info))
                {
                    info = new DaySpecificationInfo();
                    info.Date = date;
                    m_days.Add(date, info);
                }
                return info;
            }
        }

        public bool DateSpecExists(DateTime date)
        {
            return m_days.ContainsKey(MenstrualCycleCollection.ClearMenstrualDate(date));
        }

        /// <summary>
        ///   Stores the day under its Date, replacing a day stored there before.
        /// </summary>
        public void AddDaySpec(DaySpecificationInfo info)
        {
            // No ClearMenstrualDate here; a parsed day is stored under the Date read from its
            // attributes.
            m_days[info.Date] = info;
        }

        public void RemoveDaySpec(DateTime date)
        {
            m_days.Remove(MenstrualCycleCollection.ClearMenstrualDate(date));
        }

        public void AddDayFlag(DateTime date, DayEnumFlags flag)
        {
            AddDayFlag(date, flag, false);
        }

        /// <summary>
        ///   Adds the flag to the day; with bReplace the flag replaces the day's flags instead.
        /// </summary>
        public void AddDayFlag(DateTime date, DayEnumFlags flag, bool bReplace)
        {
            DaySpecificationInfo info = this[date];
            // The day is created if missing. For example, a day holding flags A|B given flag C
            // gets A|B|C, or only C when bReplace is true.
            info.DayFlags = bReplace ? flag : info.DayFlags | flag;
        }

        public void RemoveDayFlag(DateTime date, DayEnumFlags flag)
        {
            // The check keeps the indexer from adding an empty day when there is no flag to
            // remove.
            if (DateSpecExists(date))
            {
                this[date].DayFlags &= ~flag;
            }
        }

        public List<DaySpecificationInfo> GetDaySpecValues()
        {
            // The list is a new copy, so adding to it or removing from it leaves the dictionary
            // unchanged; the items are the stored objects themselves.
            return new List<DaySpecificationInfo>(m_days.Values);
        }

        #region Serialization logic

        /// <summary>
        /// bIsExport is passed on so that properties marked NotSerializeBackup are left out of an
        /// export.
        /// </summary>
        public void SerializeDaysSpecification(XmlElement node, bool bIsExport)
        {
            foreach (DaySpecificationInfo info in m_days.Values)
            {
                XmlElement dayNode = node.OwnerDocument.CreateElement(DEF_DAY_NODE_NAME);
                frmMain.SerializeObject(dayNode, typeof(DaySpecificationInfo), info, bIsExport);
                node.AppendChild(dayNode);
            }
        }

        public void ParseDaysSpecification(XmlNode node)
        {
            // Children that are not elements, such as text or comments, are skipped. A later Day
            // with the same Date replaces an earlier one.
            foreach (XmlNode child in node.ChildNodes)
            {
                XmlElement dayNode = child as XmlElement;
                if (dayNode != null)
                {
                    DaySpecificationInfo info = new DaySpecificationInfo();
                    frmMain.ParseObject(dayNode, typeof(DaySpecificationInfo), info);
                    AddDaySpec(info);
                }
            }
        }

        #endregion
    }
}
