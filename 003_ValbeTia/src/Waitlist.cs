using System;
using System.Collections.Generic;

namespace ValbeTia
{
    /// <summary>
    /// Container for the waitlist lookup types. None of these types implement the service
    /// serializer.
    /// </summary>
    public class Waitlist
    {
        public Waitlist()
        {

        }

        public class EntryType
        {
            public int ID { get; set; }
            public string Name { get; set; }
        }

        public class Occasion
        {
            public int ID { get; set; }
            public string Name { get; set; }
            public int ImageID { get; set; }
            public string ImagePath { get; set; }
            public IWImage Img { get; set; }
            public int OrgID { get; set; }
            public int SortOrder { get; set; }
            public List<Assignment> Assignments { get; set; }
            /// <summary>
            /// A copy of Assignments as loaded, kept so edits can be compared against the starting
            /// state.
            /// </summary>
            public List<Assignment> OriginalAssignments { get; set; }
            public bool AssignmentUpdating { get; set; }
            public int CreatedBy { get; set; }
            public DateTime CreatedOn { get; set; }
            public int ModifiedBy { get; set; }
            public DateTime ModifiedOn { get; set; }
            public bool Changed { get; set; }

            public Occasion() { }
        }

        public class Reason
        {

            public int ID { get; set; } // unique indentifier for this reason entry
            public string Name { get; set; } // name given to the reason
            public int OrgID { get; set; } // refers to the org id registered in gopos
            public int CreatedBy { get; set; } // id registered in gopos for the creator of the entry
            public DateTime CreatedOn { get; set; } // timestamp of the creation of the entry
            public int ModifiedBy { get; set; } // the id gopos registered user that modified the entry last
            public DateTime ModifiedOn { get; set; } // the last modification time stamps

            public bool Changed { get; set; } // marker to see if there are any changes to be rendered in the javascript in CMS

            public class ReasonDtl
            {
                public int ReasonID { get; set; } // unique indentifier for this entry 
                public EntryType Type { get; set; } // type of user/role in gopos 
                public bool Assigned { get; set; } // marker to see if the reason will be available to the type/role
                public int ModifiedBy { get; set; } // the id gopos registered user that modified the entry last
                public DateTime ModifiedOn { get; set; } // the last modification time stamps
            }

            public List<Assignment> Assignments { get; set; } // the destination of the reason eg. cashier, iwGarden, etc. also called Type in Assignment table
            public List<Assignment> OriginalAssignments { get; set; } // carries the replica of the original assignment in the database
            public bool AssignmentUpdating { get; set; } // marker for the javascript to distinguish whether the user created a new reason entry or not

            public int SortOrder { get; set; } // order for the list to view

            public List<ReasonDtl> ReasonDtls { get; set; }
        }
    }
}
