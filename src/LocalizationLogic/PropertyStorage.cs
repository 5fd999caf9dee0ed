/*
 * Immutable name and value pair: the constructor sets both strings once, and they are exposed only
 * through read-only properties.
 */
namespace LadyCalendar.LocalizationLogic
{
    public class PropertyStorage
    {
        public PropertyStorage(string strName, string strValue)
        {
            _name = strName;
            _value = strValue;
        }

        string _name;
        public string Name
        {
            get { return _name; }
        }
        string _value;
        public string Value
        {
            get { return _value; }
        }
    }
}
