/*
 * Holds at most one reminder per calendar day and moves reminders to and from XML.
 * ReminderNodeInfo carries a name, message and show time, and hands its reading and writing to
 * static helpers on frmMain together with its own type. ReminderInfoCollection files each reminder
 * under the date part of the key, so the time of day never affects lookups.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace LadyCalendar
{
    public class ReminderNodeInfo
    {
        #region Consts

        public const string DEF_REMINDER_NODE_NAME = "ReminderInfo";
        #endregion


        #region attributes

        private string _name;
        private DateTime _time;

        #endregion

        /// <summary>
        /// Returns true only when a custom attribute's exact runtime type equals attrType;
        /// attributes of a derived type do not match.
        /// </summary>
        public static bool IsAttributeExists(PropertyInfo propInfo, Type attrType)
        {
            bool bExist;
            Attribute[] attrsList;

            attrsList = Attribute.GetCustomAttributes(propInfo);
            bExist = false;

            for (int i = 0, count = attrsList.Length; i < count; ++i)
            {
                Attribute atr = attrsList[i];
                if (atr.GetType() == attrType)
                {
                    bExist = true;
                    break;
                }
            }

            return bExist;
        }


        #region properties

        public DateTime ShowTime
        {
            set { _time = value; }
            get { return _time; }
        }

        private string _message;
        public string Message
        {
            set { _message = value; }
            get { return _message; }
        }
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        #endregion


        #region Serialization logic
        public void ParseFromXML(XmlElement node)
        {
            frmMain.ParseObject(node, typeof(ReminderNodeInfo), this);
        }

        public void SerializeToXml(XmlNode node, bool bIsExport)
        {
            frmMain.SerializeObject(node, typeof(ReminderNodeInfo), this, bIsExport);
        }
        #endregion

    }

    public class ReminderInfoCollection
    {
        /// <summary>
        /// Keys are date parts, so two reminders on one day collide. Add throws ArgumentException,
        /// the indexer throws KeyNotFoundException for a missing day, and RemoveAt ignores a
        /// missing one.
        /// </summary>
        private Dictionary<DateTime, ReminderNodeInfo> _coll = new Dictionary<DateTime, ReminderNodeInfo>();

        public ReminderNodeInfo this[DateTime dtIndex]
        {
            get { return _coll[dtIndex.Date]; }
        }

        #region concrete collection impl


        internal void Add(DateTime dt, ReminderNodeInfo info)
        {
            _coll.Add(dt.Date, info);
        }

        internal void RemoveAt(DateTime dtIndex)
        {
            _coll.Remove(dtIndex.Date);
        }

        internal bool IsExists(DateTime dtIndex)
        {
            return _coll.ContainsKey(dtIndex.Date);
        }

        internal void Clear()
        {
            _coll.Clear();
        }
        #endregion

        #region serialization logic

        /// <summary>
        /// Each element becomes a new reminder filed under its ShowTime date; a second reminder on
        /// the same day makes Add throw, and existing entries stay.
        /// </summary>
        internal void ParseReminder(XmlNodeList list)
        {
            for (int i = 0, count = list.Count; i < count; ++i)
            {
                XmlNode node = list[i];
                ReminderNodeInfo reminderInfo = new ReminderNodeInfo();
                reminderInfo.ParseFromXML((XmlElement)node);
                Add(reminderInfo.ShowTime.Date, reminderInfo);
            }
        }

        internal void SerializeReminder(XmlNode node, bool bIsExport)
        {
            XmlDocument doc= node.OwnerDocument;
            // Dictionary enumeration order is unspecified, so reminders are not written in date
            // order.
            foreach (ReminderNodeInfo info in _coll.Values)
            {
                XmlElement element = doc.CreateElement(ReminderNodeInfo.DEF_REMINDER_NODE_NAME);
                info.SerializeToXml(element, bIsExport);
                node.AppendChild(element);
            }
        }

        #endregion
    }
}
