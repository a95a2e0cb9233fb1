/*
 * Defines the job record and the settings that go with it, each moved as flat data through an
 * IWSerializer. The types cover POS permission, approval and level entries, job details with
 * breaks, overtime settings, pay rules, experience levels and POS security types. Each type
 * implements IServiceData: Serialize writes its properties in a fixed order, and Deserialize reads
 * them back from a buffer in that identical order, so the two methods of a type must always change
 * together. Nested lists go through WriteList and ReadList, which run each element's own Serialize
 * or Deserialize. Constructors give defaults, mostly empty strings, zeros, DateTime.MinValue and
 * empty lists, so a fresh object has no null strings or lists before it is written.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    /// <summary>
    /// Its layout on the wire is the property order in Serialize, with the three nested POS lists
    /// sitting between Organization and LaborMod.
    /// </summary>
    public class Job : IServiceData
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int DeptID { get; set; }
        public string Dept { get; set; }
        public string JobColor { get; set; }
        public int GlAcctID { get; set; }
        public int ModifedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        public DateTime CreatedOn { get; set; }
        public int CreatedBy { get; set; }
        public int OrgID { get; set; }
        public string Organization { get; set; }

        /// <summary>
        /// Deserialize always replaces these three lists with new ones rather than adding to them,
        /// so a reference kept to an old list no longer reflects the job after a read.
        /// </summary>
        public List<POSSecurity> PosSec { get; set; }
        public List<POSApprove> PosApp { get; set; }
        public List<POSLvl> PosLvl { get; set; }
        /// <summary>
        /// LaborMod and Server are written as two bools directly after PosLvl, and read back at
        /// that same point.
        /// </summary>
        public bool LaborMod { get; set; }
        public bool Server { get; set; }
        public string ExportJobCode { get; set; }
        public string ExportDeptCode { get; set; }
        /// <summary>
        /// A single char, written with WriteChar; a new Job holds '\0' here until it is set.
        /// </summary>
        public char POSMode { get; set; }


        /// <summary>
        /// Every property gets a non-null default, so Serialize passes WriteList real, empty lists
        /// and WriteString empty strings rather than null.
        /// </summary>
        public Job()
        {
            ID = 0;
            Name = "";
            DeptID = 0;
            Dept = "";
            JobColor = "";
            GlAcctID = 0;
            ModifedBy = 0;
            ModifiedOn = DateTime.MinValue;
            CreatedOn = DateTime.MinValue;
            CreatedBy = 0;
            OrgID = 0;
            Organization = "";
            PosSec = new List<POSSecurity>();
            PosApp = new List<POSApprove>();
            PosLvl = new List<POSLvl>();
            LaborMod = false;
            Server = false;
            ExportJobCode = "";
            ExportDeptCode = "";
            POSMode = '\0';
        }

        /// <summary>
        /// No names or tags are written, only values in sequence, so the position of each value is
        /// all that tells Deserialize which property it belongs to. dataVersion is passed on to the
        /// nested lists but does not change the order of this job's own fields.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(ID);
            serializer.WriteString(Name);
            serializer.WriteInt32(DeptID);
            serializer.WriteString(Dept);
            serializer.WriteString(JobColor);
            serializer.WriteInt32(GlAcctID);
            serializer.WriteInt32(ModifedBy);
            serializer.WriteDateTime(ModifiedOn);
            serializer.WriteDateTime(CreatedOn);
            serializer.WriteInt32(CreatedBy);
            serializer.WriteInt32(OrgID);
            serializer.WriteString(Organization);
            // The lists are written in the order PosSec, PosApp, PosLvl, each element through its
            // own Serialize, and Deserialize reads them in that same order.
            serializer.WriteList(PosSec, dataVersion);
            serializer.WriteList(PosApp, dataVersion);
            serializer.WriteList(PosLvl, dataVersion);
            serializer.WriteBool(LaborMod);
            serializer.WriteBool(Server);
            serializer.WriteString(ExportJobCode);
            serializer.WriteString(ExportDeptCode);
            serializer.WriteChar(POSMode);
        }

        /// <summary>
        /// Each Read call takes only the buffer, so the serializer keeps the read position itself.
        /// Moving, adding or dropping one read therefore shifts every later value. For example,
        /// skipping the JobColor read would make GlAcctID start reading where JobColor's string was
        /// written. dataVersion is not consulted here, so the same layout is read for any version.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            ID = serializer.ReadInt32(buffer);
            Name = serializer.ReadString(buffer);
            DeptID = serializer.ReadInt32(buffer);
            Dept = serializer.ReadString(buffer);
            JobColor = serializer.ReadString(buffer);
            GlAcctID = serializer.ReadInt32(buffer);
            ModifedBy = serializer.ReadInt32(buffer);
            ModifiedOn = serializer.ReadDateTime(buffer);
            CreatedOn = serializer.ReadDateTime(buffer);
            CreatedBy = serializer.ReadInt32(buffer);
            OrgID = serializer.ReadInt32(buffer);
            Organization = serializer.ReadString(buffer);
            // A new list is created before ReadList fills it, so entries from before the call are
            // dropped, not merged.
            PosSec = new List<POSSecurity>();
            serializer.ReadList(buffer, PosSec);
            PosApp = new List<POSApprove>();
            serializer.ReadList(buffer, PosApp);
            PosLvl = new List<POSLvl>();
            serializer.ReadList(buffer, PosLvl);
            LaborMod = serializer.ReadBool(buffer);
            Server = serializer.ReadBool(buffer);
            ExportJobCode = serializer.ReadString(buffer);
            ExportDeptCode = serializer.ReadString(buffer);
            POSMode = serializer.ReadChar(buffer);
        }


        /// <summary>
        /// Entry of Job.PosSec, holding ID, Name, an Assigned flag and HelpText, written and read
        /// as int, string, bool, string.
        /// </summary>
        public class POSSecurity : IServiceData
        {
            public int ID { get; set; }
            public string Name { get; set; }
            public bool Assigned { get; set; }
            public string HelpText { get; set; }

            public POSSecurity()
            {
                ID = 0;
                Name = "";
                Assigned = false;
                HelpText = "";
            }

            /// <summary>
            /// Writes only the four values, with no type or length prefix from this method, so the
            /// reader must already know that a POSSecurity comes next.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteString(Name);
                serializer.WriteBool(Assigned);
                serializer.WriteString(HelpText);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                Name = serializer.ReadString(buffer);
                Assigned = serializer.ReadBool(buffer);
                HelpText = serializer.ReadString(buffer);
            }
        }

        /// <summary>
        /// Same int, string, bool, string layout as POSSecurity but a separate type held in
        /// Job.PosApp; changing the field order of one does not change the other.
        /// </summary>
        public class POSApprove : IServiceData
        {
            public int ID { get; set; }
            public string Name { get; set; }
            public bool Assigned { get; set; }
            public string HelpText { get; set; }

            public POSApprove()
            {
                ID = 0;
                Name = "";
                Assigned = false;
                HelpText = "";
            }

            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteString(Name);
                serializer.WriteBool(Assigned);
                serializer.WriteString(HelpText);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                Name = serializer.ReadString(buffer);
                Assigned = serializer.ReadBool(buffer);
                HelpText = serializer.ReadString(buffer);
            }
        }

        /// <summary>
        /// Entry of Job.PosLvl pairing its own ID and Name with a SecLvlID and its SecLvl text,
        /// laid out as int, string, int, string.
        /// </summary>
        public class POSLvl : IServiceData
        {
            public int ID { get; set; }
            public string Name { get; set; }
            public int SecLvlID { get; set; }
            public string SecLvl { get; set; }

            public POSLvl()
            {
                ID = 0;
                Name = "";
                SecLvlID = 0;
                SecLvl = "";
            }

            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteString(Name);
                serializer.WriteInt32(SecLvlID);
                serializer.WriteString(SecLvl);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                Name = serializer.ReadString(buffer);
                SecLvlID = serializer.ReadInt32(buffer);
                SecLvl = serializer.ReadString(buffer);
            }
        }

        /// <summary>
        /// Job settings record held in PayRules.Jobs: a job link, rate, tip data, an OTID link,
        /// start and optional end dates, flags and a list of Break.BreakDtl entries. Two display
        /// strings, ListBreak and BreakCnt, are computed from Breaks on every get.
        /// </summary>
        public class JobDetail : IServiceData
        {
            public int ID { get; set; }
            public int JobID { get; set; }
            public string Job { get; set; }
            public int PayRuleID { get; set; }
            /// <summary>
            /// DefaultRate and TipCredit are decimals and move through WriteDecimal and
            /// ReadDecimal, so no binary floating-point rounding enters through this type.
            /// </summary>
            public decimal DefaultRate { get; set; }
            public bool Tipped { get; set; }
            public decimal TipCredit { get; set; }
            public int OTID { get; set; }
            public string ExportCode { get; set; }
            public bool DefaultJob { get; set; }
            public DateTime StartDate { get; set; }
            /// <summary>
            /// EndDate is the only nullable date here and uses the nullable write and read pair. It
            /// defaults to null, while StartDate defaults to DateTime.MinValue.
            /// </summary>
            public DateTime? EndDate { get; set; }
            public string OTDescription { get; set; }
            public bool SrvAlcohol { get; set; }
            public int OrgID { get; set; }
            public string Department { get; set; }
            /// <summary>
            /// Scheduled is the only flag that the constructor sets to true; Tipped, DefaultJob,
            /// SrvAlcohol, Changes and BreakChange all start false.
            /// </summary>
            public bool Scheduled { get; set; }
            public bool Changes { get; set; }
            public List<Break.BreakDtl> Breaks  { get; set; }
            public bool BreakChange { get; set; }
            /// <summary>
            /// Both setters are empty, so assigning these properties, as Deserialize does, has no
            /// effect, and each get rebuilds the text from the current Breaks list.
            /// </summary>
            public string ListBreak { get { return getBreaks(); } set { } }
            public string BreakCnt { get { return getBreakCnt(); } set { } }

            /// <summary>
            /// Builds multi-line text: a header followed by one line per break name, joined with
            /// Environment.NewLine. Example: breaks named Lunch and Rest give "Assigned Breaks",
            /// newline, "Lunch", newline, "Rest". A null list and an empty list both give "No
            /// Breaks Assigned".
            /// </summary>
            private string getBreaks()
            {
                if (Breaks != null)
                {
                    string breaks = "";
                    if (Breaks.Count > 0)
                    {
                        breaks = "Assigned Breaks";
                        foreach (Break.BreakDtl b in Breaks)
                        {
                            // Each name is preceded by a newline, so the text never ends with a
                            // trailing newline; a null BreakName adds only the newline, because
                            // string concatenation treats null as empty.
                            breaks = breaks + Environment.NewLine + b.BreakName;
                        }
                    }
                    else
                    {
                        breaks = "No Breaks Assigned";
                    }
                    return breaks;
                }
                else
                    return "No Breaks Assigned";
            }
            /// <summary>
            /// Returns count text; for example, three breaks give "3 Break(s) Assigned". Null and
            /// empty lists return the same "No Breaks Assigned" text as getBreaks, so the two
            /// properties agree when there are no breaks.
            /// </summary>
            private string getBreakCnt()
            {
                if (Breaks != null)
                {
                    string breaks = "";
                    if (Breaks.Count > 0)
                    {
                        breaks = Breaks.Count + " Break(s) Assigned";
                    }
                    else
                    {
                        breaks = "No Breaks Assigned";
                    }
                    return breaks;
                }
                else
                    return "No Breaks Assigned";
            }



            /// <summary>
            /// Breaks starts as an empty list, so a new JobDetail reports "No Breaks Assigned"
            /// through the empty-list branch rather than the null branch.
            /// </summary>
            public JobDetail()
            {
                ID = 0;
                JobID = 0;
                Job = "";
                PayRuleID = 0;
                DefaultRate = 0M;
                Tipped = false;
                TipCredit = 0M;
                OTID = 0;
                ExportCode = "";
                DefaultJob = false;
                StartDate = DateTime.MinValue;
                EndDate = null;
                OTDescription = "";
                SrvAlcohol = false;
                OrgID = 0;
                Department = "";
                Scheduled = true;
                Changes = false;
                Breaks = new List<Break.BreakDtl>();
                BreakChange = false;
            }

            /// <summary>
            /// Writes the stored fields, then Breaks, then BreakChange, and last the two computed
            /// strings as they read at this moment, so the buffer carries the display text next to
            /// the list it came from.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteInt32(JobID);
                serializer.WriteString(Job);
                serializer.WriteInt32(PayRuleID);
                serializer.WriteDecimal(DefaultRate);
                serializer.WriteBool(Tipped);
                serializer.WriteDecimal(TipCredit);
                serializer.WriteInt32(OTID);
                serializer.WriteString(ExportCode);
                serializer.WriteBool(DefaultJob);
                serializer.WriteDateTime(StartDate);
                serializer.WriteDateTimeNullable(EndDate);
                serializer.WriteString(OTDescription);
                serializer.WriteBool(SrvAlcohol);
                serializer.WriteInt32(OrgID);
                serializer.WriteString(Department);
                serializer.WriteBool(Scheduled);
                serializer.WriteBool(Changes);
                serializer.WriteList(Breaks, dataVersion);
                serializer.WriteBool(BreakChange);
                serializer.WriteString(ListBreak);
                serializer.WriteString(BreakCnt);
            }

            /// <summary>
            /// Mirrors Serialize field for field, including the nullable reader for EndDate; the
            /// order of reads must match the writes exactly.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                JobID = serializer.ReadInt32(buffer);
                Job = serializer.ReadString(buffer);
                PayRuleID = serializer.ReadInt32(buffer);
                DefaultRate = serializer.ReadDecimal(buffer);
                Tipped = serializer.ReadBool(buffer);
                TipCredit = serializer.ReadDecimal(buffer);
                OTID = serializer.ReadInt32(buffer);
                ExportCode = serializer.ReadString(buffer);
                DefaultJob = serializer.ReadBool(buffer);
                StartDate = serializer.ReadDateTime(buffer);
                EndDate = serializer.ReadDateTimeNullable(buffer);
                OTDescription = serializer.ReadString(buffer);
                SrvAlcohol = serializer.ReadBool(buffer);
                OrgID = serializer.ReadInt32(buffer);
                Department = serializer.ReadString(buffer);
                Scheduled = serializer.ReadBool(buffer);
                Changes = serializer.ReadBool(buffer);
                Breaks = new List<Break.BreakDtl>();
                serializer.ReadList(buffer, Breaks); 
                BreakChange = serializer.ReadBool(buffer);
                // These two strings must still be read so that the read position stays in step
                // with Serialize. The values go to the empty setters and are dropped, and later
                // gets recompute them from the Breaks just read.
                ListBreak = serializer.ReadString(buffer);
                BreakCnt = serializer.ReadString(buffer);
            }
        }

        /// <summary>
        /// Holds three decimal start and multiplier pairs (Day, Wk1, Wk2) and the ORDay and ORWeek
        /// flags, each followed by an int start and a decimal multiplier. It also holds two
        /// consecutive-day count and multiplier pairs and owner IDs. The first three starts are
        /// decimals while the OR starts and the day counts are ints. Serialize and Deserialize
        /// match this with WriteInt32 versus WriteDecimal, so changing a property's type means
        /// changing both methods.
        /// </summary>
        public class OverTime : IServiceData
        {
            public int ID { get; set; }
            public string Name { get; set; }
            public decimal DayStart { get; set; }
            public decimal DayMulti { get; set; }
            public decimal Wk1Start { get; set; }
            public decimal Wk1Multi { get; set; }
            public decimal Wk2Start { get; set; }
            public decimal Wk2Multi { get; set; }
            public bool ORDay { get; set; }
            public int ORDayStart { get; set; }
            public decimal ORDayMulti { get; set; }
            public bool ORWeek { get; set; }
            public int ORWkStart { get; set; }
            public decimal ORWkMulti { get; set; }
            public int ConsecDays { get; set; }
            public decimal ConsecMulti { get; set; }
            public int ORConsecDays { get; set; }
            public decimal ORConsecMulti { get; set; }
            public int UserID { get; set; }
            public int JobID { get; set; }
            public bool Changed { get; set; }
            public int OrgID { get; set; }

            /// <summary>
            /// All multipliers start at 0, not 1, so a fresh OverTime carries zero for every rate
            /// until one is set.
            /// </summary>
            public OverTime()
            {
                ID = 0;
                Name = "";
                DayStart = 0M;
                DayMulti = 0M;
                Wk1Start = 0M;
                Wk1Multi = 0M;
                Wk2Start = 0M;
                Wk2Multi = 0M;
                ORDay = false;
                ORDayStart = 0;
                ORDayMulti = 0M;
                ORWeek = false;
                ORWkStart = 0;
                ORWkMulti = 0M;
                ConsecDays = 0;
                ConsecMulti = 0M;
                ORConsecDays = 0;
                ORConsecMulti = 0M;
                UserID = 0;
                JobID = 0;
                Changed = false;
                OrgID = 0;
            }

            /// <summary>
            /// Order: ID, Name, the three start and multiplier pairs, the ORDay group, the ORWeek
            /// group, the two consecutive-day pairs, then UserID, JobID, Changed and OrgID.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteString(Name);
                serializer.WriteDecimal(DayStart);
                serializer.WriteDecimal(DayMulti);
                serializer.WriteDecimal(Wk1Start);
                serializer.WriteDecimal(Wk1Multi);
                serializer.WriteDecimal(Wk2Start);
                serializer.WriteDecimal(Wk2Multi);
                serializer.WriteBool(ORDay);
                serializer.WriteInt32(ORDayStart);
                serializer.WriteDecimal(ORDayMulti);
                serializer.WriteBool(ORWeek);
                serializer.WriteInt32(ORWkStart);
                serializer.WriteDecimal(ORWkMulti);
                serializer.WriteInt32(ConsecDays);
                serializer.WriteDecimal(ConsecMulti);
                serializer.WriteInt32(ORConsecDays);
                serializer.WriteDecimal(ORConsecMulti);
                serializer.WriteInt32(UserID);
                serializer.WriteInt32(JobID);
                serializer.WriteBool(Changed);
                serializer.WriteInt32(OrgID);
            }

            /// <summary>
            /// Reads the same sequence Serialize writes, call for call, with ReadInt32 and
            /// ReadDecimal in the same positions as the matching writes.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                ID = serializer.ReadInt32(buffer); 
                Name = serializer.ReadString(buffer); 
                DayStart = serializer.ReadDecimal(buffer); 
                DayMulti = serializer.ReadDecimal(buffer); 
                Wk1Start = serializer.ReadDecimal(buffer); 
                Wk1Multi = serializer.ReadDecimal(buffer); 
                Wk2Start = serializer.ReadDecimal(buffer); 
                Wk2Multi = serializer.ReadDecimal(buffer); 
                ORDay = serializer.ReadBool(buffer); 
                ORDayStart = serializer.ReadInt32(buffer); 
                ORDayMulti = serializer.ReadDecimal(buffer); 
                ORWeek = serializer.ReadBool(buffer); 
                ORWkStart = serializer.ReadInt32(buffer); 
                ORWkMulti = serializer.ReadDecimal(buffer); 
                ConsecDays = serializer.ReadInt32(buffer); 
                ConsecMulti = serializer.ReadDecimal(buffer); 
                ORConsecDays = serializer.ReadInt32(buffer); 
                ORConsecMulti = serializer.ReadDecimal(buffer); 
                UserID = serializer.ReadInt32(buffer); 
                JobID = serializer.ReadInt32(buffer); 
                Changed = serializer.ReadBool(buffer); 
                OrgID = serializer.ReadInt32(buffer); 
            } 
        }
        /// <summary>
        /// Pay rule for an organization with audit IDs and dates and the JobDetail records under
        /// it. Writing a PayRules writes each JobDetail in full, including its breaks and its two
        /// computed texts.
        /// </summary>
        public class PayRules : IServiceData
        {
            public int ID { get; set; }
            public string Description { get; set; }
            public int OrgID { get; set; }
            public string Org { get; set; }
            public int CreatedBy { get; set; }
            public DateTime CreatedOn { get; set; }
            public int ModifiedBy { get; set; }
            public DateTime ModifiedOn { get; set; }
            public List<JobDetail> Jobs { get; set; }

            public PayRules()
            {
                ID = 0;
                Description = "";
                OrgID = 0;
                Org = "";
                CreatedBy = 0;
                CreatedOn = DateTime.MinValue;
                ModifiedBy = 0;
                ModifiedOn = DateTime.MinValue;
                Jobs = new List<JobDetail>();
            }

            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteString(Description);
                serializer.WriteInt32(OrgID);
                serializer.WriteString(Org);
                serializer.WriteInt32(CreatedBy);
                serializer.WriteDateTime(CreatedOn);
                serializer.WriteInt32(ModifiedBy);
                serializer.WriteDateTime(ModifiedOn);
                serializer.WriteList(Jobs, dataVersion);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                Description = serializer.ReadString(buffer);
                OrgID = serializer.ReadInt32(buffer);
                Org = serializer.ReadString(buffer);
                CreatedBy = serializer.ReadInt32(buffer);
                CreatedOn = serializer.ReadDateTime(buffer);
                ModifiedBy = serializer.ReadInt32(buffer);
                ModifiedOn = serializer.ReadDateTime(buffer);
                // Jobs is replaced with a new list before ReadList fills it, so earlier contents
                // are not kept.
                Jobs = new List<JobDetail>();
                serializer.ReadList(buffer, Jobs);
            }

        }
        /// <summary>
        /// ID and description pair written as int then string, and read back in that order.
        /// </summary>
        public class ExpierenceLevels : IServiceData
        {
            public int ID { get; set; }
            public string Description { get; set; }
            public ExpierenceLevels()
            {
                ID = 0;
                Description = "";
            }

            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteString(Description);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                Description = serializer.ReadString(buffer);
            }

        }
        /// <summary>
        /// ID and name pair with the same int-then-string layout as ExpierenceLevels.
        /// </summary>
        public class POSSecurityType : IServiceData
        {
            public int ID { get; set; }
            public string Name { get; set; }
            public POSSecurityType()
            {
                ID = 0;
                Name = "";
            }

            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteString(Name);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                Name = serializer.ReadString(buffer);
            }

        }
    }
}
