/*
 * Plain data holders for tax groups: a group keeps three lists of the same TaxGroupDetail shape
 * for assigned, inherited and available taxes, and SimpleTaxGroup carries only the identifying
 * fields.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    public class TaxGroup
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int ParentID { get; set; }
        public int OrgID { get; set; }
        public int ModifiedBy { get; set; }
        /// <summary>
        /// Nullable, unlike CreatedOn, so it can be left empty while CreatedOn always holds a
        /// value.
        /// </summary>
        public DateTime? ModifiedOn { get; set; }
        public DateTime CreatedOn { get; set; }
        public int CreatedBy { get; set; }
        public List<TaxGroupDetail> AssignedTaxes { get; set; }
        public List<TaxGroupDetail> InheritedTaxes { get; set; }
        public List<TaxGroupDetail> AvailableTaxes { get; set; }
        public bool ContainsDetails { get; set; }
        public bool Changed { get; set; }


        public class TaxGroupDetail
        {
            public int ID { get; set; }
            public string Name { get; set; }
        }
    }
    public class SimpleTaxGroup
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int OrgID { get; set; }
    }
}
