/*
 * Holds an employee record and its related nested records, and turns each of them to and from a
 * binary form through IWSerializer. Each type implements IServiceData with a pair of methods.
 * Serialize writes members one at a time in a fixed order, and Deserialize reads the same types
 * back in that same order from a byte buffer, so the two sequences must stay in step. Employee
 * hands its lists to WriteList and calls Serialize on its Training and Tuition objects directly,
 * which makes their layouts part of Employee's own stream. The dataVersion argument is passed down
 * to lists and nested objects, but no method here branches on it.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    /// <summary>
    /// An employee record with personal, tax, pay, I-9 style document, bank and assignment data,
    /// plus change flags. The nested classes are the element and child types it carries. The byte
    /// layout is set by the order of calls in Serialize, not by the order of the property
    /// declarations below.
    /// </summary>
    public class Employee : IServiceData
    {
		/// <summary>
		/// Sets most members to empty strings, 0, false or DateTime.MinValue, and gives every
		/// list-typed member an empty list rather than null. It also creates the EmpTrainingStats
		/// and TuitionReb instances that Deserialize later calls into.
		/// </summary>
		public Employee()
		{
			ID = 0;
			FirstName = "";
			MidName = "";
			LastName = "";
			// presentableName is set here near the top, but Serialize and Deserialize handle it as
			// the very last value in the stream.
			presentableName = "";
			DOB = DateTime.MinValue;
			DOH = DateTime.MinValue;
			Address = "";
			Address2 = "";
			City = "";
			County = "";
			State = "";
			Zip = "";
			Email = "";
			EmergencyContact = "";
			EmergencyPhone = "";
			HomePhone = "";
			SSN = "";
			OrgID = 0;
			Organization = "";
			// Convert.ToChar on a string needs exactly one character and returns it, so this
			// yields 'N'. A longer or empty string would throw a FormatException.
			Gender = Convert.ToChar("N");
			Ethnic = 0;
			// FMarital and SMarital both start as 'S', converted the same way as Gender.
			FMarital = Convert.ToChar("S");
			SMarital = Convert.ToChar("S");
			FedEx = 0;
			FedAdd = 0;
			StEx = 0;
			StAdd = 0;
			PayGrp = "";
			PayID = "";
			POS = "";
			ChkName = "";
			EmpLogin = "";
			Password = "";
			ResetPswd = false;
			CurrentStatusID = 0;
			RoleID = 0;
			Role = "";
			BlogBroadcast = false;
			// The collections start empty rather than null, so code that loops over a new
			// Employee's lists finds zero items instead of throwing.
			Statuses = new List<Status>();
			Jobs = new List<EmployeeJob>();
			JobHistory = new List<EmployeeJob>();
			Reason = "";
			Eligibility = 0;
			Roles = new List<Role>();
			MinAge = 0;
			AuthWorkUntil = DateTime.MinValue;
			AlienAdmissionNo = "";
			// VerifyFlag is the one Employee bool that starts true; all the others start false.
			VerifyFlag = true;
			CitizenshipStatusCode = "";
			ABIssuingAuthority = "";
			ABDocumentID = 0;
			ABDocumentNo = "";
			ABExpiration = DateTime.MinValue;
			CIssuingAuthority = "";
			CDocumentID = 0;
			CDocumentNo = "";
			CExpiration = DateTime.MinValue;
			PartFull = "";
			AlcoholNo = "";
			AlcoholDate = DateTime.MinValue;
			SSNVerifyDate = DateTime.MinValue;
			Country = 0;
			LanguageID = 0;
			ResetPswdDate = DateTime.MinValue;
			Assignments = new List<Assignment>();
			ImageNames = new List<string>();
			PayAccount = "";
			BenefitCollection = false;
			EmpCerts = new List<EmpCertification>();
			Bank = "";
			AcctType = "";
			AcctNo = "";
			RoutNo = "";
			Auth = false;
			VoucherDtl = new List<VoucherDetail>();
			// These two child objects are created once here. Deserialize fills these same
			// instances instead of replacing them, so they must exist before a read.
			EmpTrainingStats = new Training();
			TuitionReb = new Tuition();
			siteID = 0;
			site = "";
			DeviceToken = "";
			assignedHierarchy = new List<Assignment>();
			OriginalAssignments = new List<Assignment>();
			lOrgHierarchy = new List<Assignment>();
			changed = false;
			changedI9 = false;
			changedAssignment = false;
			changedRole = false;
			AssignmentUpdating = false;
            LoginToken = "";
			LastModifiedDate = DateTime.MinValue;
			PaycardActive = false;
			PaycardAccount = "";
		}

		/// <summary>
		/// Writes every member in one fixed sequence, with no names or tags, so the reader can only
		/// tell fields apart by position. Adding, removing or reordering a write without the same
		/// change in Deserialize shifts every later read. For example, an extra Int32 written after
		/// ID would make Deserialize read those bytes as FirstName.
		/// </summary>
		public void Serialize(IWSerializer serializer, short dataVersion)
		{
			serializer.WriteInt32(ID);
			serializer.WriteString(FirstName);
			serializer.WriteString(MidName);
			serializer.WriteString(LastName);
			serializer.WriteDateTime(DOB);
			serializer.WriteDateTime(DOH);
			serializer.WriteString(Address);
			serializer.WriteString(Address2);
			serializer.WriteString(City);
			serializer.WriteString(County);
			serializer.WriteString(State);
			serializer.WriteString(Zip);
			serializer.WriteString(Email);
			serializer.WriteString(EmergencyContact);
			serializer.WriteString(EmergencyPhone);
			serializer.WriteString(HomePhone);
			serializer.WriteString(CellPhone);
			serializer.WriteString(SSN);
			serializer.WriteInt32(OrgID);
			serializer.WriteString(Organization);
			serializer.WriteChar(Gender);
			serializer.WriteInt32(Ethnic);
			serializer.WriteChar(FMarital);
			serializer.WriteChar(SMarital);
			serializer.WriteInt32(FedEx);
			// FedAdd and StAdd are decimals while FedEx and StEx are Int32, so the paired read
			// calls must use ReadDecimal and ReadInt32 to match.
			serializer.WriteDecimal(FedAdd);
			serializer.WriteInt32(StEx);
			serializer.WriteDecimal(StAdd);
			serializer.WriteString(PayGrp);
			serializer.WriteString(PayID);
			serializer.WriteString(POS);
			serializer.WriteString(ChkName);
			serializer.WriteString(EmpLogin);
			serializer.WriteString(Password);
			serializer.WriteBool(ResetPswd);
			serializer.WriteInt32(CurrentStatusID);
			serializer.WriteString(EmpStatus);
			serializer.WriteInt32(RoleID);
			serializer.WriteString(Role);
			serializer.WriteBool(BlogBroadcast);
			// Each list goes through WriteList with the same dataVersion, so each element type's
			// own Serialize decides the layout of its items.
			serializer.WriteList(Statuses, dataVersion);
			serializer.WriteList(Jobs, dataVersion);
			// Jobs and JobHistory hold the same element type, so both are written with the
			// EmployeeJob layout, one after the other.
			serializer.WriteList(JobHistory, dataVersion);
			serializer.WriteString(Reason);
			serializer.WriteInt32(Eligibility);
			serializer.WriteList(Roles, dataVersion);
			serializer.WriteInt32(MinAge);
			serializer.WriteDateTime(AuthWorkUntil);
			serializer.WriteString(AlienAdmissionNo);
			serializer.WriteBool(VerifyFlag);
			serializer.WriteString(CitizenshipStatusCode);
			serializer.WriteString(ABIssuingAuthority);
			serializer.WriteInt32(ABDocumentID);
			serializer.WriteString(ABDocumentNo);
			serializer.WriteDateTime(ABExpiration);
			serializer.WriteString(CIssuingAuthority);
			serializer.WriteInt32(CDocumentID);
			serializer.WriteString(CDocumentNo);
			serializer.WriteDateTime(CExpiration);
			serializer.WriteString(PartFull);
			serializer.WriteString(AlcoholNo);
			serializer.WriteDateTime(AlcoholDate);
			serializer.WriteDateTime(AlcoholExpDate);
			serializer.WriteDateTime(SSNVerifyDate);
			serializer.WriteInt32(Country);
			serializer.WriteInt32(LanguageID);
			serializer.WriteDateTime(ResetPswdDate);
			serializer.WriteList(Assignments, dataVersion);
			serializer.WriteList(ImageNames, dataVersion);
			serializer.WriteString(PayAccount);
			serializer.WriteBool(BenefitCollection);
			serializer.WriteList(EmpCerts, dataVersion);
			serializer.WriteString(Bank);
			serializer.WriteString(AcctType);
			serializer.WriteString(AcctNo);
			serializer.WriteString(RoutNo);
			serializer.WriteBool(Auth);
			serializer.WriteList(VoucherDtl, dataVersion);
			// The training and tuition data are written inline at this exact point, between
			// VoucherDtl and siteID. Their own Serialize methods supply the bytes, so changing
			// either class also changes Employee's stream.
			EmpTrainingStats.Serialize(serializer, dataVersion);
			TuitionReb.Serialize(serializer, dataVersion);
			serializer.WriteInt32(siteID);
			serializer.WriteString(site);
			serializer.WriteString(DeviceToken);
			serializer.WriteList(assignedHierarchy, dataVersion);
			serializer.WriteList(OriginalAssignments, dataVersion);
			serializer.WriteList(lOrgHierarchy, dataVersion);
			// The change-tracking flags and AssignmentUpdating are part of the payload, so a round
			// trip keeps them as they were rather than resetting them.
			serializer.WriteBool(changed);
			serializer.WriteBool(changedI9);
			serializer.WriteBool(changedAssignment);
			serializer.WriteBool(changedRole);
			serializer.WriteBool(changedTrain);
			serializer.WriteBool(AssignmentUpdating);
			serializer.WriteString(LoginToken);
			serializer.WriteDateTime(LastModifiedDate);
			serializer.WriteBool(PaycardActive);
			serializer.WriteString(PaycardAccount);
			// Last value written. Anything appended after it must also be appended after the
			// matching read at the end of Deserialize.
			serializer.WriteString(presentableName);
		}

		/// <summary>
		/// Mirrors Serialize call for call and in the same order. Each read takes only the buffer,
		/// so the position within it is carried by serializer from one call to the next. Every
		/// scalar member is overwritten from the stream, and list members are replaced with new
		/// lists.
		/// </summary>
		public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
		{
			ID = serializer.ReadInt32(buffer);
			FirstName = serializer.ReadString(buffer);
			MidName = serializer.ReadString(buffer);
			LastName = serializer.ReadString(buffer);
			DOB = serializer.ReadDateTime(buffer);
			DOH = serializer.ReadDateTime(buffer);
			Address = serializer.ReadString(buffer);
			Address2 = serializer.ReadString(buffer);
			City = serializer.ReadString(buffer);
			County = serializer.ReadString(buffer);
			State = serializer.ReadString(buffer);
			Zip = serializer.ReadString(buffer);
			Email = serializer.ReadString(buffer);
			EmergencyContact = serializer.ReadString(buffer);
			EmergencyPhone = serializer.ReadString(buffer);
			HomePhone = serializer.ReadString(buffer);
			CellPhone = serializer.ReadString(buffer);
			SSN = serializer.ReadString(buffer);
			OrgID = serializer.ReadInt32(buffer);
			Organization = serializer.ReadString(buffer);
			Gender = serializer.ReadChar(buffer);
			Ethnic = serializer.ReadInt32(buffer);
			FMarital = serializer.ReadChar(buffer);
			SMarital = serializer.ReadChar(buffer);
			FedEx = serializer.ReadInt32(buffer);
			FedAdd = serializer.ReadDecimal(buffer);
			StEx = serializer.ReadInt32(buffer);
			StAdd = serializer.ReadDecimal(buffer);
			PayGrp = serializer.ReadString(buffer);
			PayID = serializer.ReadString(buffer);
			POS = serializer.ReadString(buffer);
			ChkName = serializer.ReadString(buffer);
			EmpLogin = serializer.ReadString(buffer);
			Password = serializer.ReadString(buffer);
			ResetPswd = serializer.ReadBool(buffer);
			CurrentStatusID = serializer.ReadInt32(buffer);
			EmpStatus = serializer.ReadString(buffer);
			RoleID = serializer.ReadInt32(buffer);
			Role = serializer.ReadString(buffer);
			BlogBroadcast = serializer.ReadBool(buffer);
			// A new list is assigned before ReadList, so earlier contents are dropped. Any outside
			// reference to the old list keeps the old items and no longer sees this object's data.
			Statuses = new List<Status>();
			serializer.ReadList(buffer, Statuses);
			Jobs = new List<EmployeeJob>();
			serializer.ReadList(buffer, Jobs);
			JobHistory = new List<EmployeeJob>();
			serializer.ReadList(buffer, JobHistory);
			Reason = serializer.ReadString(buffer);
			Eligibility = serializer.ReadInt32(buffer);
			Roles = new List<Role>();
			serializer.ReadList(buffer, Roles);
			MinAge = serializer.ReadInt32(buffer);
			AuthWorkUntil = serializer.ReadDateTime(buffer);
			AlienAdmissionNo = serializer.ReadString(buffer);
			VerifyFlag = serializer.ReadBool(buffer);
			CitizenshipStatusCode = serializer.ReadString(buffer);
			ABIssuingAuthority = serializer.ReadString(buffer);
			ABDocumentID = serializer.ReadInt32(buffer);
			ABDocumentNo = serializer.ReadString(buffer);
			ABExpiration = serializer.ReadDateTime(buffer);
			CIssuingAuthority = serializer.ReadString(buffer);
			CDocumentID = serializer.ReadInt32(buffer);
			CDocumentNo = serializer.ReadString(buffer);
			CExpiration = serializer.ReadDateTime(buffer);
			PartFull = serializer.ReadString(buffer);
			AlcoholNo = serializer.ReadString(buffer);
			AlcoholDate = serializer.ReadDateTime(buffer);
			AlcoholExpDate = serializer.ReadDateTime(buffer);
			SSNVerifyDate = serializer.ReadDateTime(buffer);
			Country = serializer.ReadInt32(buffer);
			LanguageID = serializer.ReadInt32(buffer);
			ResetPswdDate = serializer.ReadDateTime(buffer);
			Assignments = new List<Assignment>();
			serializer.ReadList(buffer, Assignments);
			ImageNames = new List<string>();
			// ImageNames is a list of plain strings, read through the same ReadList path as the
			// record lists.
			serializer.ReadList(buffer, ImageNames);
			PayAccount = serializer.ReadString(buffer);
			BenefitCollection = serializer.ReadBool(buffer);
			EmpCerts = new List<EmpCertification>();
			serializer.ReadList(buffer, EmpCerts);
			Bank = serializer.ReadString(buffer);
			AcctType = serializer.ReadString(buffer);
			AcctNo = serializer.ReadString(buffer);
			RoutNo = serializer.ReadString(buffer);
			Auth = serializer.ReadBool(buffer);
			VoucherDtl = new List<VoucherDetail>();
			serializer.ReadList(buffer, VoucherDtl);
			// These calls go to the instances the constructor created. If either property had been
			// set to null, this line would throw a NullReferenceException instead of reading.
			EmpTrainingStats.Deserialize(serializer, buffer, dataVersion);
			TuitionReb.Deserialize(serializer, buffer, dataVersion);
			siteID = serializer.ReadInt32(buffer);
			site = serializer.ReadString(buffer);
			DeviceToken = serializer.ReadString(buffer);
			assignedHierarchy = new List<Assignment>();
			serializer.ReadList(buffer, assignedHierarchy);
			OriginalAssignments = new List<Assignment>();
			serializer.ReadList(buffer, OriginalAssignments);
			lOrgHierarchy = new List<Assignment>();
			serializer.ReadList(buffer, lOrgHierarchy);
			changed = serializer.ReadBool(buffer);
			changedI9 = serializer.ReadBool(buffer);
			changedAssignment = serializer.ReadBool(buffer);
			changedRole = serializer.ReadBool(buffer);
			// changedTrain is read here in the same slot where Serialize writes it, between
			// changedRole and AssignmentUpdating.
			changedTrain = serializer.ReadBool(buffer);
			AssignmentUpdating = serializer.ReadBool(buffer);
			LoginToken = serializer.ReadString(buffer);
			LastModifiedDate = serializer.ReadDateTime(buffer);
			PaycardActive = serializer.ReadBool(buffer);
			PaycardAccount = serializer.ReadString(buffer);
			// Final read, matching the final write of presentableName in Serialize.
			presentableName = serializer.ReadString(buffer);
		}

		/// <summary>
		/// Plain auto-properties with no validation, so any value, including null strings, can be
		/// assigned and will be passed to the serializer as it is.
		/// </summary>
		public int ID { get; set; }
        public string FirstName { get; set; }
        public string MidName { get; set; }
        public string LastName { get; set; }
        public DateTime DOB { get; set; }
        public DateTime DOH { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string County { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Email { get; set; }
        public string EmergencyContact { get; set; }
        public string EmergencyPhone { get; set; }
        public string HomePhone { get; set; }
        public string CellPhone { get; set; }
        public string SSN { get; set; }
        public int OrgID { get; set; }
        public string Organization { get; set; }
        public char Gender { get; set; }
        public int Ethnic { get; set; }
        public char FMarital { get; set; }
        public char SMarital { get; set; }
        public int FedEx { get; set; }
        public decimal FedAdd { get; set; }
        public int StEx { get; set; }
        public decimal StAdd { get; set; }
        public string PayGrp { get; set; }
        public string PayID { get; set; }
        public string POS { get; set; }
        public string ChkName { get; set; }
        public string EmpLogin { get; set; }
        public string Password { get; set; }
        public bool ResetPswd { get; set; }
        public int CurrentStatusID { get; set; }
        public string EmpStatus { get; set; }
        public int RoleID { get; set; }
        public string Role { get; set; }
        public bool BlogBroadcast { get; set; }
        public List<Status> Statuses { get; set; }
        public List<EmployeeJob> Jobs { get; set; }
        public List<EmployeeJob> JobHistory { get; set; }
        public string Reason { get; set; }
        public int Eligibility { get; set; }
        public List<Role> Roles { get; set; }
        public int MinAge { get; set; }
        public DateTime AuthWorkUntil { get; set; } 
        public string AlienAdmissionNo { get; set; }
        public bool VerifyFlag { get; set; }
        public string CitizenshipStatusCode { get; set; }
        public string ABIssuingAuthority { get; set; }
        public int ABDocumentID { get; set; }
        public string ABDocumentNo { get; set; }
        public DateTime ABExpiration { get; set; }
        public string CIssuingAuthority { get; set; }
        public int CDocumentID { get; set; }
        public string CDocumentNo { get; set; }
        public DateTime CExpiration { get; set; }
        public string PartFull { get; set; }
        public string AlcoholNo { get; set; }
        public DateTime AlcoholDate { get; set; }
        public DateTime AlcoholExpDate { get; set; }
        public DateTime SSNVerifyDate { get; set; }
        public int Country { get; set; }
        public int LanguageID { get; set; }
        public DateTime ResetPswdDate { get; set; }
        public List<Assignment> Assignments { get; set; }
        public List<string> ImageNames { get; set; }
        public string PayAccount { get; set; }
        public bool BenefitCollection { get; set; }
        public List<EmpCertification> EmpCerts { get; set; }
        public string Bank { get; set; }
        public string AcctType { get; set; }
        public string AcctNo { get; set; }
        public string RoutNo { get; set; }
        public bool Auth { get; set; }
        public List<VoucherDetail> VoucherDtl { get; set; }
        public Training EmpTrainingStats { get; set; }
        public Tuition TuitionReb { get; set; }
        public int siteID { get; set; }
        public string site { get; set; }
        public string DeviceToken { get; set; }        
        public List<Assignment> assignedHierarchy { get; set; }
        public List<Assignment> OriginalAssignments { get; set; }
        public List<Assignment> lOrgHierarchy { get; set; }
        public bool changed { get; set; }
        public bool changedI9 { get; set; }
        public bool changedAssignment { get; set; }
        public bool changedRole { get; set; }
        public bool changedTrain { get; set; }
        public bool AssignmentUpdating { get; set; }
        public string LoginToken { get; set; }
		public DateTime LastModifiedDate { get; set; }
        public bool PaycardActive { get; set; }
        public string PaycardAccount { get; set; }
        /// <summary>
        /// presentableName is a public field, not a property, so code that only lists properties
        /// will not see it. Serialize and Deserialize still handle it explicitly.
        /// </summary>
        public string presentableName;

		/// <summary>
		/// One status entry for an employee, stored as an element of Employee.Statuses and written
		/// through WriteList with this class's own layout.
		/// </summary>
		public class Status : IServiceData
        {
       		/// <summary>
       		/// Sets every member of this class to an empty or zero default, with both dates at
       		/// DateTime.MinValue.
       		/// </summary>
       		public Status()
			{
				ID = 0;
				empID = 0;
				statusCode = "";
				status = "";
				reasonID = 0;
				reason = "";
				reasonCode = "";
				effective = DateTime.MinValue;
				eligibility = false;
				rehire = false;
				createdBy = 0;
				CreatedByName = "";
				createdOn = DateTime.MinValue;
				changed = false;
			}

			/// <summary>
			/// Writes 14 values in declaration order. Deserialize below must read them as Int32,
			/// Int32, four strings, a DateTime and so on, in exactly this order.
			/// </summary>
			public void Serialize(IWSerializer serializer, short dataVersion)
			{
				serializer.WriteInt32(ID);
				serializer.WriteInt32(empID);
				serializer.WriteString(statusCode);
				serializer.WriteString(status);
				serializer.WriteInt32(reasonID);
				serializer.WriteString(reason);
				serializer.WriteString(reasonCode);
				serializer.WriteDateTime(effective);
				serializer.WriteBool(eligibility);
				serializer.WriteBool(rehire);
				serializer.WriteInt32(createdBy);
				serializer.WriteString(CreatedByName);
				serializer.WriteDateTime(createdOn);
				serializer.WriteBool(changed);
			}

			/// <summary>
			/// Reads back the 14 values in the same order Serialize writes them, overwriting every
			/// member.
			/// </summary>
			public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
			{
				ID = serializer.ReadInt32(buffer);
				empID = serializer.ReadInt32(buffer);
				statusCode = serializer.ReadString(buffer);
				status = serializer.ReadString(buffer);
				reasonID = serializer.ReadInt32(buffer);
				reason = serializer.ReadString(buffer);
				reasonCode = serializer.ReadString(buffer);
				effective = serializer.ReadDateTime(buffer);
				eligibility = serializer.ReadBool(buffer);
				rehire = serializer.ReadBool(buffer);
				createdBy = serializer.ReadInt32(buffer);
				CreatedByName = serializer.ReadString(buffer);
				createdOn = serializer.ReadDateTime(buffer);
				changed = serializer.ReadBool(buffer);
			}

			public int ID { get; set; }
            public int empID { get; set; }
            public string statusCode { get; set; }
            public string status { get; set; }
            public int reasonID { get; set; }
            public string reason { get; set; }
            public string reasonCode { get; set; }
            public DateTime effective { get; set; }
            public bool eligibility { get; set; }
            public bool rehire { get; set; }
            public int createdBy { get; set; }
            public string CreatedByName { get; set; }
            public DateTime createdOn { get; set; }
            /// <summary>
            /// Travels with each status entry, separately from Employee's own changed flag.
            /// </summary>
            public bool changed { get; set; }			
			
			/// <summary>
			/// A reason-code record nested inside Status, so other code names it
			/// Employee.Status.Reasons. No Serialize method in this class writes it as part of a
			/// Status or Employee, so it is serialized on its own.
			/// </summary>
			public class Reasons : IServiceData
			{
				public int ID { get; set; }
				public string reasonCode { get; set; }
				public string reason { get; set; }
				public int orgID { get; set; }
				public string reasonStatus { get; set; }
				public bool active { get; set; }
				public int CreatedBy { get; set; }
				public DateTime CreatedOn { get; set; }
				public int ModifiedBy { get; set; }
				public DateTime ModifiedOn { get; set; }
				public bool Changed { get; set; }
				
				/// <summary>
				/// Sets string members to empty strings, numbers to 0 and dates to
				/// DateTime.MinValue.
				/// </summary>
				public Reasons()
				{
					ID = 0;
					reasonCode = "";
					reason = "";
					orgID = 0;
					reasonStatus = "";
					// active starts true, unlike the other bools in this class.
					active = true;
					CreatedBy = 0;
					CreatedOn = DateTime.MinValue;
					ModifiedBy = 0;
					ModifiedOn = DateTime.MinValue;
					Changed = false;
				}

				/// <summary>
				/// Writes 11 values in declaration order. Deserialize reads them back in that same
				/// order.
				/// </summary>
				public void Serialize(IWSerializer serializer, short dataVersion)
				{
					serializer.WriteInt32(ID);
					serializer.WriteString(reasonCode);
					serializer.WriteString(reason);
					serializer.WriteInt32(orgID);
					serializer.WriteString(reasonStatus);
					serializer.WriteBool(active);
					serializer.WriteInt32(CreatedBy);
					serializer.WriteDateTime(CreatedOn);
					serializer.WriteInt32(ModifiedBy);
					serializer.WriteDateTime(ModifiedOn);
					serializer.WriteBool(Changed);
				}

				/// <summary>
				/// Reads the 11 values back in the order Serialize writes them.
				/// </summary>
				public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
				{
					ID = serializer.ReadInt32(buffer);
					reasonCode = serializer.ReadString(buffer);
					reason = serializer.ReadString(buffer);
					orgID = serializer.ReadInt32(buffer);
					reasonStatus = serializer.ReadString(buffer);
					active = serializer.ReadBool(buffer);
					CreatedBy = serializer.ReadInt32(buffer);
					CreatedOn = serializer.ReadDateTime(buffer);
					ModifiedBy = serializer.ReadInt32(buffer);
					ModifiedOn = serializer.ReadDateTime(buffer);
					Changed = serializer.ReadBool(buffer);
				}
			}
		}

        /// <summary>
        /// One job assignment with its pay rates. The same type fills both Employee.Jobs and
        /// Employee.JobHistory, so one layout serves both lists.
        /// </summary>
        public class EmployeeJob : IServiceData
        {
			/// <summary>
			/// Rates start at 0 and dates at DateTime.MinValue. PrimaryJob and changed start false.
			/// </summary>
			public EmployeeJob()
			{
				ID = 0;
				EmpJobID = 0;
				Job = "";
				ActualRate = 0;
				TipCredit = 0;
				EffectiveRate = 0;
				PrimaryJob = false;
				StartDate = DateTime.MinValue;
				EndDate = DateTime.MinValue;
				DefaultActualRate = 0;
				ExperienceLevel = 0;
				ExperienceName = "";
				EmpID = 0;
				LastPayDate = DateTime.MinValue;
				changed = false;
				DeptID = 0;
				OTID = 0;
				LastModifiedDate = DateTime.MinValue;
			}
			
			/// <summary>
			/// Writes 18 values. The four rate fields are decimals and the rest are Int32, string,
			/// bool or DateTime, and Deserialize must match each type at the same position.
			/// </summary>
			public void Serialize(IWSerializer serializer, short dataVersion)
			{
				serializer.WriteInt32(ID);
				serializer.WriteInt32(EmpJobID);
				serializer.WriteString(Job);
				// ActualRate, TipCredit and EffectiveRate are written as three separate decimals.
				// No relation between them is computed or enforced here.
				serializer.WriteDecimal(ActualRate);
				serializer.WriteDecimal(TipCredit);
				serializer.WriteDecimal(EffectiveRate);
				serializer.WriteBool(PrimaryJob);
				serializer.WriteDateTime(StartDate);
				serializer.WriteDateTime(EndDate);
				serializer.WriteDecimal(DefaultActualRate);
				serializer.WriteInt32(ExperienceLevel);
				serializer.WriteString(ExperienceName);
				serializer.WriteInt32(EmpID);
				serializer.WriteDateTime(LastPayDate);
				serializer.WriteBool(changed);
				serializer.WriteInt32(DeptID);
				serializer.WriteInt32(OTID);
				serializer.WriteDateTime(LastModifiedDate);
			}

			/// <summary>
			/// Reads the 18 values back in the same order and with the same types as Serialize.
			/// </summary>
			public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
			{
				ID = serializer.ReadInt32(buffer);
				EmpJobID = serializer.ReadInt32(buffer);
				Job = serializer.ReadString(buffer);
				ActualRate = serializer.ReadDecimal(buffer);
				TipCredit = serializer.ReadDecimal(buffer);
				EffectiveRate = serializer.ReadDecimal(buffer);
				PrimaryJob = serializer.ReadBool(buffer);
				StartDate = serializer.ReadDateTime(buffer);
				EndDate = serializer.ReadDateTime(buffer);
				DefaultActualRate = serializer.ReadDecimal(buffer);
				ExperienceLevel = serializer.ReadInt32(buffer);
				ExperienceName = serializer.ReadString(buffer);
				EmpID = serializer.ReadInt32(buffer);
				LastPayDate = serializer.ReadDateTime(buffer);
				changed = serializer.ReadBool(buffer);
				DeptID = serializer.ReadInt32(buffer);
				OTID = serializer.ReadInt32(buffer);
				LastModifiedDate = serializer.ReadDateTime(buffer);
			}

			public int ID { get; set; }
            public int EmpJobID { get; set; }
            public string Job { get; set; }
            public decimal ActualRate { get; set; }
            public decimal TipCredit { get; set; }
            public decimal EffectiveRate { get; set; }
            public bool PrimaryJob { get; set; }
            public DateTime StartDate { get; set; }
            public DateTime EndDate { get; set; }
            public decimal DefaultActualRate { get; set; }
            public int ExperienceLevel { get; set; }
            public string ExperienceName { get; set; }
            public int EmpID { get; set; }
            public DateTime LastPayDate { get; set; }
            public bool changed { get; set; }
            public int DeptID { get; set; }
            public int OTID { get; set; }
			public DateTime LastModifiedDate { get; set; }
        }

        /// <summary>
        /// A pair of an employee id and a string of data. It is not part of Employee's stream. With
        /// no constructor, EmpID starts at 0 and Data at null until they are set.
        /// </summary>
        public class Fingerprint : IServiceData
        {
			/// <summary>
			/// Two values: EmpID as Int32, then Data as a string.
			/// </summary>
			public void Serialize(IWSerializer serializer, short dataVersion)
			{
				serializer.WriteInt32(EmpID);
				serializer.WriteString(Data);
			}

			public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
			{
				EmpID = serializer.ReadInt32(buffer);
				Data = serializer.ReadString(buffer);
			}

			public int EmpID { get; set; }
            public string Data { get; set; }
        }

        /// <summary>
        /// One certification held by an employee, stored as an element of Employee.EmpCerts.
        /// </summary>
        public class EmpCertification : IServiceData
        {
			/// <summary>
			/// Sets all eight members: ids to 0, strings to empty, dates to DateTime.MinValue and
			/// changed to false.
			/// </summary>
			public EmpCertification()
			{
				EmpID = 0;
				CertID = 0;
				Cert = "";
				CertNo = "";
				CertDate = DateTime.MinValue;
				CertExpDate = DateTime.MinValue;
				CertImage = "";
				changed = false;
			}
			
			/// <summary>
			/// Writes eight values in declaration order, ending with the changed flag.
			/// </summary>
			public void Serialize(IWSerializer serializer, short dataVersion)
			{
				serializer.WriteInt32(EmpID);
				serializer.WriteInt32(CertID);
				serializer.WriteString(Cert);
				serializer.WriteString(CertNo);
				serializer.WriteDateTime(CertDate);
				serializer.WriteDateTime(CertExpDate);
				serializer.WriteString(CertImage);
				serializer.WriteBool(changed);
			}

			/// <summary>
			/// Reads the eight values back in the same order as Serialize.
			/// </summary>
			public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
			{
				EmpID = serializer.ReadInt32(buffer);
				CertID = serializer.ReadInt32(buffer);
				Cert = serializer.ReadString(buffer);
				CertNo = serializer.ReadString(buffer);
				CertDate = serializer.ReadDateTime(buffer);
				CertExpDate = serializer.ReadDateTime(buffer);
				CertImage = serializer.ReadString(buffer);
				changed = serializer.ReadBool(buffer);
			}

			public int EmpID { get; set; }
            public int CertID { get; set; }
            public string Cert { get; set; }
            public string CertNo { get; set; }
            public DateTime CertDate { get; set; }
            public DateTime CertExpDate { get; set; }
            public string CertImage { get; set; }
            public bool changed { get; set; }
        }

        /// <summary>
        /// One voucher line, stored as an element of Employee.VoucherDtl. With no constructor, its
        /// strings start null, its ints 0, its bools false and its dates DateTime.MinValue.
        /// </summary>
        public class VoucherDetail : IServiceData
        {

			/// <summary>
			/// Writes ten values: ids, the voucher name, two dates, claim fields and two flags.
			/// </summary>
			public void Serialize(IWSerializer serializer, short dataVersion)
			{
				serializer.WriteInt32(ID);
				serializer.WriteInt32(VoucherID);
				serializer.WriteString(VoucherName);
				serializer.WriteInt32(EmpID);
				serializer.WriteDateTime(ActiveDate);
				serializer.WriteDateTime(ClaimDate);
				serializer.WriteInt32(ClaimID);
				serializer.WriteString(ClaimName);
				serializer.WriteBool(ManualClaim);
				serializer.WriteBool(changed);
			}

			/// <summary>
			/// Reads the ten values back in the same order as Serialize.
			/// </summary>
			public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
			{
				ID = serializer.ReadInt32(buffer);
				VoucherID = serializer.ReadInt32(buffer);
				VoucherName = serializer.ReadString(buffer);
				EmpID = serializer.ReadInt32(buffer);
				ActiveDate = serializer.ReadDateTime(buffer);
				ClaimDate = serializer.ReadDateTime(buffer);
				ClaimID = serializer.ReadInt32(buffer);
				ClaimName = serializer.ReadString(buffer);
				ManualClaim = serializer.ReadBool(buffer);
				changed = serializer.ReadBool(buffer);
			}

			public int ID { get; set; }
            public int VoucherID { get; set; }
            public string VoucherName { get; set; }
            public int EmpID { get; set; }
            public DateTime ActiveDate { get; set; }
            public DateTime ClaimDate { get; set; }
            public int ClaimID { get; set; }
            public string ClaimName { get; set; }
            public bool ManualClaim { get; set; }
            public bool changed { get; set; }
        }

        /// <summary>
        /// Tuition data for one employee. It is written inline inside Employee's stream right after
        /// EmpTrainingStats, not as a list element.
        /// </summary>
        public class Tuition : IServiceData
        {
			/// <summary>
			/// Only empCourses is created here. The other members keep their language defaults (0,
			/// null, DateTime.MinValue) until assigned or read.
			/// </summary>
			public Tuition()
			{
				empCourses = new List<Courses>();
			}

			/// <summary>
			/// Writes 12 scalar values and then the course list. The list comes last, so its items
			/// follow totalpts in the stream.
			/// </summary>
			public void Serialize(IWSerializer serializer, short dataVersion)
			{
				serializer.WriteInt32(ID);
				serializer.WriteInt32(empID);
				serializer.WriteString(firstName);
				serializer.WriteString(lastName);
				serializer.WriteDateTime(doh);
				serializer.WriteString(site);
				serializer.WriteString(empNo);
				serializer.WriteString(email);
				serializer.WriteString(school);
				serializer.WriteString(semester);
				// year is stored and written as a string, not a number.
				serializer.WriteString(year);
				serializer.WriteDecimal(totalpts);
				serializer.WriteList(empCourses, dataVersion);
			}

			/// <summary>
			/// Reads the 12 scalars in Serialize's order, then replaces empCourses with a new list
			/// and hands it to ReadList.
			/// </summary>
			public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
			{
				ID = serializer.ReadInt32(buffer);
				empID = serializer.ReadInt32(buffer);
				firstName = serializer.ReadString(buffer);
				lastName = serializer.ReadString(buffer);
				doh = serializer.ReadDateTime(buffer);
				site = serializer.ReadString(buffer);
				empNo = serializer.ReadString(buffer);
				email = serializer.ReadString(buffer);
				school = serializer.ReadString(buffer);
				semester = serializer.ReadString(buffer);
				year = serializer.ReadString(buffer);
				totalpts = serializer.ReadDecimal(buffer);
				// A fresh list, so courses from an earlier read or assignment are dropped.
				empCourses = new List<Courses>();
				serializer.ReadList(buffer, empCourses);
			}

			public int ID { get; set; }
            public int empID { get; set; }
            public string firstName { get; set; }
            public string lastName { get; set; }
            public DateTime doh { get; set; }
            public string site { get; set; }
            public string empNo { get; set; }
            public string email { get; set; }
            public string school { get; set; }
            public string semester { get; set; }
            public string year { get; set; }
            public decimal totalpts { get; set; }
            public List<Courses> empCourses { get; set; }
            
			/// <summary>
			/// One course line within a tuition record, written through WriteList as an element of
			/// empCourses. With no constructor, course starts null and grade starts as '\0'.
			/// </summary>
			public class Courses : IServiceData
            {
                public int ID { get; set; }
                public int tuitionID { get; set; }
                public string course { get; set; }
                public decimal hours { get; set; }
                public char grade { get; set; }
                public decimal gradePtTtl { get; set; }

                /// <summary>
                /// Writes six values. grade is a single char written with WriteChar, and hours and
                /// gradePtTtl are decimals.
                /// </summary>
                public void Serialize(IWSerializer serializer, short dataVersion)
                {
                    serializer.WriteInt32(ID);
                    serializer.WriteInt32(tuitionID);
                    serializer.WriteString(course);
                    serializer.WriteDecimal(hours);
                    serializer.WriteChar(grade);
                    serializer.WriteDecimal(gradePtTtl);
                }

                /// <summary>
                /// Reads the six values back in the same order and with the same types as
                /// Serialize.
                /// </summary>
                public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
                {
                    ID = serializer.ReadInt32(buffer);
                    tuitionID = serializer.ReadInt32(buffer);
                    course = serializer.ReadString(buffer);
                    hours = serializer.ReadDecimal(buffer);
                    grade = serializer.ReadChar(buffer);
                    gradePtTtl = serializer.ReadDecimal(buffer);
                }
            }
        }

        /// <summary>
        /// A named amount with a rank over a date range, tied to an OrgHierID. No Serialize method
        /// in this class writes it as part of Employee, so it is serialized on its own.
        /// </summary>
        public class Stats : IServiceData
        {
			/// <summary>
			/// Sets OrgHierID, Amount and Rank to 0, the dates to DateTime.MinValue and Name to an
			/// empty string.
			/// </summary>
			public Stats()
			{
				OrgHierID = 0;
				StartDate = DateTime.MinValue;
				EndDate = DateTime.MinValue;
				Name = "";
				Amount = 0;
				Rank = 0;
			}
			
			/// <summary>
			/// Writes seven values. EmpName comes between EndDate and Name, and Deserialize reads
			/// it at that same position.
			/// </summary>
			public void Serialize(IWSerializer serializer, short dataVersion)
			{
				serializer.WriteInt32(OrgHierID);
				serializer.WriteDateTime(StartDate);
				serializer.WriteDateTime(EndDate);
				serializer.WriteString(EmpName);
				serializer.WriteString(Name);
				serializer.WriteDecimal(Amount);
				serializer.WriteInt32(Rank);
			}

			/// <summary>
			/// Reads the seven values back in the order Serialize writes them.
			/// </summary>
			public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
			{
				OrgHierID = serializer.ReadInt32(buffer);
				StartDate = serializer.ReadDateTime(buffer);
				EndDate = serializer.ReadDateTime(buffer);
				EmpName = serializer.ReadString(buffer);
				Name = serializer.ReadString(buffer);
				Amount = serializer.ReadDecimal(buffer);
				Rank = serializer.ReadInt32(buffer);
			}

			public int OrgHierID { get; set; }
            public DateTime StartDate { get; set; }
            public DateTime EndDate { get; set; }
            public string EmpName { get; set; }
            public string Name { get; set; }
            public decimal Amount { get; set; }
            public int Rank { get; set; }            
        }
	}
}
