/*
 * Plain holder for an enterprise end-of-day record for one site and employee: a nullable business
 * date, cash due, reason text, change flags and a list of nested Deposit rows, each with its own
 * site, number, bag, amount and void flag. Nothing here computes totals or checks the deposits
 * against CashDue.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    public class EnterpriseEOD
    {
        public int SiteID { get; set; }
        public int EmpID { get; set; }
        public DateTime? BusDate { get; set; }
        
        public bool EntEOD { get; set; }
        
        public List<Deposit> Deposits { get; set; }

        public decimal CashDue  { get; set; }
        public string Reason { get; set; }
        public string Site { get; set; }
        public bool ReasonChange { get; set; }
        public bool TimeChange { get; set; }



        public class Deposit
        {
            public int SiteID  { get; set; }
            public int DepositNo  { get; set; }
            public int BagNo  { get; set; }
            public decimal Amount  { get; set; }
            public DateTime BusDate  { get; set; }
            public bool Void  { get; set; }
            public string Site { get; set; }

        }


    }
}
