/*
 * A cost change event for a supplier, with a start date, an optional posted date, audit fields and
 * a list of CCEItem entries; no serialization is defined here.
 */
using System;
using System.Collections.Generic;


namespace ValbeTia
{
    public class CostChangeEvent
    {
        public int Seq { get; set; }
        public String Supplier { get; set; }
        public int SupplierSeq { get; set; }
        public String Name { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime? PostedDate { get; set; }
        /// <summary>
        /// Derived only from PostedDate: true while PostedDate is null, false once it has a value.
        /// The setter discards what it is given. Posted is stored separately and does not affect
        /// this.
        /// </summary>
        public bool Deletable 
        { 
            get 
            {
                if (PostedDate.HasValue)
                    return false;
                else
                    return true;
            }
            set{}
        }
        public int ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public bool containsDetails { get; set; }
        public List<CCEItem> CCEItems { get; set; }
        public bool Posted { get; set; }
    }
}
