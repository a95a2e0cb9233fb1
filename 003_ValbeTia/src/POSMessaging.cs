/*
 * Holds one message of five text lines with a start and end date and an organisation ID, audit IDs
 * and names for creation and change, plus lists of department links and of current and original
 * assignments.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    public class POSMessaging
    {
        public int ID { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int OrgID { get; set; }
        public string Line1 { get; set; }
        public string Line2 { get; set; }
        public string Line3 { get; set; }
        public string Line4 { get; set; }
        public string Line5 { get; set; }
        public int CreatedBy { get; set; }
        public string CreatedByName { get; set; }
        public int ModifiedBy { get; set; }
        public string ModifiedByName { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime ModifiedOn { get; set; }
        /// <summary>
        /// No constructor is declared, so Depts and both assignment lists stay null until a caller
        /// assigns them.
        /// </summary>
        public List<POSMsgDept> Depts { get; set; }
        public List<Assignment> Assignments { get; set; }
        public List<Assignment> OriginalAssignments { get; set; }
        public bool AssignmentUpdating { get; set; }

        public class POSMsgDept
        {
            public int ID { get; set; }
            public int DeptID { get; set; }
        }

    }

}
