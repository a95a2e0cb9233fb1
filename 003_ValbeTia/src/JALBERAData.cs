/*
 * Data classes for a site: settings with per-day time windows, uploaded documents, opening hours,
 * billing amounts, status timestamps, tip-share setup and calculation rows, and a navigation menu
 * tree. Classes that implement IServiceData pair a Serialize and a Deserialize method that write
 * and read their properties through IWSerializer in one fixed order, and child collections go
 * through WriteList and ReadList, which pass dataVersion down to each element. SiteMenu also
 * builds a tree from flat items added in any order, parking items whose parent has not yet
 * arrived. SiteDocument, SiteHours, SiteBlocking, SiteBilling and SiteMenuDtl only hold values and
 * have no serialization of their own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;

namespace ValbeTia
{
    /// <summary>
    /// Site-level settings carried as one serializable record: a nullable start and end time for
    /// each weekday, several integer settings, a modification stamp, a certificate key string and
    /// four boolean flags.
    /// </summary>
    public class IWOOSite : IServiceData
    {
        public int BackgroundID { get; set; }
        /// <summary>
        /// Each weekday has a Start and an End property, both nullable; the declaration order here
        /// has no effect on the wire format, which only the Serialize and Deserialize sequences
        /// decide.
        /// </summary>
        public DateTime? FriEnd { get; set; }
        public DateTime? FriStart { get; set; }
        public int LeadTime { get; set; }
        public int DefaultDestID { get; set; }
        public int ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        public DateTime? MonEnd { get; set; }
        public DateTime? MonStart { get; set; }
        public int PayAtPickupMax { get; set; }
        public DateTime? SatEnd { get; set; }
        public DateTime? SatStart { get; set; }
        public int SiteID { get; set; }
        public DateTime? SunEnd { get; set; }
        public DateTime? SunStart { get; set; }
        public DateTime? ThuEnd { get; set; }
        public DateTime? ThuStart { get; set; }
        public DateTime? TueEnd { get; set; }
        public DateTime? TueStart { get; set; }
        public DateTime? WedEnd { get; set; }
        public DateTime? WedStart { get; set; }
        public int AdvanceOrderDays { get; set; }
        /// <summary>
        /// Changed is one of the written values, so its state survives a round trip through the
        /// serializer along with the data.
        /// </summary>
        public bool Changed { get; set; }
        /// <summary>
        /// PublicCertKey is stored and written as a plain string; nothing in this class parses or
        /// checks it.
        /// </summary>
        public string PublicCertKey { get; set; }
        public bool WaitlistActive { get; set; }
        public bool ReservationsActive { get; set; }
        public bool AllowSpecialInst { get; set; }
        /// <summary>
        /// Writes all 27 properties in one fixed order; Deserialize must read the same types in the
        /// same positions, or every value after the first mismatch lands in the wrong property.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(BackgroundID);
            // For each day the End value is written before the Start value, and Deserialize reads
            // them in that order too; swapping one side alone would silently exchange the two
            // times.
            serializer.WriteDateTimeNullable(FriEnd);
            serializer.WriteDateTimeNullable(FriStart);
            serializer.WriteInt32(LeadTime);
            serializer.WriteInt32(DefaultDestID);
            serializer.WriteInt32(ModifiedBy);
            // ModifiedOn is non-nullable, so it uses the plain DateTime writer while the day times
            // use the nullable writer; the reader on the other side must use the matching variant
            // at this position.
            serializer.WriteDateTime(ModifiedOn);
            serializer.WriteDateTimeNullable(MonEnd);
            serializer.WriteDateTimeNullable(MonStart);
            serializer.WriteInt32(PayAtPickupMax);
            serializer.WriteDateTimeNullable(SatEnd);
            serializer.WriteDateTimeNullable(SatStart);
            serializer.WriteInt32(SiteID);
            serializer.WriteDateTimeNullable(SunEnd);
            serializer.WriteDateTimeNullable(SunStart);
            serializer.WriteDateTimeNullable(ThuEnd);
            serializer.WriteDateTimeNullable(ThuStart);
            serializer.WriteDateTimeNullable(TueEnd);
            serializer.WriteDateTimeNullable(TueStart);
            serializer.WriteDateTimeNullable(WedEnd);
            serializer.WriteDateTimeNullable(WedStart);
            serializer.WriteInt32(AdvanceOrderDays);
            serializer.WriteBool(Changed);
            serializer.WriteString(PublicCertKey);
            serializer.WriteBool(WaitlistActive);
            serializer.WriteBool(ReservationsActive);
            serializer.WriteBool(AllowSpecialInst);
        }

        /// <summary>
        /// Mirrors Serialize one read per property, in the same order; dataVersion is not
        /// consulted, so any stream is read as the same 27-value sequence, and a new property must
        /// be added at the same position in both methods.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            BackgroundID = serializer.ReadInt32(buffer);
            FriEnd = serializer.ReadDateTimeNullable(buffer);
            FriStart = serializer.ReadDateTimeNullable(buffer);
            LeadTime = serializer.ReadInt32(buffer);
            DefaultDestID = serializer.ReadInt32(buffer);
            ModifiedBy = serializer.ReadInt32(buffer);
            ModifiedOn = serializer.ReadDateTime(buffer);
            MonEnd = serializer.ReadDateTimeNullable(buffer);
            MonStart = serializer.ReadDateTimeNullable(buffer);
            PayAtPickupMax = serializer.ReadInt32(buffer);
            SatEnd = serializer.ReadDateTimeNullable(buffer);
            SatStart = serializer.ReadDateTimeNullable(buffer);
            SiteID = serializer.ReadInt32(buffer);
            SunEnd = serializer.ReadDateTimeNullable(buffer);
            SunStart = serializer.ReadDateTimeNullable(buffer);
            ThuEnd = serializer.ReadDateTimeNullable(buffer);
            ThuStart = serializer.ReadDateTimeNullable(buffer);
            TueEnd = serializer.ReadDateTimeNullable(buffer);
            TueStart = serializer.ReadDateTimeNullable(buffer);
            WedEnd = serializer.ReadDateTimeNullable(buffer);
            WedStart = serializer.ReadDateTimeNullable(buffer);
            AdvanceOrderDays = serializer.ReadInt32(buffer);
            Changed = serializer.ReadBool(buffer);
            PublicCertKey = serializer.ReadString(buffer);
            WaitlistActive = serializer.ReadBool(buffer);
            ReservationsActive = serializer.ReadBool(buffer);
            AllowSpecialInst = serializer.ReadBool(buffer);
        }
    }
    /// <summary>
    /// Holds one stored document for a site and organization, including its raw bytes; it has no
    /// serialization methods, so it is moved by other code.
    /// </summary>
    public class SiteDocument
    {
        public int ID { get; set; }
        public int SiteID { get; set; }
        public int OrgID { get; set; }
        public string Name { get; set; }
        public string StorageName { get; set; }
        public string FileName { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public byte[] Bytes { get; set; }
        /// <summary>
        /// FileName must be non-null, since ToLower is called on it before every check.
        /// </summary>
        public bool ShowButton
        {
            get
            {
                // Lower-cases the name and returns true only when none of the five substrings
                // occurs anywhere in it; "Menu.PDF" gives true, while "Logo.JPG" gives false. The
                // non-short-circuit & runs all five checks but yields the same result as &&. "png"
                // has no dot, so "pngnotes.txt" also gives false, and ".tif" also matches ".tiff".
                return !FileName.ToLower().Contains(".tif") & !FileName.ToLower().Contains("png") &
                       !FileName.ToLower().Contains("jpg") & !FileName.ToLower().Contains("jpeg") & !FileName.ToLower().Contains("bmp");
            }
        }
    }
    /// <summary>
    /// Opening and closing times for each day as non-nullable DateTime values; unlike the day times
    /// on IWOOSite, none can be null, and this class has no serialization of its own.
    /// </summary>
    public class SiteHours
    {
        public int ID { get; set; }
        public DateTime MonOpen { get; set; }
        public DateTime MonClose { get; set; }
        public DateTime TueOpen { get; set; }
        public DateTime TueClose { get; set; }
        public DateTime WedOpen { get; set; }
        public DateTime WedClose { get; set; }
        public DateTime ThurOpen { get; set; }
        public DateTime ThurClose { get; set; }
        public DateTime FriOpen { get; set; }
        public DateTime FriClose { get; set; }
        public DateTime SatOpen { get; set; }
        public DateTime SatClose { get; set; }
        public DateTime SunOpen { get; set; }
        public DateTime SunClose { get; set; }
        public int ModifiedBy { get; set; }
        public DateTime ModifiedDate { get; set; }
        public bool Changed { get; set; }
    }
    /// <summary>
    /// One tip-share setup entry for a site: a name, a decimal Percentage, a sort position, a day
    /// part, and four child lists of detail rows, contributing jobs, distributing jobs and sales
    /// destinations.
    /// </summary>
    public class TipShare : IServiceData
    {
        public int ID { get; set; }
        public int SiteID { get; set; }
        public string Name { get; set; }
        public decimal Percentage { get; set; }
        public int SortOrder { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public int ModifiedBy { get; set; }
        public DateTime ModifiedDate { get; set; }
        public List<TipShareDtl> Dtl { get; set; }
        public int DayPartID { get; set; }
        public string DayPart { get; set; }
        /// <summary>
        /// Contributor and Distributor have identical fields but are distinct types, so the two
        /// lists cannot be mixed and each is serialized as its own list.
        /// </summary>
        public List<Contributor> Contributors { get; set; }
        public List<Distributor> Distributors { get; set; }
        public List<TipShareDestination> Destinations { get; set; }
        public bool Changed { get; set; }
        
        /// <summary>
        /// Gives every string and list a non-null starting value so a fresh instance can be
        /// serialized at once; SiteID is not set here and keeps the int default of zero, and new
        /// DateTime() equals DateTime.MinValue.
        /// </summary>
        public TipShare()
        {
            ID = 0;
            Name = "";
            Percentage = 0;
            SortOrder = 0;
            CreatedBy = 0;
            CreatedOn = new DateTime();
            ModifiedBy = 0;
            ModifiedDate = new DateTime();
            Dtl = new List<TipShareDtl>();
            DayPartID = 0;
            DayPart = "";
            Contributors = new List<Contributor>();
            Distributors = new List<Distributor>();
            Destinations = new List<TipShareDestination>();
            Changed = false;
        }
        /// <summary>
        /// Scalars and lists are interleaved in the stream, with Dtl between ModifiedDate and
        /// DayPartID; Deserialize follows exactly this order, so moving any write means moving the
        /// matching read.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(ID);
            serializer.WriteInt32(SiteID);
            serializer.WriteString(Name);
            serializer.WriteDecimal(Percentage);
            serializer.WriteInt32(SortOrder);
            serializer.WriteInt32(CreatedBy);
            serializer.WriteDateTime(CreatedOn);
            serializer.WriteInt32(ModifiedBy);
            serializer.WriteDateTime(ModifiedDate);
            // WriteList hands dataVersion on to each element, so nested classes receive the same
            // version number as this one.
            serializer.WriteList(Dtl, dataVersion);
            serializer.WriteInt32(DayPartID);
            serializer.WriteString(DayPart);
            serializer.WriteList(Contributors, dataVersion);
            serializer.WriteList(Distributors, dataVersion);
            serializer.WriteList(Destinations, dataVersion);
            serializer.WriteBool(Changed);
        }
        /// <summary>
        /// Reads back the Serialize sequence, including the four nested lists at their positions
        /// between the scalars.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            ID = serializer.ReadInt32(buffer);
            SiteID = serializer.ReadInt32(buffer);
            Name = serializer.ReadString(buffer);
            Percentage = serializer.ReadDecimal(buffer);
            SortOrder = serializer.ReadInt32(buffer);
            CreatedBy = serializer.ReadInt32(buffer);
            CreatedOn = serializer.ReadDateTime(buffer);
            ModifiedBy = serializer.ReadInt32(buffer);
            ModifiedDate = serializer.ReadDateTime(buffer);
            // A new list is created before ReadList fills it, so entries from an earlier state of
            // this object are dropped rather than mixed with the stream contents.
            Dtl = new List<TipShareDtl>();
            serializer.ReadList(buffer, Dtl);
            DayPartID = serializer.ReadInt32(buffer);
            DayPart = serializer.ReadString(buffer);
            Contributors = new List<Contributor>();
            serializer.ReadList(buffer, Contributors);
            Distributors = new List<Distributor>();
            serializer.ReadList(buffer, Distributors);
            Destinations = new List<TipShareDestination>();
            serializer.ReadList(buffer, Destinations);
            Changed = serializer.ReadBool(buffer);
        }
        /// <summary>
        /// A detail row holding two id and name pairs, TopMIHier and MIHier, written and read as
        /// five values.
        /// </summary>
        public class TipShareDtl : IServiceData
        {
            public int ID { get; set; }
            public int TopMIHierID { get; set; }
            public string TopMIHier { get; set; }
            public int MIHierID { get; set; }
            public string MIHier { get; set; }

            /// <summary>
            /// Strings start empty rather than null so a default row serializes without null
            /// strings.
            /// </summary>
            public TipShareDtl()
            {
                ID = 0;
                TopMIHierID = 0;
                TopMIHier = "";
                TopMIHierID = 0;
                MIHierID = 0;
                MIHier = "";
            }
            /// <summary>
            /// Field order here must match Deserialize below: ID, TopMIHierID, TopMIHier, MIHierID,
            /// MIHier.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteInt32(TopMIHierID);
                serializer.WriteString(TopMIHier);
                serializer.WriteInt32(MIHierID);
                serializer.WriteString(MIHier);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                TopMIHierID = serializer.ReadInt32(buffer);
                TopMIHier = serializer.ReadString(buffer);
                MIHierID = serializer.ReadInt32(buffer);
                MIHier = serializer.ReadString(buffer);
            }
        }
        /// <summary>
        /// A job named by id and text that contributes to the tip share; the three fields are
        /// written in declaration order.
        /// </summary>
        public class Contributor : IServiceData
        {
            public int ID { get; set; }
            public int JobID { get; set; }
            public string Job { get; set; }

            public Contributor()
            {
                ID = 0;
                JobID = 0;
                Job = "";
            }
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteInt32(JobID);
                serializer.WriteString(Job);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                JobID = serializer.ReadInt32(buffer);
                Job = serializer.ReadString(buffer);
            }
        }
        /// <summary>
        /// A job named by id and text that receives from the tip share; same layout as Contributor.
        /// </summary>
        public class Distributor : IServiceData
        {
            public int ID { get; set; }
            public int JobID { get; set; }
            public string Job { get; set; }

            public Distributor()
            {
                ID = 0;
                JobID = 0;
                Job = "";
            }
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteInt32(JobID);
                serializer.WriteString(Job);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                JobID = serializer.ReadInt32(buffer);
                Job = serializer.ReadString(buffer);
            }
        }
        /// <summary>
        /// Links a tip share by TipShareID to a sales destination id and name, with a creation
        /// stamp.
        /// </summary>
        public class TipShareDestination : IServiceData
        {
            public int TipShareID { get; set; }
            public int SalesDestID { get; set; }
            public string SalesDest { get; set; }
            public DateTime CreatedOn { get; set; }
            public int CreatedBy { get; set; }

            /// <summary>
            /// CreatedOn starts at DateTime.MinValue, so a row that was never stamped carries that
            /// value through serialization.
            /// </summary>
            public TipShareDestination()
            {
                TipShareID = 0;
                SalesDestID = 0;
                SalesDest = "";
                CreatedOn = DateTime.MinValue;
                CreatedBy = 0;
            }

            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(TipShareID);
                serializer.WriteInt32(SalesDestID);
                serializer.WriteString(SalesDest);
                serializer.WriteDateTime(CreatedOn);
                serializer.WriteInt32(CreatedBy);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                TipShareID = serializer.ReadInt32(buffer);
                SalesDestID = serializer.ReadInt32(buffer);
                SalesDest = serializer.ReadString(buffer);
                CreatedOn = serializer.ReadDateTime(buffer);
                CreatedBy = serializer.ReadInt32(buffer);
            }
        }
        /// <summary>
        /// Input and result holder for a tip-share calculation on one site and one BusDate: shift
        /// rows, time-card rows, and decimal totals; this class stores the values but computes none
        /// of them.
        /// </summary>
        public class TipShareCalculation : IServiceData
        {
            public int SiteID { get; set; }
            public DateTime BusDate { get; set; }
            public List<EmpShifts> lShifts { get; set; }
            public List<EmpHours> lTimeCards { get; set; }
            /// <summary>
            /// TotalEmpHrs and TotalTips are not set by the constructor and keep the decimal
            /// default of zero until assigned.
            /// </summary>
            public decimal TotalEmpHrs { get; set; }
            public decimal TotalTips { get; set; }
            public decimal PPRate { get; set; }

            public TipShareCalculation()
            {
                SiteID = 0;
                BusDate = DateTime.MinValue;
                lShifts = new List<EmpShifts>();
                lTimeCards = new List<EmpHours>();
                PPRate = 0;
            }

            /// <summary>
            /// Both lists are written before the three decimal totals, and Deserialize reads them
            /// in that order.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(SiteID);
                serializer.WriteDateTime(BusDate);
                serializer.WriteList(lShifts, dataVersion);
                serializer.WriteList(lTimeCards, dataVersion);
                serializer.WriteDecimal(TotalEmpHrs);
                serializer.WriteDecimal(TotalTips);
                serializer.WriteDecimal(PPRate);
            }

            /// <summary>
            /// Replaces both lists with new ones before filling them, then reads the totals that
            /// follow the lists in the stream.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                SiteID = serializer.ReadInt32(buffer);
                BusDate = serializer.ReadDateTime(buffer);
                lShifts = new List<EmpShifts>();
                serializer.ReadList(buffer, lShifts);
                lTimeCards = new List<EmpHours>();
                serializer.ReadList(buffer, lTimeCards);
                TotalEmpHrs = serializer.ReadDecimal(buffer);
                TotalTips = serializer.ReadDecimal(buffer);
                PPRate = serializer.ReadDecimal(buffer);
            }
            /// <summary>
            /// One employee shift row with sales and tip amounts and a selection flag.
            /// </summary>
            public class EmpShifts : IServiceData
            {
                public int EmpID { get; set; }
                public string EmpName { get; set; }
                public int ShiftNo { get; set; }
                public decimal SalesAmt { get; set; }
                public decimal Tips { get; set; }
                /// <summary>
                /// HouseTips is not set by the constructor, so it starts at the decimal default of
                /// zero like the others.
                /// </summary>
                public decimal HouseTips { get; set; }
                /// <summary>
                /// IsSelected is part of the serialized data, so a selection made on one side
                /// reaches the other after a round trip.
                /// </summary>
                public bool IsSelected { get; set; }
                public decimal CashTips { get; set; }

                public EmpShifts()
                {
                    EmpID = 0;
                    EmpName = "";
                    ShiftNo = 0;
                    SalesAmt = 0;
                    Tips = 0;
                    IsSelected = false;
                    CashTips = 0;
                }
                public void Serialize(IWSerializer serializer, short dataVersion)
                {
                    serializer.WriteInt32(EmpID);
                    serializer.WriteString(EmpName);
                    serializer.WriteInt32(ShiftNo);
                    serializer.WriteDecimal(SalesAmt);
                    serializer.WriteDecimal(Tips);
                    serializer.WriteDecimal(HouseTips);
                    serializer.WriteBool(IsSelected);
                    serializer.WriteDecimal(CashTips);
                }
                /// <summary>
                /// Reads the eight values in the Serialize order, with HouseTips between Tips and
                /// IsSelected.
                /// </summary>
                public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
                {
                    EmpID = serializer.ReadInt32(buffer);
                    EmpName = serializer.ReadString(buffer);
                    ShiftNo = serializer.ReadInt32(buffer);
                    SalesAmt = serializer.ReadDecimal(buffer);
                    Tips = serializer.ReadDecimal(buffer);
                    HouseTips = serializer.ReadDecimal(buffer);
                    IsSelected = serializer.ReadBool(buffer);
                    CashTips = serializer.ReadDecimal(buffer);
                }
            }
            /// <summary>
            /// One time-card row for an employee and job, with start and end times, hours, a
            /// selection flag and a tip amount.
            /// </summary>
            public class EmpHours : IServiceData
            {
                public int EmpID { get; set; }
                public string EmpName { get; set; }
                public int JobId { get; set; }
                public string JobName { get; set; }
                public DateTime StartTime { get; set; }
                public DateTime EndTime { get; set; }
                /// <summary>
                /// TotalHrs is stored as given; nothing here derives it from StartTime and EndTime,
                /// so the two can disagree if only one side is updated.
                /// </summary>
                public decimal TotalHrs { get; set; }
                public bool IsSelected { get; set; }
                public decimal TipAmt { get; set; }

                public EmpHours()
                {

                    EmpID = 0;
                    EmpName = "";
                    JobName = "";
                    JobId = 0;
                    StartTime = DateTime.MinValue;
                    EndTime = DateTime.MinValue;
                    IsSelected = false;
                    TipAmt = 0;
                }
                /// <summary>
                /// Nine values in fixed order; the two DateTime values use the non-nullable writer,
                /// so they are never null in the stream.
                /// </summary>
                public void Serialize(IWSerializer serializer, short dataVersion)
                {
                    serializer.WriteInt32(EmpID);
                    serializer.WriteString(EmpName);
                    serializer.WriteInt32(JobId);
                    serializer.WriteString(JobName);
                    serializer.WriteDateTime(StartTime);
                    serializer.WriteDateTime(EndTime);
                    serializer.WriteDecimal(TotalHrs);
                    serializer.WriteBool(IsSelected);
                    serializer.WriteDecimal(TipAmt);
                }
                public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
                {
                    EmpID = serializer.ReadInt32(buffer);
                    EmpName = serializer.ReadString(buffer);
                    JobId = serializer.ReadInt32(buffer);
                    JobName = serializer.ReadString(buffer);
                    StartTime = serializer.ReadDateTime(buffer);
                    EndTime = serializer.ReadDateTime(buffer);
                    TotalHrs = serializer.ReadDecimal(buffer);
                    IsSelected = serializer.ReadBool(buffer);
                    TipAmt = serializer.ReadDecimal(buffer);
                }
            }
        }

    }
    /// <summary>
    /// A named item with a blocked flag; Changed is declared as a public field, not a property,
    /// unlike the other members.
    /// </summary>
    public class SiteBlocking
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public bool Blocked { get; set; }
        public bool Changed;
        public SiteBlocking()
        {
            ID = 0;
            Name = "";
            Blocked = false;
            Changed = false;
        }
    }
    /// <summary>
    /// Billing amounts for a site across four decimal amounts, with comments and creation and
    /// modification stamps; the constructor zeroes every amount and sets both dates to
    /// DateTime.MinValue.
    /// </summary>
    public class SiteBilling
    {
        public int SiteID { get; set; }
        public string Comments { get; set; }
        public decimal SchedulingAmt { get; set; }
        public decimal WaitlistAmt { get; set; }
        public decimal InventoryAmt { get; set; }
        public decimal OnlineOrderingAmt { get; set; }
        public DateTime CreatedOn { get; set; }
        public int CreatedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        public int ModifiedBy { get; set; }

        public SiteBilling()
        {
            SiteID = 0;
            Comments = "";
            SchedulingAmt = 0;
            WaitlistAmt = 0;
            InventoryAmt = 0;
            OnlineOrderingAmt = 0;
            CreatedOn = DateTime.MinValue;
            CreatedBy = 0;
            ModifiedOn = DateTime.MinValue;
            ModifiedBy = 0;
        }
    }
    /// <summary>
    /// Four timestamps for a site, each starting at DateTime.MinValue, so any value never assigned
    /// is written as MinValue.
    /// </summary>
    public class SiteStatus : IServiceData
    {
        public int Id { get; set; }
        public DateTime BusinessDate { get; set; }
        public DateTime LastCheckIn { get; set; }
        public DateTime SentData { get; set; }
        public DateTime LastDownload { get; set; }

        public SiteStatus()
        {
            Id = 0;
            BusinessDate = DateTime.MinValue;
            LastCheckIn = DateTime.MinValue;
            SentData = DateTime.MinValue;
            LastDownload = DateTime.MinValue;
        }

        /// <summary>
        /// Writes Id then the four dates in declaration order; Deserialize reads the same five
        /// values in the same order.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(Id);
            serializer.WriteDateTime(BusinessDate);
            serializer.WriteDateTime(LastCheckIn);
            serializer.WriteDateTime(SentData);
            serializer.WriteDateTime(LastDownload);
        }

        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            Id = serializer.ReadInt32(buffer);
            BusinessDate = serializer.ReadDateTime(buffer);
            LastCheckIn = serializer.ReadDateTime(buffer);
            SentData = serializer.ReadDateTime(buffer);
            LastDownload = serializer.ReadDateTime(buffer);
        }
    }
    /// <summary>
    /// Builds a navigation tree out of flat SiteMenuItem entries through AddItem, and serializes
    /// the finished tree as a nested list.
    /// </summary>
    public class SiteMenu : IServiceData
    {
        /// <summary>
        /// Items whose parent has not been added yet; private and never serialized, so anything
        /// still parked here is absent from the written menu.
        /// </summary>
        private List<SiteMenuItem> orphandedItems;
        public List<SiteMenuItem> NavMenu { get; set; }
        public SiteMenu()
        {
            NavMenu = new List<SiteMenuItem>();
            orphandedItems = new List<SiteMenuItem>();
        }
        public void AddItem(SiteMenuItem siteMenuItem)
        {
            // An item with a null or empty ParentGuid is a root. Any other item goes under the
            // first node in the tree, or else among the parked orphans and their children, whose
            // MenuGuid matches its ParentGuid. If no such node exists yet, it is parked as an
            // orphan until its parent arrives, so items may be added in any order.
            if (string.IsNullOrEmpty(siteMenuItem.ParentGuid))
                NavMenu.Add(siteMenuItem);
            else
                if (!addChild(siteMenuItem, NavMenu) && !addChild(siteMenuItem, orphandedItems))
                {
                    orphandedItems.Add(siteMenuItem);
                }
            // Adopts parked orphans whose ParentGuid equals the new item's MenuGuid. For example
            // adding C under B, then B under A, then root A: C is parked, B is parked and takes C,
            // then A takes B, giving A, B, C with no orphans left.
            for (int i = 0; i < orphandedItems.Count; i++)
            {
                SiteMenuItem item = orphandedItems[i];

                // Parked orphans always have a non-empty ParentGuid, so a new item whose MenuGuid
                // is null or empty adopts none of them.
                if (item.ParentGuid == siteMenuItem.MenuGuid)
                {
                    siteMenuItem.ItemChildren.Add(item);
                    orphandedItems.RemoveAt(i);
                    // RemoveAt shifts later orphans down one slot, so stepping i back makes the
                    // next pass look at the item now at i; for orphans [X, Y] both matching,
                    // removing X moves Y to slot 0 and this step makes sure Y is still checked.
                    i--;
                }
            }
        }
        /// <summary>
        /// Depth-first search: each node is compared before its descendants, and the child goes
        /// under the first node whose MenuGuid equals its ParentGuid, so with duplicate MenuGuid
        /// values only the first one found gets it. An empty list returns false.
        /// </summary>
        private bool addChild(SiteMenuItem child, List<SiteMenuItem> list)
        {
            foreach (var item in list)
            {
                if (item.MenuGuid == child.ParentGuid)
                {
                    item.ItemChildren.Add(child);
                    return true;
                }

                // Recursing into each node's children lets a parent be found at any depth, with
                // the call depth equal to the tree depth.
                if (addChild(child, item.ItemChildren))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Only NavMenu is written; each root item serializes its own children, so the whole tree
        /// travels as nested lists.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteList(NavMenu, dataVersion);
        }

        /// <summary>
        /// Rebuilds the tree directly from the nested lists in the stream without going through
        /// AddItem, and leaves the orphan list as it was.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            NavMenu = new List<SiteMenuItem>();
            serializer.ReadList(buffer, NavMenu);
        }
        /// <summary>
        /// One menu node; its ParentGuid names the MenuGuid of the node it belongs under, and
        /// ItemChildren holds the nodes beneath it.
        /// </summary>
        public class SiteMenuItem : IServiceData
        {
            public int ID { get; set; }
            public string MenuGuid { get; set; }
            public string ParentGuid { get; set; }
            public string Text { get; set; }
            public int RoleID { get; set; }
            public string MethodPath { get; set; }
            public string Parameters { get; set; }
            public bool IsActive { get; set; }
            public string Icon { get; set; }
            public bool Assign { get; set; }
            public List<SiteMenuItem> ItemChildren { get; set; }
            public int ModifiedBy { get; set; }
            /// <summary>
            /// Only ItemChildren is initialized, so string properties start as null; a null
            /// ParentGuid makes AddItem treat the item as a root.
            /// </summary>
            public SiteMenuItem()
            {
                ItemChildren = new List<SiteMenuItem>();
            }

            /// <summary>
            /// Children are written through WriteList before ModifiedBy, so the whole subtree sits
            /// between Assign and ModifiedBy in the stream.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteString(MenuGuid);
                serializer.WriteString(ParentGuid);
                serializer.WriteString(Text);
                serializer.WriteInt32(RoleID);
                serializer.WriteString(MethodPath);
                serializer.WriteString(Parameters);
                serializer.WriteBool(IsActive);
                serializer.WriteString(Icon);
                serializer.WriteBool(Assign);
                serializer.WriteList(ItemChildren, dataVersion);
                serializer.WriteInt32(ModifiedBy);
            }

            /// <summary>
            /// Reads the same order as Serialize: the nested children are read recursively, then
            /// ModifiedBy after them.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                MenuGuid = serializer.ReadString(buffer);
                ParentGuid = serializer.ReadString(buffer);
                Text = serializer.ReadString(buffer);
                RoleID = serializer.ReadInt32(buffer);
                MethodPath = serializer.ReadString(buffer);
                Parameters = serializer.ReadString(buffer);
                IsActive = serializer.ReadBool(buffer);
                Icon = serializer.ReadString(buffer);
                Assign = serializer.ReadBool(buffer);

                ItemChildren = new List<SiteMenuItem>();
                serializer.ReadList(buffer, ItemChildren);
                ModifiedBy = serializer.ReadInt32(buffer);
            }
        }
        /// <summary>
        /// Pairs a RoleID with a MenuGUID plus a modification stamp; it is not IServiceData and has
        /// no serialization here.
        /// </summary>
        public class SiteMenuDtl
        {
            public int RoleID { get; set; }
            public string MenuGUID { get; set; }
            public int ModifiedBy { get; set; }
            public DateTime ModifiedOn { get; set; }
        }
    }
}
