/*
 * Stores one site's button layout as numbered int slots: ten each for the Menu, Bar, Drive and
 * Kiosk groups, each with an int twin whose name ends in No, plus three visibility flags. Only the
 * shared name pattern links a slot to its twin, so code that reads or writes them must pair MenuN
 * with MenuNNo by hand. A new instance has every int at zero and every flag on.
 */
namespace ValbeTia
{
    public class POSButtonConfig
    {
        public int SiteID { get; set; }


        /// <summary>
        /// Menu1 to Menu10 form a series, but no array or indexer stands behind them, so code that
        /// walks the slots has to name each property.
        /// </summary>
        public int Menu1 { get; set; }
        public int Menu2 { get; set; }
        public int Menu3 { get; set; }
        public int Menu4 { get; set; }
        public int Menu5 { get; set; }
        public int Menu6 { get; set; }
        public int Menu7 { get; set; }
        public int Menu8 { get; set; }
        public int Menu9 { get; set; }
        public int Menu10 { get; set; }

        public int Bar1 { get; set; }
        public int Bar2 { get; set; }
        public int Bar3 { get; set; }
        public int Bar4 { get; set; }
        public int Bar5 { get; set; }
        public int Bar6 { get; set; }
        public int Bar7 { get; set; }
        public int Bar8 { get; set; }
        public int Bar9 { get; set; }
        public int Bar10 { get; set; }

        public int Drive1 { get; set; }
        public int Drive2 { get; set; }
        public int Drive3 { get; set; }
        public int Drive4 { get; set; }
        public int Drive5 { get; set; }
        public int Drive6 { get; set; }
        public int Drive7 { get; set; }
        public int Drive8 { get; set; }
        public int Drive9 { get; set; }
        public int Drive10 { get; set; }

        /// <summary>
        /// Each XNo property here pairs by name with slot X above, for example Bar3 with Bar3No,
        /// and the class holds no rule that ties their values together.
        /// </summary>
        public int Menu1No { get; set; }
        public int Menu2No { get; set; }
        public int Menu3No { get; set; }
        public int Menu4No { get; set; }
        public int Menu5No { get; set; }
        public int Menu6No { get; set; }
        public int Menu7No { get; set; }
        public int Menu8No { get; set; }
        public int Menu9No { get; set; }
        public int Menu10No { get; set; }
        public int Bar1No { get; set; }
        public int Bar2No { get; set; }
        public int Bar3No { get; set; }
        public int Bar4No { get; set; }
        public int Bar5No { get; set; }
        public int Bar6No { get; set; }
        public int Bar7No { get; set; }
        public int Bar8No { get; set; }
        public int Bar9No { get; set; }
        public int Bar10No { get; set; }
        public int Drive1No { get; set; }
        public int Drive2No { get; set; }
        public int Drive3No { get; set; }
        public int Drive4No { get; set; }
        public int Drive5No { get; set; }
        public int Drive6No { get; set; }
        public int Drive7No { get; set; }
        public int Drive8No { get; set; }
        public int Drive9No { get; set; }
        public int Drive10No { get; set; }

        /// <summary>
        /// The Kiosk group keeps its slots and their No twins in one block, unlike the three groups
        /// above, but follows the same KioskN and KioskNNo pairing.
        /// </summary>
        public int Kiosk1 { get; set; }
        public int Kiosk2 { get; set; }
        public int Kiosk3 { get; set; }
        public int Kiosk4 { get; set; }
        public int Kiosk5 { get; set; }
        public int Kiosk6 { get; set; }
        public int Kiosk7 { get; set; }
        public int Kiosk8 { get; set; }
        public int Kiosk9 { get; set; }
        public int Kiosk10 { get; set; }
        public int Kiosk1No { get; set; }
        public int Kiosk2No { get; set; }
        public int Kiosk3No { get; set; }
        public int Kiosk4No { get; set; }
        public int Kiosk5No { get; set; }
        public int Kiosk6No { get; set; }
        public int Kiosk7No { get; set; }
        public int Kiosk8No { get; set; }
        public int Kiosk9No { get; set; }
        public int Kiosk10No { get; set; }

        /// <summary>
        /// All three flags start true, so a fresh config shows every group they cover until a
        /// caller clears one.
        /// </summary>
        public bool ShowTable { get; set; }
        public bool ShowBar { get; set; }
        public bool ShowDrive { get; set; }

        /// <summary>
        /// Int properties already default to zero in C#, so the zero assignments leave the values
        /// unchanged; turning on the three Show flags is the only way this differs from a
        /// default-constructed object.
        /// </summary>
        public POSButtonConfig()
        {
            SiteID = 0;
            Menu1 = 0; Menu2 = 0; Menu3 = 0; Menu4 = 0; Menu5 = 0; Menu6 = 0; Menu7 = 0; Menu8 = 0; Menu9 = 0; Menu10 = 0;
            Bar1 = 0; Bar2 = 0; Bar3 = 0; Bar4 = 0; Bar5 = 0; Bar6 = 0; Bar7 = 0; Bar8 = 0; Bar9 = 0; Bar10 = 0;
            Drive1 = 0; Drive2 = 0; Drive3 = 0; Drive4 = 0; Drive5 = 0; Drive6 = 0; Drive7 = 0; Drive8 = 0; Drive9 = 0; Drive10 = 0;
            Menu1No = 0; Menu2No = 0; Menu3No = 0; Menu4No = 0; Menu5No = 0; Menu6No = 0; Menu7No = 0; Menu8No = 0; Menu9No = 0; Menu10No = 0; 
            Bar1No = 0; Bar2No = 0; Bar3No = 0; Bar4No = 0; Bar5No = 0; Bar6No = 0; Bar7No = 0; Bar8No = 0; Bar9No = 0; Bar10No = 0;
            Drive1No = 0; Drive2No = 0; Drive3No = 0; Drive4No = 0; Drive5No = 0; Drive6No = 0; Drive7No = 0; Drive8No = 0; Drive9No = 0; Drive10No = 0;
            // Only Kiosk1 to Kiosk5 and their No twins are assigned here; Kiosk6 to Kiosk10 and
            // their twins still start at zero through the language default, so all twenty kiosk
            // values are zero after construction.
            Kiosk1 = 0; Kiosk2 = 0; Kiosk3 = 0; Kiosk4 = 0; Kiosk5 = 0;
            Kiosk1No = 0; Kiosk2No = 0; Kiosk3No = 0; Kiosk4No = 0; Kiosk5No = 0;
            ShowBar = true;
            ShowTable = true;
            ShowDrive = true;
        }



    }
}
