
/*
 * Holds a role for an organization as a set of boolean permission flags, and serializes it through
 * IWSerializer. Serialize writes 15 values: ID, CreatedBy, Name, OrgID, then 11 booleans, in the
 * order the properties are declared. Deserialize reads them back in that same order. Any new flag
 * must be added at the same position in both methods, or every later value will shift.
 */
namespace ValbeTia
{
    public class Role : IServiceData
    {
        public int ID { get; set; }
        public int CreatedBy { get; set; }
        public string Name { get; set; }
        public int OrgID { get; set; }
        public bool RoleAssign { get; set; }
        public bool EnterpriseAccess { get; set; }
        public bool BlogBroadcast { get; set; }
        public bool AppSchedule { get; set; }
        public bool AppMgmt { get; set; }
        public bool AppContact { get; set; }
        public bool Changed { get; set; }
        public bool ChangedAssignment { get; set; }
        public bool AppManagerNotifications { get; set; }
        public bool AppChecklist { get; set; }
        public bool AppInventory { get; set; }

        /// <summary>
        /// Only Name is set here, to "", so WriteString does not get a null from a new role. The
        /// ints and bools keep their language defaults of 0 and false.
        /// </summary>
        public Role()
        {
            Name = "";
        }

        /// <summary>
        /// Changed and ChangedAssignment are written among the permission flags, so their position
        /// matters as much as any flag's.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(ID);
            serializer.WriteInt32(CreatedBy);
            serializer.WriteString(Name);
            serializer.WriteInt32(OrgID);
            serializer.WriteBool(RoleAssign);
            serializer.WriteBool(EnterpriseAccess);
            serializer.WriteBool(BlogBroadcast);
            serializer.WriteBool(AppSchedule);
            serializer.WriteBool(AppMgmt);
            serializer.WriteBool(AppContact);
            serializer.WriteBool(Changed);
            serializer.WriteBool(ChangedAssignment);
            serializer.WriteBool(AppManagerNotifications);
            serializer.WriteBool(AppChecklist);
            serializer.WriteBool(AppInventory);
        }

        /// <summary>
        /// Reads the values back in the same order that Serialize wrote them.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            ID = serializer.ReadInt32(buffer);
            CreatedBy = serializer.ReadInt32(buffer);
            Name = serializer.ReadString(buffer);
            OrgID = serializer.ReadInt32(buffer);
            RoleAssign = serializer.ReadBool(buffer);
            EnterpriseAccess = serializer.ReadBool(buffer);
            BlogBroadcast = serializer.ReadBool(buffer);
            AppSchedule = serializer.ReadBool(buffer);
            AppMgmt = serializer.ReadBool(buffer);
            AppContact = serializer.ReadBool(buffer);
            Changed = serializer.ReadBool(buffer);
            ChangedAssignment = serializer.ReadBool(buffer);
            AppManagerNotifications = serializer.ReadBool(buffer);
            AppChecklist = serializer.ReadBool(buffer);
            AppInventory = serializer.ReadBool(buffer);
        }
    }
}
