/*
 * Records one paycard payment for an employee at a site, with its amount, business date and shift,
 * optional posting and sending times, a one-character Status and audit values, and serializes it
 * through IWSerializer. PostedOn and SentOn go through the nullable DateTime calls, so an unset
 * time round-trips as null rather than DateTime.MinValue. TransactionDetail holds field/value rows
 * with a response time and shares the TransID property name. Its own Serialize and Deserialize
 * follow the same rule that reads must match writes in order.
 */
using System;

using DaldaLia;

namespace ValbeTia {
    public class PaycardTransaction : IServiceData
    {
        #region "Attributes"
        public int TransID { get; set; }
        public int SiteID { get; set; }
        public int EmpID { get; set; }
        /// <summary>
        /// EmployeeName is not assigned by the constructor, so it starts as null. Serialize still
        /// writes it as the fourth value.
        /// </summary>
        public string EmployeeName { get; set; }
        public int PaycardProcessorID { get; set; }
        public string Account { get; set; }
        public Decimal Amount { get; set; }
        public DateTime BusinessDate { get; set; }
        public int Shift { get; set; }
        /// <summary>
        /// PostedOn and SentOn are the only nullable values in the record. They use the nullable
        /// DateTime read and write calls, so a null survives a round trip.
        /// </summary>
        public DateTime? PostedOn { get; set; }
        public DateTime? SentOn { get; set; }
        /// <summary>
        /// Status is a single char. The constructor sets it to a space, so a new transaction has a
        /// blank status rather than the default '\0'.
        /// </summary>
        public char Status { get; set; }
        public DateTime CreatedOn { get; set; }
        public int CreatedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        public int ModifiedBy { get; set; }
        #endregion

        #region "Constructors"
        public PaycardTransaction()
        {
            TransID = 0;
            SiteID = 0;
            EmpID = 0;
            PaycardProcessorID = 0;
            Account = "";
            Amount = 0;
            BusinessDate = DateTime.MinValue;
            Shift = 0;
            PostedOn = null;
            SentOn = null;
            // Convert.ToChar on the one-character string " " yields the space character; an empty
            // or longer string would throw a FormatException.
            Status = Convert.ToChar(" ");
            CreatedOn = DateTime.MinValue;
            CreatedBy = 0;
            ModifiedOn = DateTime.MinValue;
            CreatedBy = 0;
        }
        #endregion

        #region "Methods"
        /// <summary>
        /// Writes the sixteen properties in declaration order. Amount goes through WriteDecimal and
        /// Status through WriteChar, matching their types, and the two optional dates go through
        /// the nullable call.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(TransID);
            serializer.WriteInt32(SiteID);
            serializer.WriteInt32(EmpID);
            serializer.WriteString(EmployeeName);
            serializer.WriteInt32(PaycardProcessorID);
            serializer.WriteString(Account);
            serializer.WriteDecimal(Amount);
            serializer.WriteDateTime(BusinessDate);
            serializer.WriteInt32(Shift);
            serializer.WriteDateTimeNullable(PostedOn);
            serializer.WriteDateTimeNullable(SentOn);
            serializer.WriteChar(Status);
            serializer.WriteDateTime(CreatedOn);
            serializer.WriteInt32(CreatedBy);
            serializer.WriteDateTime(ModifiedOn);
            serializer.WriteInt32(ModifiedBy);
        }
        /// <summary>
        /// Reads in exactly the order Serialize writes. For example, Status is read only after both
        /// nullable dates, so if one of those writes were dropped, Status would be read from the
        /// bytes of a date.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            TransID = serializer.ReadInt32(buffer);
            SiteID = serializer.ReadInt32(buffer);
            EmpID = serializer.ReadInt32(buffer);
            EmployeeName = serializer.ReadString(buffer);
            PaycardProcessorID = serializer.ReadInt32(buffer);
            Account = serializer.ReadString(buffer);
            Amount = serializer.ReadDecimal(buffer);
            BusinessDate = serializer.ReadDateTime(buffer);
            Shift = serializer.ReadInt32(buffer);
                PostedOn = serializer.ReadDateTimeNullable(buffer);
                SentOn = serializer.ReadDateTimeNullable(buffer);
            Status = serializer.ReadChar(buffer);
            CreatedOn = serializer.ReadDateTime(buffer);
            CreatedBy = serializer.ReadInt32(buffer);
            ModifiedOn = serializer.ReadDateTime(buffer);
            ModifiedBy = serializer.ReadInt32(buffer);
        }
        #endregion

        #region "SubClasses"
        public class TransactionDetail : IServiceData
        {
            /// <summary>
            /// TransID has the same name as the parent's TransID, but nothing in this class
            /// enforces that a detail row refers to an existing transaction.
            /// </summary>
            public int TransID { get; set; }
            public string Field { get; set; }
            public string Value { get; set; }
            public DateTime ResponseTime { get; set; }

            public TransactionDetail()
            {
                TransID = 0;
                Field = "";
                Value = "";
                ResponseTime = DateTime.MinValue;
            }
            /// <summary>
            /// Writes TransID, Field, Value and ResponseTime; Deserialize reads the same four
            /// values in the same order.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(TransID);
                serializer.WriteString(Field);
                serializer.WriteString(Value);
                serializer.WriteDateTime(ResponseTime);
            }
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                TransID = serializer.ReadInt32(buffer);
                Field = serializer.ReadString(buffer);
                Value = serializer.ReadString(buffer);
                ResponseTime = serializer.ReadDateTime(buffer);
            }
        }
        #endregion
    }
}
