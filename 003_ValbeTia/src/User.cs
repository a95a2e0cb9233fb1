/*
 * Represents a user account: shared account fields, a UserDtl of per-user details, and a UserOrgs
 * entry for each organization, plus password-reset, token and status fields. User, UserDtl and
 * UserOrgs each write themselves to IWSerializer in a fixed field order and read back in that same
 * order. User nests Dtl inline and EntOrgs as a list. UserOrgs also carries Newtonsoft.Json
 * attributes, so its JSON keys are fixed independently of the C# property names.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;


namespace ValbeTia
{
    public class User : IServiceData
    {
        // key to talk to shared services
        public long ID { get; set; }   

        public string Email { get; set; }
        public string Pswd { get; set; }
        public string Phone { get; set; }

        /// <summary>
        /// The name the user signs in with, sent back to the services with the access token. It is
        /// not part of the binary form.
        /// </summary>
        public string LoginId { get; set; }

        /// <summary>
        /// The values are explicit, so reordering the members keeps each number's meaning. A
        /// default Statuses is NotFound, which is what a new User starts with.
        /// </summary>
        public enum Statuses
        {
            NotFound                = 0,
            Granted                 = 1,
            Denied                  = 2,
            LockedOut               = 3,
            ReqEmailVerification    = 4,
            NoAccessToProduct       = 5 
        }

        /// <summary>
        /// Written inline by calling its own Serialize with nothing before it, so both directions
        /// reach into it directly and it must not be null.
        /// </summary>
        public UserDtl Dtl { get; set; }

        // organizations the user belongs to
        public List<UserOrgs> EntOrgs { get; set; }

        /// <summary>
        /// The reset flag, its date and LoginToken are written after the organizations and before
        /// AccessToken and Status.
        /// </summary>
        public bool PswdReset { get; set; }
        public DateTime PswdResetDate { get; set; }
        public string LoginToken { get; set; }

        /// <summary>
        /// Not set by the constructor, so a new User has a null AccessToken when it is written.
        /// </summary>
        public string AccessToken { get; set; }
        public Statuses Status { get; set; }

        // the details of the User which are not shared
        public class UserDtl : IServiceData
        {
            public long ID { get; set; }
            public int EntID { get; set; }
            /// <summary>
            /// A plain int, separate from the Statuses enum on User.
            /// </summary>
            public int Status { get; set; }
            public int OrgID { get; set; }
            public int EmpID { get; set; }
            public string ValidationCode { get; set; }

            public UserDtl()
            {
                ID             = 0;
                EntID          = 0;
                Status         = 0;
                OrgID          = 0;
                EmpID          = 0;
                ValidationCode = "";
            }

            #region serialize
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                // ID is 64-bit here and must be read back with ReadInt64, as Deserialize does.
                serializer.WriteInt64(ID);
                serializer.WriteInt32(EntID);
                serializer.WriteInt32(Status);
                serializer.WriteInt32(OrgID);
                serializer.WriteInt32(EmpID);
                serializer.WriteString(ValidationCode);
            }

            /// <summary>
            /// Reads the six fields in the order Serialize wrote them: ID as 64-bit, then four
            /// 32-bit values, then ValidationCode.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                ID = serializer.ReadInt64(buffer);
                EntID = serializer.ReadInt32(buffer);
                Status = serializer.ReadInt32(buffer);
                OrgID = serializer.ReadInt32(buffer);
                EmpID = serializer.ReadInt32(buffer);
                ValidationCode = serializer.ReadString(buffer);
            }

            #endregion
        }

        // the details of the User which are shared
        public class UserOrgs : IServiceData
        {
            /// <summary>
            /// Each JsonProperty name matches its property, which pins the JSON key, so renaming
            /// the C# property does not change the serialized name.
            /// </summary>
            [JsonProperty("EntID")]
            public int EntID { get; set; }

            [JsonProperty("OrgID")]
            public int OrgID { get; set; }

            [JsonProperty("OrgName")]
            public string OrgName { get; set; }

            [JsonProperty("OrgHierarchyID")]
            public int OrgHierarchyID { get; set; }

            [JsonProperty("Status")]
            public int Status { get; set; }

            [JsonProperty("ServiceURL")]
            public string ServiceURL { get; set; }
            
            [JsonProperty("TeamSiteURL")]
            public string TeamSiteURL { get; set; }
            
            [JsonProperty("EmpID")]
            public int EmpID { get; set; }

            [JsonProperty("UserID")]
            public long UserID { get; set; }

            [JsonProperty("EmpToken")]
            public string EmpToken { get; set; }

            [JsonProperty("PswdReset")]
            public bool PswdReset { get; set; }

            [JsonProperty("PswdResetDate")]
            public DateTime PswdResetDate { get; set; }
            
            /// <summary>
            /// Has no JsonProperty, so Newtonsoft.Json uses the property name. It is not set in the
            /// constructor and stays 0, yet it is written last in the binary form.
            /// </summary>
            public int AccountId { get; set; }

            public UserOrgs()
            {
                EntID          = 0;
                OrgID          = 0;
                OrgName        = "";
                OrgHierarchyID = 0;
                Status         = 0;
                ServiceURL     = "";
                TeamSiteURL    = "";
                EmpID          = 0;
                UserID         = 0;
                EmpToken       = "";
                PswdReset      = false;
                PswdResetDate  = DateTime.MinValue;
            }

            #region serialize
            /// <summary>
            /// dataVersion is not consulted, so the layout is the same for every version.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(EntID);
                serializer.WriteInt32(OrgID);
                serializer.WriteString(OrgName);
                serializer.WriteInt32(OrgHierarchyID);
                serializer.WriteInt32(Status);
                serializer.WriteString(ServiceURL);
                serializer.WriteString(TeamSiteURL);
                serializer.WriteInt32(EmpID);
                serializer.WriteInt64(UserID);
                serializer.WriteString(EmpToken);
                serializer.WriteBool(PswdReset);
                serializer.WriteDateTime(PswdResetDate);
                // Written after PswdResetDate and read back at the same position; the two methods
                // must keep this order.
                serializer.WriteInt32(AccountId);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                EntID = serializer.ReadInt32(buffer);
                OrgID = serializer.ReadInt32(buffer);
                OrgName = serializer.ReadString(buffer);
                OrgHierarchyID = serializer.ReadInt32(buffer);
                Status = serializer.ReadInt32(buffer);
                ServiceURL = serializer.ReadString(buffer);
                TeamSiteURL = serializer.ReadString(buffer);
                EmpID = serializer.ReadInt32(buffer);
                UserID = serializer.ReadInt64(buffer);
                EmpToken = serializer.ReadString(buffer);
                PswdReset = serializer.ReadBool(buffer);
                PswdResetDate = serializer.ReadDateTime(buffer);
                AccountId = serializer.ReadInt32(buffer);
            }
            #endregion
        }

        #region constructor
        public User()
        {
            ID           = 0;
            Email        = "";
            Pswd         = "";
            Phone        = "";

            // Created here because Serialize and Deserialize call into Dtl directly rather than
            // replacing it.
            Dtl         = new UserDtl();
            EntOrgs     = new List<UserOrgs>();

            PswdReset      = false;
            PswdResetDate  = DateTime.MinValue;
            LoginToken     = "";
            
        }

        #endregion

        #region serialize
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt64(ID);
            serializer.WriteString(Email);
            serializer.WriteString(Pswd);
            serializer.WriteString(Phone);
            Dtl.Serialize(serializer, dataVersion);
            // Unlike Dtl, the organizations go through WriteList and receive dataVersion.
            serializer.WriteList(EntOrgs, dataVersion);
            serializer.WriteBool(PswdReset);
            serializer.WriteDateTime(PswdResetDate);
            serializer.WriteString(LoginToken);

            serializer.WriteString(AccessToken);
            // The enum is written along with its type; ReadEnum returns a value that Deserialize
            // casts back to Statuses.
            serializer.WriteEnum(typeof(Statuses), Status);
            
        }

        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            ID = serializer.ReadInt64(buffer);
            Email = serializer.ReadString(buffer);
            Pswd = serializer.ReadString(buffer);
            Phone = serializer.ReadString(buffer);
            // Fills the existing Dtl in place, so it relies on the constructor having created one.
            Dtl.Deserialize(serializer, buffer, dataVersion);
            // A fresh list is given to ReadList, so whatever it reads starts from empty rather
            // than adding to organizations already held.
            EntOrgs = new List<UserOrgs>();
            serializer.ReadList(buffer, EntOrgs);
            PswdReset = serializer.ReadBool(buffer);
            PswdResetDate = serializer.ReadDateTime(buffer);
            LoginToken = serializer.ReadString(buffer);
            
            AccessToken = serializer.ReadString(buffer);
            Status = (Statuses)serializer.ReadEnum(typeof(Statuses), buffer, dataVersion);
            
        }
        #endregion
    }
}
