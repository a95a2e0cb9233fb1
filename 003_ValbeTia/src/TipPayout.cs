/*
 * Describes a single tip payout to an employee for a site, job and business date, together with
 * the PayoutType record, and moves both through an IWSerializer. Each Serialize writes values in a
 * fixed positional order, and the matching Deserialize reads them in that same order, so each pair
 * must change together. dataVersion is accepted by both pairs but read by neither. The
 * constructors reset ids to 0, strings to empty and dates to DateTime.MinValue.
 */
#region DLL Import
using System;
#endregion

namespace ValbeTia
{
	/// <summary>
	/// Keeps both an id and a display name for the employee, the payout type and the creating and
	/// modifying users, and serializes all of them.
	/// </summary>
	public class TipPayout : IServiceData
	{
		public int ID { get; set; }
		public int SiteID { get; set; }
		public int JobID { get; set; }
		public DateTime BusDate { get; set; }
		public int EmpID { get; set; }
		public string EmpName { get; set; }
		public int PayoutTypeID { get; set; }
		public string PayoutName { get; set; }
		public decimal Amt { get; set; }
		public int CreatedBy { get; set; }
		public string CreatedByName { get; set; }
		public DateTime CreatedOn { get; set; }
		public int ModifiedBy { get; set; }
		public string ModifiedByName { get; set; }
		public DateTime ModifiedOn { get; set; }
		public bool Changed { get; set; }

		public TipPayout()
		{
			ID = 0;
			SiteID = 0;
			JobID = 0;
			BusDate = DateTime.MinValue;
			EmpID = 0;
			EmpName = "";
			PayoutTypeID = 0;
			PayoutName = "";
			Amt = 0.00M;
			CreatedBy = 0;
			CreatedByName = "";
			CreatedOn = DateTime.MinValue;
			ModifiedBy = 0;
			ModifiedByName = "";
			ModifiedOn = DateTime.MinValue;
			Changed = false;
		}

		#region Serialize
		/// <summary>
		/// The buffer holds no field names, so the position of each value is its only key.
		/// Inserting a field here needs the same insertion at the same place in Deserialize.
		/// </summary>
		public void Serialize(IWSerializer serializer, short dataVersion)
		{
			serializer.WriteInt32(ID);
			serializer.WriteInt32(SiteID);
			serializer.WriteInt32(JobID);
			serializer.WriteDateTime(BusDate);
			serializer.WriteInt32(EmpID);
			serializer.WriteString(EmpName);
			serializer.WriteInt32(PayoutTypeID);
			serializer.WriteString(PayoutName);
			serializer.WriteDecimal(Amt);
			serializer.WriteInt32(CreatedBy);
			serializer.WriteString(CreatedByName);
			serializer.WriteDateTime(CreatedOn);
			serializer.WriteInt32(ModifiedBy);
			serializer.WriteString(ModifiedByName);
			serializer.WriteDateTime(ModifiedOn);
			serializer.WriteBool(Changed);
		}

		/// <summary>
		/// Each read assumes the type written at that position: Int32 for ids, String for names,
		/// DateTime for dates, Decimal for Amt and Bool for Changed last.
		/// </summary>
		public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
		{
			ID 					= serializer.ReadInt32(buffer);
			SiteID 					= serializer.ReadInt32(buffer);
			JobID 					= serializer.ReadInt32(buffer);
			BusDate 					= serializer.ReadDateTime(buffer);
			EmpID 					= serializer.ReadInt32(buffer);
			EmpName 					= serializer.ReadString(buffer);
			PayoutTypeID 					= serializer.ReadInt32(buffer);
			PayoutName 					= serializer.ReadString(buffer);
			Amt 					= serializer.ReadDecimal(buffer);
			CreatedBy 					= serializer.ReadInt32(buffer);
			CreatedByName 					= serializer.ReadString(buffer);
			CreatedOn 					= serializer.ReadDateTime(buffer);
			ModifiedBy 					= serializer.ReadInt32(buffer);
			ModifiedByName 					= serializer.ReadString(buffer);
			ModifiedOn 					= serializer.ReadDateTime(buffer);
			Changed 					= serializer.ReadBool(buffer);
		}
		#endregion

		/// <summary>
		/// Named payout type owned by an organization. Unlike TipPayout it has no Changed flag, and
		/// it serializes its seven properties in declaration order.
		/// </summary>
		public class PayoutType : IServiceData
		{
			public int ID { get; set; }
			public string Name { get; set; }
			public int OrgID { get; set; }
			public int CreatedBy { get; set; }
			public DateTime CreatedOn { get; set; }
			public int ModifiedBy { get; set; }
			public DateTime ModifiedOn { get; set; }

			public PayoutType()
			{
				ID = 0;
				Name = "";
				OrgID = 0;
				CreatedBy = 0;
				CreatedOn = DateTime.MinValue;
				ModifiedBy = 0;
				ModifiedOn = DateTime.MinValue;
			}

			#region Serialize
			public void Serialize(IWSerializer serializer, short dataVersion)
			{
				serializer.WriteInt32(ID);
				serializer.WriteString(Name);
				serializer.WriteInt32(OrgID);
				serializer.WriteInt32(CreatedBy);
				serializer.WriteDateTime(CreatedOn);
				serializer.WriteInt32(ModifiedBy);
				serializer.WriteDateTime(ModifiedOn);
			}

			public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
			{
				ID 					= serializer.ReadInt32(buffer);
				Name 					= serializer.ReadString(buffer);
				OrgID 					= serializer.ReadInt32(buffer);
				CreatedBy 					= serializer.ReadInt32(buffer);
				CreatedOn 					= serializer.ReadDateTime(buffer);
				ModifiedBy 					= serializer.ReadInt32(buffer);
				ModifiedOn 					= serializer.ReadDateTime(buffer);
			}
			#endregion
		}
	}
}
