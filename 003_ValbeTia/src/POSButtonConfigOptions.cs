/*
 * Describes one configurable button option: an ID, name and text, plus a one-character option code
 * and an int function number for each of the Menu, Bar, Drive and Kiosk groups, and a QuickPayID.
 * The constructor starts the strings as empty rather than null and the Menu, Bar and Drive codes
 * as the null character.
 */
namespace ValbeTia
{
    public class POSButtonConfigOptions
    {
        public int ID { get; set; }       
        public string Name { get; set; }  
        public string Text { get; set; }
        public char MenuOpt { get; set; }
        public int MenuFunc { get; set; }

        public char BarOpt { get; set; }
        public int BarFunc { get; set; }
        public char DriveOpt { get; set; }
        public int DriveFunc { get; set; }
        public int QuickPayID { get; set; }

        public char KioskOpt { get; set; }
        public int KioskFunc { get; set; }


        public POSButtonConfigOptions()
        {
            ID = 0;
            Name = "";
            Text = "";
            MenuOpt = '\0';
            MenuFunc = 0;
            BarOpt = '\0';
            BarFunc = 0;
            DriveOpt = '\0';
            DriveFunc = 0;
            QuickPayID = 0;
            KioskFunc = 0;
            KioskFunc = 0;
        }
    }
}
