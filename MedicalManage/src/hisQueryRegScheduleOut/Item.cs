/*
 * Holds one schedule entry as four plain strings: a code, a name, a begin time and an end time,
 * with no parsing or checks. The class has no XML attributes, so under XmlSerializer a property
 * rename would change the element name that property maps to.
 */
namespace hisQueryRegScheduleOut
{
    /// <summary>
    /// One registration schedule (code, name and its time span); values stay text.
    /// </summary>
    public class Item
    {
        private string _Code;
        private string _Name;
        private string _BeginTime;
        private string _EndTime;

        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public string BeginTime
        {
            get { return _BeginTime; }
            set { _BeginTime = value; }
        }

        public string EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }
    }
}
