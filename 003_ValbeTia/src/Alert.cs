/*
 * Defines alert-related records and a nested approval record, each implementing IServiceData. Each
 * has a parameterless constructor that gives every property a neutral value, plus a
 * Serialize/Deserialize pair. Serialize pushes properties one by one into the serializer.
 * Deserialize pulls them back from a byte buffer in the same sequence, so the binary layout of
 * each record is exactly the property order inside those two methods. The dataVersion argument is
 * accepted everywhere but never consulted, so the layout does not vary by version. POSApproval is
 * nested in POSAlert only by scope: it touches none of the outer object's members and is
 * serialized on its own.
 */
using System;

namespace ValbeTia
{
	public class Alert : IServiceData
	{
        public int ID { get; set; }
        public string Name { get; set; }
        public int AlertTypeID { get; set; }
        public decimal Amt { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public TimeSpan ConvertStartTime { get; set; }
        public TimeSpan ConvertEndTime { get; set; }
        public decimal Timer { get; set; }
        public string TimerName { get; set; }
        public decimal TriggerDelay { get; set; }
        public string TriggerDelayName { get; set; }
        public int MsgType { get; set; }
        public string MsgTypeName { get; set; }
        public string Email { get; set; }
        public string AlertType { get; set; }
        public int SiteID { get; set; }
        public string Message { get; set; }
        public bool Changed { get; set; }

        /// <summary>
        /// Strings start empty rather than null, and every DateTime and TimeSpan starts at its
        /// MinValue, so an unset time round-trips as MinValue.
        /// </summary>
        public Alert()
		{
			ID = 0;
			Name = "";
			AlertTypeID = 0;
			Amt = Decimal.Zero;
            StartTime = DateTime.MinValue;
            EndTime = DateTime.MinValue;
            // TimeSpan.MinValue is a large negative span (about minus 10.7 million days), not
            // zero, so code testing against TimeSpan.Zero will not see these as unset.
            ConvertStartTime = TimeSpan.MinValue;
            ConvertEndTime = TimeSpan.MinValue;
			Timer = Decimal.Zero;
			TimerName = "";
			TriggerDelay = Decimal.Zero;
			TriggerDelayName = "";
			MsgType = 0;
			MsgTypeName = "";
			Email = "";
			AlertType = "";
			SiteID = 0;
			Message = "";
			Changed = false;
		}
		/// <summary>
		/// Writes all 19 properties in declaration order; that order and each property's write type
		/// (Int32, String, Decimal, DateTime, TimeSpan, Bool) define the record layout that
		/// Deserialize expects.
		/// </summary>
		public void Serialize(IWSerializer serializer, Int16 dataVersion)
		{
			serializer.WriteInt32(ID);
			serializer.WriteString(Name);
			serializer.WriteInt32(AlertTypeID);
			serializer.WriteDecimal(Amt);
			serializer.WriteDateTime(StartTime);
			serializer.WriteDateTime(EndTime);
			serializer.WriteTimeSpan(ConvertStartTime);
			serializer.WriteTimeSpan(ConvertEndTime);
			serializer.WriteDecimal(Timer);
			serializer.WriteString(TimerName);
			serializer.WriteDecimal(TriggerDelay);
			serializer.WriteString(TriggerDelayName);
			serializer.WriteInt32(MsgType);
			serializer.WriteString(MsgTypeName);
			serializer.WriteString(Email);
			serializer.WriteString(AlertType);
			serializer.WriteInt32(SiteID);
			serializer.WriteString(Message);
			serializer.WriteBool(Changed);
		}

		/// <summary>
		/// Reads take no offset, so the serializer keeps the read position between calls. Each read
		/// must mirror the matching write in Serialize. Swapping Timer and TriggerDelay here (both
		/// decimals) would not fail; it would silently exchange their values.
		/// </summary>
		public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
		{
			ID = serializer.ReadInt32(buffer);
			Name = serializer.ReadString(buffer);
			AlertTypeID = serializer.ReadInt32(buffer);
			Amt = serializer.ReadDecimal(buffer);
			StartTime = serializer.ReadDateTime(buffer);
			EndTime = serializer.ReadDateTime(buffer);
			ConvertStartTime = serializer.ReadTimeSpan(buffer);
			ConvertEndTime = serializer.ReadTimeSpan(buffer);
			Timer = serializer.ReadDecimal(buffer);
			TimerName = serializer.ReadString(buffer);
			TriggerDelay = serializer.ReadDecimal(buffer);
			TriggerDelayName = serializer.ReadString(buffer);
			MsgType = serializer.ReadInt32(buffer);
			MsgTypeName = serializer.ReadString(buffer);
			Email = serializer.ReadString(buffer);
			AlertType = serializer.ReadString(buffer);
			SiteID = serializer.ReadInt32(buffer);
			Message = serializer.ReadString(buffer);
			Changed = serializer.ReadBool(buffer);
		}
	}

    /// <summary>
    /// Alert type definition carrying default test and delay amounts and a single-character trigger
    /// type, serialized as nine fields.
    /// </summary>
    public class AlertTypes : IServiceData
	{
        public int ID { get; set; }
        public string Name { get; set; }
        public string AlertMsg { get; set; }
        public int ModifiedBy { get; set; }
        public DateTime ModifiedDate { get; set; }
        public string Description { get; set; }
        public decimal DefaultTest { get; set; }
        public decimal DefaultDelay { get; set; }
        public Char TriggerType { get; set; }
        
        /// <summary>
        /// DefaultTest is not assigned here, but as a decimal it already defaults to zero, so a new
        /// instance still serializes a zero there.
        /// </summary>
        public AlertTypes()
		{
			ID = 0;
			Name = "";
			AlertMsg = "";
			ModifiedBy = 0;
            ModifiedDate = DateTime.MinValue;
			Description = "";
			DefaultDelay = Decimal.Zero;
            // '\0' marks an unset trigger type; the value travels as a single char through
            // WriteChar/ReadChar.
            TriggerType = '\0';
		}

		/// <summary>
		/// Nine fields, with DefaultTest written before DefaultDelay; Deserialize reads them back
		/// in the same slots, so both must change together.
		/// </summary>
		public void Serialize(IWSerializer serializer, Int16 dataVersion)
		{
			serializer.WriteInt32(ID);
			serializer.WriteString(Name);
			serializer.WriteString(AlertMsg);
			serializer.WriteInt32(ModifiedBy);
			serializer.WriteDateTime(ModifiedDate);
			serializer.WriteString(Description);
			serializer.WriteDecimal(DefaultTest);
			serializer.WriteDecimal(DefaultDelay);
			serializer.WriteChar(TriggerType);
		}

		public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
		{
			ID = serializer.ReadInt32(buffer);
			Name = serializer.ReadString(buffer);
			AlertMsg = serializer.ReadString(buffer);
			ModifiedBy = serializer.ReadInt32(buffer);
			ModifiedDate = serializer.ReadDateTime(buffer);
			Description = serializer.ReadString(buffer);
			DefaultTest = serializer.ReadDecimal(buffer);
			DefaultDelay = serializer.ReadDecimal(buffer);
			TriggerType = serializer.ReadChar(buffer);
		}
	}

    /// <summary>
    /// Occurrence record for a raised alert: trigger versus actual amount, trigger time, and
    /// clearing details, serialized as 14 fields.
    /// </summary>
    public class POSAlert : IServiceData
    {
        public int SiteID { get; set; }
        public DateTime BusinessDate { get; set; }
        public int AlertID { get; set; }
        public int AlertTypeID { get; set; }
        public string AlertType { get; set; }
        public decimal TriggerAmt { get; set; }
        public decimal ActualAmt { get; set; }
        public DateTime TriggerTime { get; set; }
        public int ClearedID { get; set; }
        public int Station { get; set; }
        public DateTime ClearedOn { get; set; }
        public string MsgTitle { get; set; }
        public string Msg { get; set; }
        /// <summary>
        /// ApprovedID is a string, unlike the integer IDs around it, so it is written with
        /// WriteString; changing its type changes the byte layout.
        /// </summary>
        public string ApprovedID { get; set; }

        public POSAlert()
		{
			SiteID = 0;
            BusinessDate = DateTime.MinValue;
			AlertID = 0;
			AlertTypeID = 0;
			AlertType = "";
			TriggerAmt = Decimal.Zero;
			ActualAmt = Decimal.Zero;
            TriggerTime = DateTime.MinValue;
			ClearedID = 0;
			Station = 0;
            ClearedOn = DateTime.MinValue;
			MsgTitle = "";
			Msg = "";
			ApprovedID = "";
		}

		/// <summary>
		/// Writes the 14 fields in declaration order; this sequence is the contract Deserialize
		/// below depends on.
		/// </summary>
		public void Serialize(IWSerializer serializer, Int16 dataVersion)
		{
			serializer.WriteInt32(SiteID);
			serializer.WriteDateTime(BusinessDate);
			serializer.WriteInt32(AlertID);
			serializer.WriteInt32(AlertTypeID);
			serializer.WriteString(AlertType);
			serializer.WriteDecimal(TriggerAmt);
			serializer.WriteDecimal(ActualAmt);
			serializer.WriteDateTime(TriggerTime);
			serializer.WriteInt32(ClearedID);
			serializer.WriteInt32(Station);
			serializer.WriteDateTime(ClearedOn);
			serializer.WriteString(MsgTitle);
			serializer.WriteString(Msg);
			serializer.WriteString(ApprovedID);
		}

		/// <summary>
		/// Mirrors Serialize field for field, so any property added to one method must be added at
		/// the same position in the other.
		/// </summary>
		public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
		{
			SiteID = serializer.ReadInt32(buffer);
			BusinessDate = serializer.ReadDateTime(buffer);
			AlertID = serializer.ReadInt32(buffer);
			AlertTypeID = serializer.ReadInt32(buffer);
			AlertType = serializer.ReadString(buffer);
			TriggerAmt = serializer.ReadDecimal(buffer);
			ActualAmt = serializer.ReadDecimal(buffer);
			TriggerTime = serializer.ReadDateTime(buffer);
			ClearedID = serializer.ReadInt32(buffer);
			Station = serializer.ReadInt32(buffer);
			ClearedOn = serializer.ReadDateTime(buffer);
			MsgTitle = serializer.ReadString(buffer);
			Msg = serializer.ReadString(buffer);
			ApprovedID = serializer.ReadString(buffer);
		}

		/// <summary>
		/// Request and reply for a POS approval: who asked, from which node, for which check,
		/// drawer and item, and who replied. It is serialized as 23 fields, independently of the
		/// enclosing POSAlert.
		/// </summary>
		public class POSApproval : IServiceData
		{
            public int SiteID { get; set; }
            public DateTime BusinessDate { get; set; }
            public string ID { get; set; }
            public int SecNo { get; set; }
            public int RequestEmpID { get; set; }
            public string RequestEmp { get; set; }
            public DateTime RequestedOn { get; set; }
            public int RequestNode { get; set; }
            public DateTime SentOn { get; set; }
            public int CheckNo { get; set; }
            public int DrawerNo { get; set; }
            public int ItemNo { get; set; }
            public decimal Amount { get; set; }
            public int ShiftNo { get; set; }
            public int JobID { get; set; }
            public string Data { get; set; }
            public string Description { get; set; }
            public DateTime RepliedOn { get; set; }
            public int RepliedID { get; set; }
            public string RepliedEmp { get; set; }
            public int Reply { get; set; }
            public int ReplyNode { get; set; }
            public bool ReplyProc { get; set; }

            /// <summary>
            /// ID is a string here, so its neutral value is empty rather than zero; dates start at
            /// MinValue until a request or reply sets them.
            /// </summary>
            public POSApproval()
			{
				SiteID = 0;
                BusinessDate = DateTime.MinValue;
				ID = "";
				SecNo = 0;
				RequestEmpID = 0;
				RequestEmp = "";
                RequestedOn = DateTime.MinValue;
				RequestNode = 0;
                SentOn = DateTime.MinValue;
				CheckNo = 0;
				DrawerNo = 0;
				ItemNo = 0;
				Amount = Decimal.Zero;
				ShiftNo = 0;
				JobID = 0;
				Data = "";
				Description = "";
                RepliedOn = DateTime.MinValue;
				RepliedID = 0;
				RepliedEmp = "";
				Reply = 0;
				ReplyNode = 0;
				ReplyProc = false;
			}

			/// <summary>
			/// Request fields come first, then the reply fields (RepliedOn through ReplyProc);
			/// Deserialize relies on this exact order.
			/// </summary>
			public void Serialize(IWSerializer serializer, Int16 dataVersion)
			{
				serializer.WriteInt32(SiteID);
				serializer.WriteDateTime(BusinessDate);
				serializer.WriteString(ID);
				serializer.WriteInt32(SecNo);
				serializer.WriteInt32(RequestEmpID);
				serializer.WriteString(RequestEmp);
				serializer.WriteDateTime(RequestedOn);
				serializer.WriteInt32(RequestNode);
				serializer.WriteDateTime(SentOn);
				serializer.WriteInt32(CheckNo);
				serializer.WriteInt32(DrawerNo);
				serializer.WriteInt32(ItemNo);
				serializer.WriteDecimal(Amount);
				serializer.WriteInt32(ShiftNo);
				serializer.WriteInt32(JobID);
				serializer.WriteString(Data);
				serializer.WriteString(Description);
				serializer.WriteDateTime(RepliedOn);
				serializer.WriteInt32(RepliedID);
				serializer.WriteString(RepliedEmp);
				serializer.WriteInt32(Reply);
				serializer.WriteInt32(ReplyNode);
				serializer.WriteBool(ReplyProc);
			}

			/// <summary>
			/// Reads the 23 values in the order Serialize wrote them; a mismatch misaligns every
			/// later field rather than raising an error at the faulty one.
			/// </summary>
			public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
			{
				SiteID = serializer.ReadInt32(buffer);
				BusinessDate = serializer.ReadDateTime(buffer);
				ID = serializer.ReadString(buffer);
				SecNo = serializer.ReadInt32(buffer);
				RequestEmpID = serializer.ReadInt32(buffer);
				RequestEmp = serializer.ReadString(buffer);
				RequestedOn = serializer.ReadDateTime(buffer);
				RequestNode = serializer.ReadInt32(buffer);
				SentOn = serializer.ReadDateTime(buffer);
				CheckNo = serializer.ReadInt32(buffer);
				DrawerNo = serializer.ReadInt32(buffer);
				ItemNo = serializer.ReadInt32(buffer);
				Amount = serializer.ReadDecimal(buffer);
				ShiftNo = serializer.ReadInt32(buffer);
				JobID = serializer.ReadInt32(buffer);
				Data = serializer.ReadString(buffer);
				Description = serializer.ReadString(buffer);
				RepliedOn = serializer.ReadDateTime(buffer);
				RepliedID = serializer.ReadInt32(buffer);
				RepliedEmp = serializer.ReadString(buffer);
				Reply = serializer.ReadInt32(buffer);
				ReplyNode = serializer.ReadInt32(buffer);
				ReplyProc = serializer.ReadBool(buffer);
			}
		}
	}
}
