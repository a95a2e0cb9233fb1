/*
 * Plain holder for an employee message: an ID, five text lines and a start and end date, with no
 * behaviour or serialization.
 */
using System;

namespace ValbeTia
{
    public class EmployeeMessage
    {
        public int ID { get; set; }
        public string Line1 { get; set; }
        public string Line2 { get; set; }
        public string Line3 { get; set; }
        public string Line4 { get; set; }
        public string Line5 { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }

    }
}
