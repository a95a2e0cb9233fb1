/*
 * Models a named record with audit ids and dates, a list of KDSItemDtl entries and a Changed flag,
 * and moves it through an IWSerializer. Serialize writes the header fields, then the detail list,
 * then the flag. Deserialize must read in exactly that order, because each Read call consumes the
 * next value from the same buffer.
 */
using System;
using System.Collections.Generic;
namespace ValbeTia
{
	public class KDSItem : IServiceData
	{
		public class KDSItemDtl : IServiceData
		{
			public int ID { get; set; }
			public int MIID { get; set; }
			public string MIName { get; set; }
			public Decimal Multi { get; set; }
			public int CreatedBy { get; set; }
			public DateTime CreatedOn { get; set; }
			public int ModifiedBy { get; set; }
			public DateTime ModifiedOn { get; set; }

			public KDSItemDtl()
			{
				ID = 0;
				MIID = 0;
				MIName = "";
				Multi = 0;
				CreatedBy = 0;
				// Unset dates stay at DateTime.MinValue rather than null, since DateTime cannot be
				// null.
				CreatedOn = DateTime.MinValue;
				ModifiedBy = 0;
				ModifiedOn = DateTime.MinValue;
			}

			/// <summary>
			/// This write order is the layout Deserialize below reads field for field, so adding or
			/// moving a field means changing both methods together.
			/// </summary>
			public void Serialize(IWSerializer serializer, short dataVersion)
			{
				serializer.WriteInt32(ID);
				serializer.WriteInt32(MIID);
				serializer.WriteString(MIName);
				serializer.WriteDecimal(Multi);
				serializer.WriteInt32(CreatedBy);
				serializer.WriteDateTime(CreatedOn);
				serializer.WriteInt32(ModifiedBy);
				serializer.WriteDateTime(ModifiedOn);
			}

			public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
			{
				ID = serializer.ReadInt32(buffer);
				MIID = serializer.ReadInt32(buffer);
				MIName = serializer.ReadString(buffer);
				Multi = serializer.ReadDecimal(buffer);
				CreatedBy = serializer.ReadInt32(buffer);
				CreatedOn = serializer.ReadDateTime(buffer);
				ModifiedBy = serializer.ReadInt32(buffer);
				ModifiedOn = serializer.ReadDateTime(buffer);
			}
		}

		public int ID { get; set; }
		public int OrgID { get; set; }
		public string Name { get; set; }
		public int CreatedBy { get; set; }
		public DateTime CreatedOn { get; set; }
		public int ModifiedBy { get; set; }
		public DateTime ModifiedOn { get; set; }

		public List<KDSItemDtl> Dtls { get; set; }

		/// <summary>
		/// Changed is a public field, not a property, yet it is serialized like the others, so its
		/// value survives a round trip.
		/// </summary>
		public bool Changed;

		public KDSItem()
		{
			ID = 0;
			OrgID = 0;
			Name = "";
			CreatedBy = 0;
			CreatedOn = DateTime.MinValue;
			ModifiedBy = 0;
			ModifiedOn = DateTime.MinValue;
			Dtls = new List<KDSItemDtl>();
			Changed = false;
		}

		public void Serialize(IWSerializer serializer, short dataVersion)
		{
			serializer.WriteInt32(ID);
			serializer.WriteInt32(OrgID);
			serializer.WriteString(Name);
			serializer.WriteInt32(CreatedBy);
			serializer.WriteDateTime(CreatedOn);
			serializer.WriteInt32(ModifiedBy);
			serializer.WriteDateTime(ModifiedOn);
			serializer.WriteList(Dtls, dataVersion);
			serializer.WriteBool(Changed);
		}

		public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
		{
			ID = serializer.ReadInt32(buffer);
			OrgID = serializer.ReadInt32(buffer);
			Name = serializer.ReadString(buffer);
			CreatedBy = serializer.ReadInt32(buffer);
			CreatedOn = serializer.ReadDateTime(buffer);
			ModifiedBy = serializer.ReadInt32(buffer);
			ModifiedOn = serializer.ReadDateTime(buffer);
			// A fresh list replaces any existing details, so reading into a reused object does not
			// append to old entries.
			Dtls = new List<KDSItemDtl>();
			serializer.ReadList(buffer, Dtls);
			Changed = serializer.ReadBool(buffer);
		}
	}
}
