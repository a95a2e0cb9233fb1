/*
 * Plain data classes for GL accounts and GL account groups. They are marked [Serializable] for
 * .NET runtime serialization instead of implementing IServiceData. A group-detail row is a nested
 * class that inherits the group's fields and adds the linked account's fields.
 */
using System;

namespace ValbeTia
{
    [Serializable]
    public class GLAccount
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
        public int TypeID { get; set; }
        public string Type { get; set; }
        public int OrgID { get; set; }
        public string Description { get; set; }
        public bool PaidIn { get; set; }
        public bool PaidOut { get; set; }
        public bool ReceiveTo { get; set; }
        public bool ReceiveToAuto { get; set; }
        public bool OverShort { get; set; }
        public int OriginalID { get; set; }
        public bool changed { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public int ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        public int InvHierarchyID { get; set; }
        public string InvHierarchy { get; set; }
        
        /// <summary>
        /// Example: Number "4000" and Name "Cash" give "4000 - Cash". A null part becomes empty
        /// text, because string concatenation treats null as empty.
        /// </summary>
        public override string ToString()
        {
            return Number + " - " + Name;
        }
    }
    [Serializable]
    public class GLAccountGroup
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int TypeID { get; set; }
        public string Type { get; set; }
        public int OrgID { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public int ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }

        /// <summary>
        /// Derives from its own containing class, so each instance carries every GLAccountGroup
        /// property plus the account's ID, name, number, original ID and OrgID.
        /// </summary>
        [Serializable]
        public class GLAccountGrpDtl : GLAccountGroup
        {
            public int GLID { get; set; }
            public string GLName { get; set; }
            public string GLNumber { get; set; }
            public int GLOriginalID { get; set; }
            public int GLOrgID { get; set; }
            
        }
    }
}
