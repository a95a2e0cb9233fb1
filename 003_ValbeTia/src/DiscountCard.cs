/*
 * Plain record for one discount card: its number and organization, the holder's name details, and
 * the program, discount and design it uses, each as an id with its display name, plus expiry,
 * print and creation dates.
 */
using System;


namespace ValbeTia
{
    public class DiscountCard
    {
        #region Fields 
        public int CardNumber { get; set; }
        public int OrgID { get; set; }

        public string FirstName { get; set;}
        public string LastName { get; set; }
        public string Title { get; set; }
        public string Company { get;  set; }

        public int ProgramID { get;  set; }
        public string ProgramName { get; set; }
       
        public int DiscountID { get; set; }
        public string Discount { get; set; }

        public int CardDesignID { get; set; }
        public string CardDesign { get; set; }

        public DateTime ExpDate { get; set; }
        public DateTime Printed { get; set; }

        public DateTime CreatedOn { get; set; }
        #endregion
    }
}
