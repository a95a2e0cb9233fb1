/*
 * Defines a category record and an item record that both pass through IWSerializer. Each
 * constructor sets every field to zero, false, an empty string, decimal.Zero or DateTime.MinValue,
 * so a fresh instance serializes without null strings. Each Deserialize reads back values in
 * exactly the order its Serialize writes them. SeedItem refers to a category only through the
 * integer SeedCategoryId; no lookup or check against SeedCategory happens here.
 */
using System;

namespace ValbeTia
{
	/// <summary>
	/// Two-field record: Id, then Name, in that order on the wire.
	/// </summary>
	public class SeedCategory : IServiceData
	{
		public int Id { get; set; }

		public string Name { get; set; }

		/// <summary>
		/// Name starts as an empty string rather than null, so a new instance writes an empty name.
		/// </summary>
		public SeedCategory()
		{
			Id = 0;
			Name = "";
		}

		#region IServiceData Implementation
		public void Serialize(IWSerializer serializer,short dataVersion)
		{
			serializer.WriteInt32(Id);
			serializer.WriteString(Name);
		}

		/// <summary>
		/// Reads Id before Name to match Serialize; changing the order on only one side would read
		/// each value from the other's position.
		/// </summary>
		public void Deserialize(IWSerializer serializer,byte[] buffer,short dataVersion)
		{
			Id = serializer.ReadInt32(buffer);
			Name = serializer.ReadString(buffer);
		}
		#endregion
	}

	/// <summary>
	/// Item record holding names for several outputs, timing values, security levels, print
	/// settings and two barcodes. Every property is a plain value with no validation, so values
	/// such as the security levels are whatever the caller stores.
	/// </summary>
	public class SeedItem : IServiceData
	{
		public int Id { get; set; }

		public int SeedCategoryId { get; set; }

		public string Name { get; set; }

		public string ReceiptName { get; set; }

		public string KitchenName { get; set; }

		public string ButtonName { get; set; }

		public string OnlineButtonName { get; set; }

		public string ExternalId { get; set; }

		public int UOMPrompt { get; set; }

		public decimal TareWeight { get; set; }

		public int PrepTime { get; set; }

		public int HoldTime { get; set; }

		public int AlcoholServings { get; set; }

		public bool IsEntree { get; set; }

		public bool IsBeverage { get; set; }

		public bool AutoServe { get; set; }

		public bool PriceRollup { get; set; }

		public int OrderingSecurityLvl { get; set; }

		public int ErrorCorrectSecurityLvl { get; set; }

		public int VoidSecurityLvl { get; set; }

		public int PriceOverrideSecurityLvl { get; set; }

		public int MoveItemSecurityLvl { get; set; }

		public int SplitItemSecurityLvl { get; set; }

		public int PrintPriority { get; set; }

		public bool PrintRedFlag { get; set; }

		public bool PrintInverseFlag { get; set; }

		public bool PrintBigFlag { get; set; }

		public int PrintLabel { get; set; }

		public bool OnlineOrdering { get; set; }

		public string OnlineDescription { get; set; }

		public bool AllowInventory { get; set; }

		public string BarCode1 { get; set; }

		public string BarCode2 { get; set; }

		public DateTime CreatedOn { get; set; }

		/// <summary>
		/// Every property gets an explicit default, including decimal.Zero for TareWeight and
		/// DateTime.MinValue for CreatedOn. An item that was never filled in serializes with these
		/// values.
		/// </summary>
		public SeedItem()
		{
			Id = 0;
			SeedCategoryId = 0;
			Name = "";
			ReceiptName = "";
			KitchenName = "";
			ButtonName = "";
			OnlineButtonName = "";
			ExternalId = "";
			UOMPrompt = 0;
			TareWeight = decimal.Zero;
			PrepTime = 0;
			HoldTime = 0;
			AlcoholServings = 0;
			IsEntree = false;
			IsBeverage = false;
			AutoServe = false;
			PriceRollup = false;
			OrderingSecurityLvl = 0;
			ErrorCorrectSecurityLvl = 0;
			VoidSecurityLvl = 0;
			PriceOverrideSecurityLvl = 0;
			MoveItemSecurityLvl = 0;
			SplitItemSecurityLvl = 0;
			PrintPriority = 0;
			PrintRedFlag = false;
			PrintInverseFlag = false;
			PrintBigFlag = false;
			PrintLabel = 0;
			OnlineOrdering = false;
			OnlineDescription = "";
			AllowInventory = false;
			BarCode1 = "";
			BarCode2 = "";
			CreatedOn = DateTime.MinValue;
		}

		#region IServiceData Implementation
		/// <summary>
		/// Writes 34 values in declaration order, and each write type must match its read at the
		/// same position. For example, TareWeight goes through WriteDecimal and must come back
		/// through ReadDecimal, or every later field is misread.
		/// </summary>
		public void Serialize(IWSerializer serializer,short dataVersion)
		{
			serializer.WriteInt32(Id);
			serializer.WriteInt32(SeedCategoryId);
			serializer.WriteString(Name);
			serializer.WriteString(ReceiptName);
			serializer.WriteString(KitchenName);
			serializer.WriteString(ButtonName);
			serializer.WriteString(OnlineButtonName);
			serializer.WriteString(ExternalId);
			serializer.WriteInt32(UOMPrompt);
			serializer.WriteDecimal(TareWeight);
			serializer.WriteInt32(PrepTime);
			serializer.WriteInt32(HoldTime);
			serializer.WriteInt32(AlcoholServings);
			serializer.WriteBool(IsEntree);
			serializer.WriteBool(IsBeverage);
			serializer.WriteBool(AutoServe);
			serializer.WriteBool(PriceRollup);
			// The six security levels go out as Int32s in a fixed order; reordering them here
			// without matching Deserialize would swap their values on read.
			serializer.WriteInt32(OrderingSecurityLvl);
			serializer.WriteInt32(ErrorCorrectSecurityLvl);
			serializer.WriteInt32(VoidSecurityLvl);
			serializer.WriteInt32(PriceOverrideSecurityLvl);
			serializer.WriteInt32(MoveItemSecurityLvl);
			serializer.WriteInt32(SplitItemSecurityLvl);
			serializer.WriteInt32(PrintPriority);
			serializer.WriteBool(PrintRedFlag);
			serializer.WriteBool(PrintInverseFlag);
			serializer.WriteBool(PrintBigFlag);
			serializer.WriteInt32(PrintLabel);
			serializer.WriteBool(OnlineOrdering);
			serializer.WriteString(OnlineDescription);
			serializer.WriteBool(AllowInventory);
			serializer.WriteString(BarCode1);
			serializer.WriteString(BarCode2);
			serializer.WriteDateTime(CreatedOn);
		}

		/// <summary>
		/// Overwrites every property from the buffer, so constructor defaults survive only when no
		/// deserialization happens. A new property needs a write and a read at matching positions
		/// in both methods.
		/// </summary>
		public void Deserialize(IWSerializer serializer,byte[] buffer,short dataVersion)
		{
			Id = serializer.ReadInt32(buffer);
			SeedCategoryId = serializer.ReadInt32(buffer);
			Name = serializer.ReadString(buffer);
			ReceiptName = serializer.ReadString(buffer);
			KitchenName = serializer.ReadString(buffer);
			ButtonName = serializer.ReadString(buffer);
			OnlineButtonName = serializer.ReadString(buffer);
			ExternalId = serializer.ReadString(buffer);
			UOMPrompt = serializer.ReadInt32(buffer);
			TareWeight = serializer.ReadDecimal(buffer);
			PrepTime = serializer.ReadInt32(buffer);
			HoldTime = serializer.ReadInt32(buffer);
			AlcoholServings = serializer.ReadInt32(buffer);
			IsEntree = serializer.ReadBool(buffer);
			IsBeverage = serializer.ReadBool(buffer);
			AutoServe = serializer.ReadBool(buffer);
			PriceRollup = serializer.ReadBool(buffer);
			OrderingSecurityLvl = serializer.ReadInt32(buffer);
			ErrorCorrectSecurityLvl = serializer.ReadInt32(buffer);
			VoidSecurityLvl = serializer.ReadInt32(buffer);
			PriceOverrideSecurityLvl = serializer.ReadInt32(buffer);
			MoveItemSecurityLvl = serializer.ReadInt32(buffer);
			SplitItemSecurityLvl = serializer.ReadInt32(buffer);
			PrintPriority = serializer.ReadInt32(buffer);
			PrintRedFlag = serializer.ReadBool(buffer);
			PrintInverseFlag = serializer.ReadBool(buffer);
			PrintBigFlag = serializer.ReadBool(buffer);
			PrintLabel = serializer.ReadInt32(buffer);
			OnlineOrdering = serializer.ReadBool(buffer);
			OnlineDescription = serializer.ReadString(buffer);
			AllowInventory = serializer.ReadBool(buffer);
			BarCode1 = serializer.ReadString(buffer);
			BarCode2 = serializer.ReadString(buffer);
			CreatedOn = serializer.ReadDateTime(buffer);
		}
		#endregion
	}
}
