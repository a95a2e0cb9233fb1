/*
 * Plain record of one deposit with site, bag, amount, employee and void details; it has no
 * constructor or serialization methods, so its strings start null and its dates start at
 * DateTime.MinValue.
 */
using System;

namespace ValbeTia
{
    public class Deposit
    {
        public int SiteID { get; set; }
        public string Name { get; set; }
        public int DepositNo { get; set; }
        public string Description { get; set; }
        public string BagNo { get; set; }
        public decimal Amt { get; set; }
        public DateTime BusinessDate { get; set; }
        public DateTime CreatedDate { get; set; }
        public int EmpID { get; set; }
        public string Emp { get; set; }
        public bool Void { get; set; }
        public DateTime VoidDate { get; set; }
        public int VoidID { get; set; }
        public int ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
    }
}
