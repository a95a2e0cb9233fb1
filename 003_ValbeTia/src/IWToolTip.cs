/*
 * Holds one tooltip's text, its form and field, and creator and modifier IDs.
 */
namespace ValbeTia
{
    public class IWToolTip
    {
        public int ID { get; set; }
        public string Tip { get; set; }
        public string FormName { get; set; }
        public string FieldName { get; set; }
        public int CreatedBy { get; set; }
        public int ModifiedBy { get; set; }
    }
}
