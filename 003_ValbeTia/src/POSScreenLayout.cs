/*
 * Holds a screen layout's name together with its orgSeq and seq numbers.
 */
namespace ValbeTia
{
    public class POSScreenLayout
    {
        public string name { get; set; }
        public int orgSeq { get; set; }
        public int seq { get; set; }

        public POSScreenLayout()
        {
        }


    }
}
