/*
 * Plain data holders for a blog post and its category: who the post goes to, its subject and body,
 * creation and deletion stamps, and an alert flag. Unlike the other records, Blog does not
 * implement IServiceData and has no serialization.
 */
using System;

namespace ValbeTia
{
    public class Blog
    {
        public int ID { get; set; }
        public int ParentID { get; set; }
        public int SiteID { get; set; }
        public string HierarchyName { get; set; }
        public int CategoryID { get; set; }
        public int ToEmpSeq { get; set; }
        public string ToEmp { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public int CreatedBy { get; set; }
        public string CreatedByName { get; set; }
        public DateTime CreatedOn { get; set; }
        public int DeletedBy { get; set; }
        public DateTime DeletedOn { get; set; }
        public bool Alert { get; set; }

        public class BlogCategory
        {
            public int ID { get; set; }
            public string Name { get; set; }
        }
    }
}
