using System;

namespace ValbeTia
{
    /// <summary>
    /// Time and party size pair for availability; not serialized by itself.
    /// </summary>
    public class ReservationAvailability
    {
        public DateTime Time { get; set; }
        public int Size { get; set; }

        public ReservationAvailability() { }
    }
}
