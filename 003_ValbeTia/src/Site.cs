/*
 * Holds a site's address, organization links, screen-set, payroll and ordering settings, and
 * writes or reads them through an IWSerializer as one fixed sequence of typed values. The
 * constructor gives every string an empty value and creates iwooSite, so a fresh instance has no
 * null strings or null nested object to write. Serialize writes the fields one by one and then
 * hands the same serializer to iwooSite. Deserialize reads them back in exactly that order and
 * then fills the existing iwooSite, so the two method bodies must stay aligned field for field.
 * The nested classes are separate data shapes that Site itself neither creates nor serializes.
 */
using System;
using System.Linq;

namespace ValbeTia
{
	public class Site : IServiceData
	{
		/// <summary>
		/// This private constant is used only by HierarchySeq.
		/// </summary>
		private const int HIERARCHYOFFSET = 1000000000;
		/// <summary>
		/// ID is the numeric key that HierarchySeq builds on; SiteID is a separate string.
		/// </summary>
		public int ID { get; set; }
		public string SiteID { get; set; }
		public string Name { get; set; }
		public string Address1 { get; set; }
		public string Address2 { get; set; }
		public string City { get; set; }
		public string State { get; set; }
		public string Zip { get; set; }
		public string Country { get; set; }
		public int CountryID { get; set; }
		public string Phone { get; set; }
		public string Fax { get; set; }
		public string Email { get; set; }
		public int TimeZoneID { get; set; }
		public string IPAddress { get; set; }
		public string PayrollSiteID { get; set; }
		/// <summary>
		/// PayperiodType and PayPeriodType further down are two distinct properties that differ
		/// only in letter case, each with its own slot in the serialized sequence.
		/// </summary>
		public int PayperiodType { get; set; }
		public string AcctSiteID { get; set; }
		public int OrgID { get; set; }
		public int OrgHierarchyID { get; set; }
		public int TaxHierarchyID { get; set; }
		public int PayRuleID { get; set; }
		public int CurrencyID { get; set; }
		/// <summary>
		/// These three dates are nullable and start as null.
		/// </summary>
		public DateTime? LiveDate { get; set; }
		public DateTime? ClosedDate { get; set; }
		public DateTime? OpenDate { get; set; }
		public int LastModifiedUser { get; set; }
		/// <summary>
		/// Unlike the three dates above, LastModifiedDate is not nullable; the constructor starts
		/// it at DateTime.MinValue.
		/// </summary>
		public DateTime LastModifiedDate { get; set; }
		public bool ReqWotc { get; set; }
		public bool ReqSsn { get; set; }
		public bool ReqOayId { get; set; }
		public bool ReqPayGrp { get; set; }
		public bool ReqAddress { get; set; }
		public string Organization { get; set; }
		public int PriceRuleID { get; set; }
		public int SpecialsOption { get; set; }
		public int DiscID { get; set; }
		public int ScreenSetID { get; set; }
		public int KioskScreenSetID { get; set; }
		public int TableLayoutID { get; set; }
		public bool TestSite { get; set; }
		public string Passcode { get; set; }
		public int ConLogLevel { get; set; }
		public int POSVersion { get; set; }
		public string AlternateID { get; set; }
		public bool EnterpriseBatched { get; set; }
		public int SettingsVersion { get; set; }
		public int NavigationTypeID { get; set; }
		public int DepletionID { get; set; }
		public string TimeZone { get; set; }
		public string OrgHierarchy { get; set; }
		public string ScreenSet { get; set; }
		public string TableLayout { get; set; }
		public string SpecialsDesc { get; set; }
		public string Currency { get; set; }
		public string PriceRule { get; set; }
		public string TaxHierarchy { get; set; }
		public int PayPeriodType { get; set; }
		public string PayRule { get; set; }
		public bool AlcoholCertEnforcement { get; set; }
		public bool RecImage { get; set; }
		public int IwooScreenset { get; set; }
		public bool IwooActive { get; set; }
		public int WinAppScreenSetID { get; set; }
		public int IphoneAppScreenSetID { get; set; }
		public int AndroidAppScreenSetID { get; set; }
		public string ReceiveImagePath { get; set; }
		public string ReceiveXmlPath { get; set; }
		public int MinShiftHrs { get; set; }
		public bool IsAssigned { get; set; }
		public decimal Latitude { get; set; }
		public decimal Longitude { get; set; }
		public decimal SiteDistance { get; set; }
		public string CreditGateWay { get; set; }
		public string Alias { get; set; }
		public string ExternalOnlineOrderingURL { get; set; }
		public int BBS { get; set; }
		public int ConceptID { get; set; }
		public string TaxID { get; set; }
		public bool YEXT { get; set; }
		public int PaycardID { get; set; }
		/// <summary>
		/// KioskBannerSetId is not assigned in the constructor, so it starts at the int default of
		/// 0. It is the last scalar written before iwooSite.
		/// </summary>
		public int KioskBannerSetId { get; set; }

		/// <summary>
		/// The constructor creates this object, and both Serialize and Deserialize call into it
		/// without a null check, so it must not be set to null before either runs.
		/// </summary>
		public IWOOSite iwooSite { get; set; }

		/// <summary>
		/// A separate field bag with its own SiteID and ConceptId; nothing in Site fills it or
		/// writes it out.
		/// </summary>
		public class SiteOnlineFields
		{
			public int SiteID { get; set; }
			public int ConceptId { get; set; }
			public int OnlineStoreScreenset { get; set; }
			public int OnlineMenuScreenset { get; set; }
			public bool OnlineStoreActive { get; set; }
			public string ExternalOnlineOrderingURL { get; set; }
			public int OLOScreenset { get; set; }
			public bool OLOActive { get; set; }
			public int IwooBackgroundImageID { get; set; }
			public int LastModifiedUser { get; set; }
			public DateTime LastModifiedDate { get; set; }
			public int DefaultUser { get; set; }
			public bool AutoClose { get; set; }
		}

		/// <summary>
		/// Derived on each read and never stored: ID 42 yields 1000000042. An ID above 1147483647
		/// exceeds the int range after the addition.
		/// </summary>
		public int HierarchySeq => ID + HIERARCHYOFFSET;

		/// <summary>
		/// Pairs a field definition (Name, DataType, Length, Sort, Active) with a FieldDetail that
		/// holds a SiteID and a Value string; Changed is a plain flag that callers set themselves.
		/// </summary>
		public class SiteField
		{
			public int ID { get; set; }
			public string Name { get; set; }
			public string DataType { get; set; }
			public int OrgID { get; set; }
			public int Length { get; set; }
			public int Sort { get; set; }
			public bool Active { get; set; }
			public DateTime CreatedOn { get; set; }
			public int CreatedBy { get; set; }
			public DateTime ModifiedOn { get; set; }
			public int ModifiedBy { get; set; }
			public SiteFieldDetail FieldDetail { get; set; }
			public bool Changed { get; set; }

			/// <summary>
			/// SiteField never creates this detail, so FieldDetail is null until assigned.
			/// </summary>
			public class SiteFieldDetail
			{
				public int ID { get; set; }
				public int SiteID { get; set; }
				public string Value { get; set; }
				public DateTime CreatedOn { get; set; }
				public int CreatedBy { get; set; }
				public DateTime ModifiedOn { get; set; }
				public int ModifiedBy { get; set; }
			}
		}

		/// <summary>
		/// Starts every string at string.Empty, every number at zero (KioskBannerSetId by its
		/// default), every boolean at false, the three nullable dates at null and LastModifiedDate
		/// at DateTime.MinValue. This gives a new Site a defined value for each serialized field.
		/// </summary>
		public Site()
		{

			ID = 0;
			SiteID = string.Empty;
			Name = string.Empty;
			Address1 = string.Empty;
			Address2 = string.Empty;
			City = string.Empty;
			State = string.Empty;
			Zip = string.Empty;
			Country = string.Empty;
			CountryID = 0;
			Phone = string.Empty;
			Fax = string.Empty;
			Email = string.Empty;
			TimeZoneID = 0;
			IPAddress = string.Empty;
			PayrollSiteID = string.Empty;
			PayperiodType = 0;
			AcctSiteID = string.Empty;
			OrgID = 0;
			OrgHierarchyID = 0;
			TaxHierarchyID = 0;
			PayRuleID = 0;
			CurrencyID = 0;
			LiveDate = null;
			ClosedDate = null;
			OpenDate = null;
			LastModifiedUser = 0;
			LastModifiedDate = DateTime.MinValue;
			ReqWotc = false;
			ReqSsn = false;
			ReqOayId = false;
			ReqPayGrp = false;
			ReqAddress = false;
			Organization = string.Empty;
			PriceRuleID = 0;
			SpecialsOption = 0;
			DiscID = 0;
			ScreenSetID = 0;
			KioskScreenSetID = 0;
			TableLayoutID = 0;
			TestSite = false;
			Passcode = string.Empty;
			ConLogLevel = 0;
			POSVersion = 0;
			AlternateID = string.Empty;
			EnterpriseBatched = false;
			SettingsVersion = 0;
			NavigationTypeID = 0;
			DepletionID = 0;
			TimeZone = string.Empty;
			OrgHierarchy = string.Empty;
			ScreenSet = string.Empty;
			TableLayout = string.Empty;
			SpecialsDesc = string.Empty;
			Currency = string.Empty;
			PriceRule = string.Empty;
			TaxHierarchy = string.Empty;
			PayPeriodType = 0;
			PayRule = string.Empty;
			AlcoholCertEnforcement = false;
			RecImage = false;
			IwooScreenset = 0;
			IwooActive = false;
			WinAppScreenSetID = 0;
			IphoneAppScreenSetID = 0;
			AndroidAppScreenSetID = 0;
			ReceiveImagePath = string.Empty;
			ReceiveXmlPath = string.Empty;
			MinShiftHrs = 0;
			IsAssigned = false;
			Latitude = 0.00m;
			Longitude = 0.00m;
			SiteDistance = 0.00m;
			CreditGateWay = string.Empty;
			Alias = string.Empty;
			ExternalOnlineOrderingURL = string.Empty;
			BBS = 0;
			ConceptID = 0;
			TaxID = string.Empty;
			YEXT = false;
			PaycardID = 0;
			// A new IWOOSite is created here because Serialize and Deserialize call into iwooSite
			// directly.
			iwooSite = new IWOOSite();
		}

		/// <summary>
		/// Writes the fields in a fixed order with one typed call each. No field name is passed, so
		/// a field is matched only by its place in the sequence. dataVersion is not consulted for
		/// Site's own fields and is only passed on to iwooSite.
		/// </summary>
		public void Serialize(IWSerializer serializer, short dataVersion)
		{
			serializer.WriteInt32(this.ID);
			serializer.WriteString(this.SiteID);
			serializer.WriteString(this.Name);
			serializer.WriteString(this.Address1);
			serializer.WriteString(this.Address2);
			serializer.WriteString(this.City);
			serializer.WriteString(this.State);
			serializer.WriteString(this.Zip);
			serializer.WriteString(this.Country);
			serializer.WriteInt32(this.CountryID);
			serializer.WriteString(this.Phone);
			serializer.WriteString(this.Fax);
			serializer.WriteString(this.Email);
			serializer.WriteInt32(this.TimeZoneID);
			serializer.WriteString(this.IPAddress);
			serializer.WriteString(this.PayrollSiteID);
			serializer.WriteInt32(this.PayperiodType);
			serializer.WriteString(this.AcctSiteID);
			serializer.WriteInt32(this.OrgID);
			serializer.WriteInt32(this.OrgHierarchyID);
			serializer.WriteInt32(this.TaxHierarchyID);
			serializer.WriteInt32(this.PayRuleID);
			serializer.WriteInt32(this.CurrencyID);
			// Nullable dates go through WriteDateTimeNullable, and Deserialize reads them with
			// ReadDateTimeNullable at the same position.
			serializer.WriteDateTimeNullable(this.LiveDate);
			serializer.WriteDateTimeNullable(this.ClosedDate);
			serializer.WriteDateTimeNullable(this.OpenDate);
			serializer.WriteInt32(this.LastModifiedUser);
			serializer.WriteDateTime(this.LastModifiedDate);
			// The five Req flags form one run of booleans between LastModifiedDate and
			// Organization.
			serializer.WriteBool(this.ReqWotc);
			serializer.WriteBool(this.ReqSsn);
			serializer.WriteBool(this.ReqOayId);
			serializer.WriteBool(this.ReqPayGrp);
			serializer.WriteBool(this.ReqAddress);
			serializer.WriteString(this.Organization);
			serializer.WriteInt32(this.PriceRuleID);
			serializer.WriteInt32(this.SpecialsOption);
			serializer.WriteInt32(this.DiscID);
			serializer.WriteInt32(this.ScreenSetID);
			serializer.WriteInt32(this.KioskScreenSetID);
			serializer.WriteInt32(this.TableLayoutID);
			serializer.WriteBool(this.TestSite);
			serializer.WriteString(this.Passcode);
			serializer.WriteInt32(this.ConLogLevel);
			serializer.WriteInt32(this.POSVersion);
			serializer.WriteString(this.AlternateID);
			serializer.WriteBool(this.EnterpriseBatched);
			serializer.WriteInt32(this.SettingsVersion);
			serializer.WriteInt32(this.NavigationTypeID);
			serializer.WriteInt32(this.DepletionID);
			serializer.WriteString(this.TimeZone);
			serializer.WriteString(this.OrgHierarchy);
			serializer.WriteString(this.ScreenSet);
			serializer.WriteString(this.TableLayout);
			serializer.WriteString(this.SpecialsDesc);
			serializer.WriteString(this.Currency);
			serializer.WriteString(this.PriceRule);
			serializer.WriteString(this.TaxHierarchy);
			// This is the second of the two case-differing pay period properties; it sits after
			// TaxHierarchy, far from PayperiodType's slot after PayrollSiteID.
			serializer.WriteInt32(this.PayPeriodType);
			serializer.WriteString(this.PayRule);
			serializer.WriteBool(this.AlcoholCertEnforcement);
			serializer.WriteBool(this.RecImage);
			serializer.WriteInt32(this.IwooScreenset);
			serializer.WriteBool(this.IwooActive);
			serializer.WriteInt32(this.WinAppScreenSetID);
			serializer.WriteInt32(this.IphoneAppScreenSetID);
			serializer.WriteInt32(this.AndroidAppScreenSetID);
			serializer.WriteString(this.ReceiveImagePath);
			serializer.WriteString(this.ReceiveXmlPath);
			serializer.WriteInt32(this.MinShiftHrs);
			serializer.WriteBool(this.IsAssigned);
			// Latitude, Longitude and SiteDistance are written with WriteDecimal rather than
			// converted to another numeric type.
			serializer.WriteDecimal(this.Latitude);
			serializer.WriteDecimal(this.Longitude);
			serializer.WriteDecimal(this.SiteDistance);
			serializer.WriteString(this.CreditGateWay);
			serializer.WriteString(this.Alias);
			serializer.WriteString(this.ExternalOnlineOrderingURL);
			serializer.WriteInt32(this.BBS);
			serializer.WriteInt32(this.ConceptID);
			serializer.WriteString(this.TaxID);
			serializer.WriteBool(this.YEXT);
			serializer.WriteInt32(this.PaycardID);
			// Any new scalar field belongs before iwooSite, at matching positions in Serialize and
			// Deserialize, since iwooSite's data follows directly after this value.
			serializer.WriteInt32(this.KioskBannerSetId);

			// The nested object writes into the same serializer right after the last Site field,
			// receiving the same dataVersion.
			iwooSite.Serialize(serializer, dataVersion);
		}

		/// <summary>
		/// Reads values back in exactly the order Serialize wrote them and assigns each to its
		/// property. Swapping or skipping one read would put every later value into the wrong
		/// property.
		/// </summary>
		public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
		{
			this.ID = serializer.ReadInt32(buffer);
			this.SiteID = serializer.ReadString(buffer);
			this.Name = serializer.ReadString(buffer);
			this.Address1 = serializer.ReadString(buffer);
			this.Address2 = serializer.ReadString(buffer);
			this.City = serializer.ReadString(buffer);
			this.State = serializer.ReadString(buffer);
			this.Zip = serializer.ReadString(buffer);
			this.Country = serializer.ReadString(buffer);
			this.CountryID = serializer.ReadInt32(buffer);
			this.Phone = serializer.ReadString(buffer);
			this.Fax = serializer.ReadString(buffer);
			this.Email = serializer.ReadString(buffer);
			this.TimeZoneID = serializer.ReadInt32(buffer);
			this.IPAddress = serializer.ReadString(buffer);
			this.PayrollSiteID = serializer.ReadString(buffer);
			this.PayperiodType = serializer.ReadInt32(buffer);
			this.AcctSiteID = serializer.ReadString(buffer);
			this.OrgID = serializer.ReadInt32(buffer);
			this.OrgHierarchyID = serializer.ReadInt32(buffer);
			this.TaxHierarchyID = serializer.ReadInt32(buffer);
			this.PayRuleID = serializer.ReadInt32(buffer);
			this.CurrencyID = serializer.ReadInt32(buffer);
			// These three reads pair with the three WriteDateTimeNullable calls in Serialize.
			this.LiveDate = serializer.ReadDateTimeNullable(buffer);
			this.ClosedDate = serializer.ReadDateTimeNullable(buffer);
			this.OpenDate = serializer.ReadDateTimeNullable(buffer);
			this.LastModifiedUser = serializer.ReadInt32(buffer);
			this.LastModifiedDate = serializer.ReadDateTime(buffer);
			this.ReqWotc = serializer.ReadBool(buffer);
			this.ReqSsn = serializer.ReadBool(buffer);
			this.ReqOayId = serializer.ReadBool(buffer);
			this.ReqPayGrp = serializer.ReadBool(buffer);
			this.ReqAddress = serializer.ReadBool(buffer);
			this.Organization = serializer.ReadString(buffer);
			this.PriceRuleID = serializer.ReadInt32(buffer);
			this.SpecialsOption = serializer.ReadInt32(buffer);
			this.DiscID = serializer.ReadInt32(buffer);
			this.ScreenSetID = serializer.ReadInt32(buffer);
			this.KioskScreenSetID = serializer.ReadInt32(buffer);
			this.TableLayoutID = serializer.ReadInt32(buffer);
			this.TestSite = serializer.ReadBool(buffer);
			this.Passcode = serializer.ReadString(buffer);
			this.ConLogLevel = serializer.ReadInt32(buffer);
			this.POSVersion = serializer.ReadInt32(buffer);
			this.AlternateID = serializer.ReadString(buffer);
			this.EnterpriseBatched = serializer.ReadBool(buffer);
			this.SettingsVersion = serializer.ReadInt32(buffer);
			this.NavigationTypeID = serializer.ReadInt32(buffer);
			this.DepletionID = serializer.ReadInt32(buffer);
			this.TimeZone = serializer.ReadString(buffer);
			this.OrgHierarchy = serializer.ReadString(buffer);
			this.ScreenSet = serializer.ReadString(buffer);
			this.TableLayout = serializer.ReadString(buffer);
			this.SpecialsDesc = serializer.ReadString(buffer);
			this.Currency = serializer.ReadString(buffer);
			this.PriceRule = serializer.ReadString(buffer);
			this.TaxHierarchy = serializer.ReadString(buffer);
			// The second pay period property, read at the same position as its write after
			// TaxHierarchy.
			this.PayPeriodType = serializer.ReadInt32(buffer);
			this.PayRule = serializer.ReadString(buffer);
			this.AlcoholCertEnforcement = serializer.ReadBool(buffer);
			this.RecImage = serializer.ReadBool(buffer);
			this.IwooScreenset = serializer.ReadInt32(buffer);
			this.IwooActive = serializer.ReadBool(buffer);
			this.WinAppScreenSetID = serializer.ReadInt32(buffer);
			this.IphoneAppScreenSetID = serializer.ReadInt32(buffer);
			this.AndroidAppScreenSetID = serializer.ReadInt32(buffer);
			this.ReceiveImagePath = serializer.ReadString(buffer);
			this.ReceiveXmlPath = serializer.ReadString(buffer);
			this.MinShiftHrs = serializer.ReadInt32(buffer);
			this.IsAssigned = serializer.ReadBool(buffer);
			this.Latitude = serializer.ReadDecimal(buffer);
			this.Longitude = serializer.ReadDecimal(buffer);
			this.SiteDistance = serializer.ReadDecimal(buffer);
			this.CreditGateWay = serializer.ReadString(buffer);
			this.Alias = serializer.ReadString(buffer);
			this.ExternalOnlineOrderingURL = serializer.ReadString(buffer);
			this.BBS = serializer.ReadInt32(buffer);
			this.ConceptID = serializer.ReadInt32(buffer);
			this.TaxID = serializer.ReadString(buffer);
			this.YEXT = serializer.ReadBool(buffer);
			this.PaycardID = serializer.ReadInt32(buffer);
			// This must stay the last scalar read before iwooSite, matching the end of Serialize.
			this.KioskBannerSetId = serializer.ReadInt32(buffer);

			// Fills the existing iwooSite from the same buffer, so the object created in the
			// constructor is reused rather than replaced.
			this.iwooSite.Deserialize(serializer, buffer, dataVersion);
		}
	}
}
