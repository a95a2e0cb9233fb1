/*
 * Holds one employee review as plain settable values, with the per-category scores kept as a list
 * of nested detail records. It has no logic and no serialization code, unlike the IServiceData
 * types in this namespace.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    public class EmpReview
    {
        public class EmpReviewDetails //1 Category in the Review
        {
            public int ReviewID { get; set; }
            public int ReviewTypeDtl { get; set; }
            public decimal Score { get; set; }
        }

        public int ID { get; set; }
        public int ReviewTypeID { get; set; }
        public string Name { get; set; }
        public int EmpID { get; set; }
        public int SiteID { get; set; }
        public DateTime ReviewDate { get; set; }
        public string ImageFile { get; set; }
        public string Comment { get; set; }
        public decimal ImageRate { get; set; }
        public decimal OverAll { get; set; }
        public int CreatedBy { get; set; }
        public string  CreatedName { get; set; }
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// This list is not created here, so it stays null until the caller assigns one.
        /// </summary>
        public List<EmpReviewDetails> Dtls { get; set; }
    }
}
