/*
 * Plain holder with an ID, a one-character IdList code, a name and active and changed flags.
 */
namespace ValbeTia
{
    public class I9
    {
        public int ID { get; set; }
        public char IdList { get; set; }
        public string IdName { get; set; }
        public bool active { get; set; }
        public bool changed { get; set; }

    }
}
