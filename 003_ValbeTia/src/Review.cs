/*
 * Describes a review type by its name, whether it is active, whether a photo is required, and its
 * list of scored items. Each item carries its category, its section, their sort keys and a score
 * range.
 */
using System.Collections.Generic;

namespace ValbeTia
{
    public class Review
    {
        public class ReviewDetail
        {
            public int ID { get; set; }
            public string Name { get; set; }
            public int Sort { get; set; }

            //Review Category
            public int CatID { get; set; }
            public string CatName { get; set; }
            public int CatSort { get; set; }

            //Section
            public int SectionID { get; set; }
            public string Section { get; set; }
            public int SecSort { get; set; }

            //Legend
            public decimal MinScore { get; set; }
            public decimal MaxScore { get; set; }
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public bool Active { get; set; }
        public bool PhotoReq { get; set; }
        /// <summary>
        /// This is a public field, not a property. It is not initialized, so it is null until
        /// assigned.
        /// </summary>
        public List<ReviewDetail> ReviewDtls;
    }
}
