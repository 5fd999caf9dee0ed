using System.Collections.Generic;
using System.Xml;

namespace LadyCalendar.LocalizationLogic
{
    /// <summary>
    /// The properties of one control in a language file: each child element is a property, its
    /// name the property name and its inner text the value.
    /// </summary>
    public class ControlStorage
    {
        public ControlStorage(XmlElement element)
        {
            foreach (XmlNode node in element.ChildNodes)
            {
                if (node is XmlElement)
                {
                    _properties.Add(new PropertyStorage(node.Name, node.InnerText));
                }
            }
        }

        private List<PropertyStorage> _properties = new List<PropertyStorage>();

        public int Count
        {
            get { return _properties.Count; }
        }

        public PropertyStorage this[int index]
        {
            get { return _properties[index]; }
        }

        /// <summary>
        /// Returns null when the control has no property of that name.
        /// </summary>
        public PropertyStorage GetProperty(string strName)
        {
            return _properties.Find(p => p.Name == strName);
        }
    }
}
