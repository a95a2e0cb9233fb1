/*
 * Holds a tax category and the items assigned to it; AssignedItems is created empty with each
 * instance, so it can be added to without a null check.
 */
using System.Collections.Generic;

namespace ValbeTia
{
    public class TaxCategory
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int OrgID { get; set; }
        public bool ContainsDetails { get; set; }

        public bool Changed { get; set; }


        public List<TaxCategoryDtl> AssignedItems = new List<TaxCategoryDtl>();

        public class TaxCategoryDtl
        {
            public int ID { get; set; }
            public string Name { get; set; }
            public string CatType { get; set; }
            public int Destination { get; set; }
        }
    }
}
