/*
 * Credit totals for one site, business date and processor, split into check and drawer counts and
 * amounts plus captured and uncaptured sums. Serialize and Deserialize move the fields through an
 * IWSerializer in one fixed order, which must stay identical on both sides.
 */
using System;

namespace ValbeTia
{
	public class CreditSummary : IServiceData
	{
		public int Id { get; set; }
		public int SiteId { get; set; }
		public DateTime BusinessDate { get; set; }
		public CreditProcessor Processor { get; set; }
		public int CheckCnt { get; set; }
		public decimal CheckAmount { get; set; }
		public decimal CheckTipAmnt { get; set; }
		public int DrawerCnt { get; set; }
		public decimal DrawerAmnt { get; set; }
		public decimal CapturedAmnt { get; set; }
		public decimal UnCapturedAmnt { get; set; }

		/// <summary>
		/// Every field starts at zero or DateTime.MinValue, and Processor gets a new object because
		/// Deserialize writes into Processor.ID instead of replacing the object.
		/// </summary>
		public CreditSummary()
		{
			Id = 0;
			SiteId = 0;
			BusinessDate = DateTime.MinValue;
			Processor = new CreditProcessor();
			CheckCnt = 0;
			CheckAmount = 0;
			CheckTipAmnt = 0;
			DrawerCnt = 0;
			DrawerAmnt = 0;
			CapturedAmnt = 0;
			UnCapturedAmnt = 0;
		}
		/// <summary>
		/// Processor.ID is written third, before BusinessDate, which differs from the order the
		/// properties are declared in. Processor must be non-null or this call throws.
		/// </summary>
		public void Serialize(IWSerializer serializer, short dataVersion)
		{
			serializer.WriteInt32(Id);
			serializer.WriteInt32(SiteId);
			// Processor travels by its ID alone; its other members are not written.
			serializer.WriteInt32(Processor.ID);
			serializer.WriteDateTime(BusinessDate);
			serializer.WriteInt32(CheckCnt);
			serializer.WriteDecimal(CheckAmount);
			serializer.WriteDecimal(CheckTipAmnt);
			serializer.WriteInt32(DrawerCnt);
			serializer.WriteDecimal(DrawerAmnt);
			serializer.WriteDecimal(CapturedAmnt);
			serializer.WriteDecimal(UnCapturedAmnt);
		}
		/// <summary>
		/// Reads fields back in the same order Serialize wrote them; only ID is restored on
		/// Processor, and its other members keep whatever they already held.
		/// </summary>
		public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
		{
			Id = serializer.ReadInt32(buffer);
			SiteId = serializer.ReadInt32(buffer);
			Processor.ID = serializer.ReadInt32(buffer);
			BusinessDate = serializer.ReadDateTime(buffer);
			CheckCnt = serializer.ReadInt32(buffer);
			CheckAmount = serializer.ReadDecimal(buffer);
			CheckTipAmnt = serializer.ReadDecimal(buffer);
			DrawerCnt = serializer.ReadInt32(buffer);
			DrawerAmnt = serializer.ReadDecimal(buffer);
			CapturedAmnt = serializer.ReadDecimal(buffer);
			UnCapturedAmnt = serializer.ReadDecimal(buffer);
		}
	}
}
