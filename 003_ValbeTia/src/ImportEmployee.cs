/*
 * One employee row being imported: the person's details, placement (org, site, pay, POS, role,
 * job) and, for each checked field, a valid flag and an error text. Each Color property is derived
 * from its flag, giving "transparent" when valid and "red" when not, and ignores assignment.
 * Serialize writes the data fields, then the flags, the errors and the seven colors in a fixed
 * order, and Deserialize must read the same sequence. The colors it reads are discarded; reading
 * them only moves the stream position to where Serialize left it.
 */
using System;
using System.Dynamic;

namespace ValbeTia
{
    public class ImportEmployee : IServiceData
    {
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public DateTime DOB { get; set; }
        public DateTime DOH { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string HomePhone { get; set; }
        public string CellPhone { get; set; }
        public string Email { get; set; }
        public string EmergencyContact { get; set; }
        public string EmergencyPhone { get; set; }
        public string SSN { get; set; }
        public string CheckName { get; set; }
        public int OrgID { get; set; }
        public int SiteID { get; set; }
        public char Gender { get; set; }
        public string PayID { get; set; }
        public string PayGrp { get; set; }
        public string POS { get; set; }
        public int RoleID { get; set; }
        public string RoleName { get; set; }
        public int JobID { get; set; }
        public string JobName { get; set; }
        public decimal DefaultRate { get; set; }
        public int ImportedBy { get; set; }
        /// <summary>
        /// Per-field validation results; the constructor sets them all true, so a new row counts as
        /// valid until a check clears a flag. validDOB has no matching color or error text.
        /// </summary>
        public bool validFirst { get; set; }
        public bool validLast { get; set; }
        public bool validDOB { get; set; }
        public bool validSSN { get; set; }
        public bool validPayID { get; set; }
        public bool validPOS { get; set; }
        public bool validPayGroup { get; set; }
        public bool validRole { get; set; }
        /// <summary>
        /// Messages for failed checks, paired by name with the valid flags and empty by default.
        /// </summary>
        public string FirstNameError { get; set; }
        public string LastNameError { get; set; }
        public string PayIDError { get; set; }
        public string SSNError { get; set; }
        public string PayGroupError { get; set; }
        public string POSError { get; set; }
        public string RoleError { get; set; }

        /// <summary>
        /// The empty setter lets code that assigns every property, such as Deserialize below, do so
        /// with no effect; the value stays tied to validFirst, so validFirst = false makes this
        /// return "red" whatever was assigned.
        /// </summary>
        public string FirstColor { get {if(validFirst) return "transparent"; else return "red";} set {} }
        public string LastColor { get { if (validLast) return "transparent"; else return "red"; } set { } }
        public string SSNColor { get { if (validSSN) return "transparent"; else return "red"; } set { } }
        public string PayIDColor { get { if (validPayID) return "transparent"; else return "red"; } set { } }
        public string PayGrpColor { get { if (validPayGroup) return "transparent"; else return "red"; } set {  } }
        public string POSColor { get { if (validPOS) return "transparent"; else return "red"; } set { } }
        public string RoleColor { get { if (validRole) return "transparent"; else return "red"; } set {  } }

        /// <summary>
        /// Sets defaults so a new row is blank and fully valid: empty strings, zero IDs and rate,
        /// JobName "None" and every valid flag true.
        /// </summary>
        public ImportEmployee()
        {
            FirstName = "";
            LastName = "";
            Address1 = "";
            Address2 = "";
            // DOB and DOH start at DateTime.MinValue, the earliest DateTime, because a DateTime
            // cannot be null.
            DOB = DateTime.MinValue;
            DOH = DateTime.MinValue;
            City = "";
            State = "";
            Zip = "";
            HomePhone = "";
            CellPhone = "";
            Email = "";
            EmergencyContact = "";
            EmergencyPhone = "";
            CheckName = "";
            SSN = "";
            PayID = "";
            POS = "";
            // Convert.ToChar accepts only a one-character string; here it yields a space, so
            // Gender starts as ' ' rather than '\0'.
            Gender = Convert.ToChar(" ");
            RoleID = 0;
            RoleName = "";
            JobID = 0;
            JobName = "None";
            DefaultRate = 0M;
            validFirst = true;
            validLast = true;
            validPayID = true;
            validSSN = true;
            validDOB = true;
            validPOS = true;
            validPayGroup = true;
            validRole = true;
            FirstNameError = "";
            LastNameError = "";
            SSNError = "";
            PayGroupError = "";
            PayIDError = "";
            POSError = "";
            RoleError = "";

        }

        /// <summary>
        /// Writes 29 data fields, 8 flags, 7 error texts and 7 colors, in that order, for 51 values
        /// in all; Deserialize reads the same 51 back.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteString(FirstName);
            serializer.WriteString(MiddleName);
            serializer.WriteString(LastName);
            serializer.WriteDateTime(DOB);
            serializer.WriteDateTime(DOH);
            serializer.WriteString(Address1);
            serializer.WriteString(Address2);
            serializer.WriteString(City);
            serializer.WriteString(State);
            serializer.WriteString(Zip);
            serializer.WriteString(HomePhone);
            serializer.WriteString(CellPhone);
            serializer.WriteString(Email);
            serializer.WriteString(EmergencyContact);
            serializer.WriteString(EmergencyPhone);
            serializer.WriteString(SSN);
            serializer.WriteString(CheckName);
            serializer.WriteInt32(OrgID);
            serializer.WriteInt32(SiteID);
            serializer.WriteChar(Gender);
            serializer.WriteString(PayID);
            serializer.WriteString(PayGrp);
            serializer.WriteString(POS);
            serializer.WriteInt32(RoleID);
            serializer.WriteString(RoleName);
            serializer.WriteInt32(JobID);
            serializer.WriteString(JobName);
            serializer.WriteDecimal(DefaultRate);
            serializer.WriteInt32(ImportedBy);
            serializer.WriteBool(validFirst);
            serializer.WriteBool(validLast);
            serializer.WriteBool(validDOB);
            serializer.WriteBool(validSSN);
            serializer.WriteBool(validPayID);
            serializer.WriteBool(validPOS);
            serializer.WriteBool(validPayGroup);
            serializer.WriteBool(validRole);
            serializer.WriteString(FirstNameError);
            serializer.WriteString(LastNameError);
            serializer.WriteString(PayIDError);
            serializer.WriteString(SSNError);
            serializer.WriteString(PayGroupError);
            serializer.WriteString(POSError);
            serializer.WriteString(RoleError);
            // Colors are computed from the flags at write time, so the receiver gets the same
            // values it could derive from the flags written above.
            serializer.WriteString(FirstColor);
            serializer.WriteString(LastColor);
            serializer.WriteString(SSNColor);
            serializer.WriteString(PayIDColor);
            serializer.WriteString(PayGrpColor);
            serializer.WriteString(POSColor);
            serializer.WriteString(RoleColor);

        }

        /// <summary>
        /// Reads in exactly the order Serialize writes; adding or moving a field on one side only
        /// shifts every read after it, so that swapping PayID and PayGrp here, for instance, would
        /// load each into the other's property.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            FirstName = serializer.ReadString(buffer);
            MiddleName = serializer.ReadString(buffer);
            LastName = serializer.ReadString(buffer);
            DOB = serializer.ReadDateTime(buffer);
            DOH = serializer.ReadDateTime(buffer);
            Address1 = serializer.ReadString(buffer);
            Address2 = serializer.ReadString(buffer);
            City = serializer.ReadString(buffer);
            State = serializer.ReadString(buffer);
            Zip = serializer.ReadString(buffer);
            HomePhone = serializer.ReadString(buffer);
            CellPhone = serializer.ReadString(buffer);
            Email = serializer.ReadString(buffer);
            EmergencyContact = serializer.ReadString(buffer);
            EmergencyPhone = serializer.ReadString(buffer);
            SSN = serializer.ReadString(buffer);
            CheckName = serializer.ReadString(buffer);
            OrgID = serializer.ReadInt32(buffer);
            SiteID = serializer.ReadInt32(buffer);
            Gender = serializer.ReadChar(buffer);
            PayID = serializer.ReadString(buffer);
            PayGrp = serializer.ReadString(buffer);
            POS = serializer.ReadString(buffer);
            RoleID = serializer.ReadInt32(buffer);
            RoleName = serializer.ReadString(buffer);
            JobID = serializer.ReadInt32(buffer);
            JobName = serializer.ReadString(buffer);
            DefaultRate = serializer.ReadDecimal(buffer);
            ImportedBy = serializer.ReadInt32(buffer);
            // The flags are restored before the colors are read, so by that point each color
            // getter already reflects the value sent.
            validFirst = serializer.ReadBool(buffer);
            validLast = serializer.ReadBool(buffer);
            validDOB = serializer.ReadBool(buffer);
            validSSN = serializer.ReadBool(buffer);
            validPayID = serializer.ReadBool(buffer);
            validPOS = serializer.ReadBool(buffer);
            validPayGroup = serializer.ReadBool(buffer);
            validRole = serializer.ReadBool(buffer);
            FirstNameError = serializer.ReadString(buffer);
            LastNameError = serializer.ReadString(buffer);
            PayIDError = serializer.ReadString(buffer);
            SSNError = serializer.ReadString(buffer);
            PayGroupError = serializer.ReadString(buffer);
            POSError = serializer.ReadString(buffer);
            RoleError = serializer.ReadString(buffer);
            // These assignments hit the empty setters: the strings are read only to advance the
            // buffer, and the properties keep returning values derived from the flags restored
            // above.
            FirstColor = serializer.ReadString(buffer);
            LastColor = serializer.ReadString(buffer);
            SSNColor = serializer.ReadString(buffer);
            PayIDColor = serializer.ReadString(buffer);
            PayGrpColor = serializer.ReadString(buffer);
            POSColor = serializer.ReadString(buffer);
            RoleColor = serializer.ReadString(buffer);
        }
    }
}
