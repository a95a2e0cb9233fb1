/*
 * Holds one setting record: an integer ID plus description, value, category and help text strings.
 */
#region


#endregion

namespace ValbeTia
{
    public class POSSettings
    {
        public int ID { get; set; }
        public string Desc { get; set; }
        public string Value { get; set; }
        public string Category { get; set; }
        public string HelpText { get; set; }
    }
}
