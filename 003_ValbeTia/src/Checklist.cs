/*
 * Defines a checklist and its parts as data objects that each write themselves to an IWSerializer
 * and read themselves back from a byte buffer. A Checklist owns lists of ClQuestion and
 * ClSchedule, and each ClQuestion owns its QuestionDtl options. CLComplete holds a filled-in
 * checklist with one ClCompleteDtl per answer, and QuestionType is a bare ID and name pair. A
 * parent's Serialize writes its scalar fields and hands each child list to WriteList with the same
 * dataVersion. Deserialize reads the fields back in exactly that order, filling new lists through
 * ReadList, so each Serialize and Deserialize pair must change together.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    /// <summary>
    /// Top-level checklist record that carries its questions, schedules, completion state and
    /// change flags, and that can be written to and read from an IWSerializer stream.
    /// </summary>
    public class Checklist : IServiceData
    {
        #region Instance Properties
        public int ID { get; set; }
        public int OrgID { get; set; }
        public string Name { get; set; }
        public string EmailComplete { get; set; }
        public DateTime CreatedOn { get; set; }
        public int CreatedBy { get; set; }
        public string CreatedByName { get; set; }
        public DateTime ModifiedOn { get; set; }
        public int ModifiedBy { get; set; }
        public List<ClQuestion> Questions { get; set; }
        public List<ClSchedule> Schedules { get; set; }
        /// <summary>
        /// Only the exact strings "Completed" and "Pending" affect anything in this class, through
        /// the two image-name properties. The constructor never assigns Status, so a new Checklist
        /// starts with null here.
        /// </summary>
        public string Status { get; set; }
        public int CompleteID { get; set; }
        /// <summary>
        /// These three flags default to false and are only written and read here. Nothing in this
        /// class sets them; callers decide when the checklist, its questions or its schedules count
        /// as changed.
        /// </summary>
        public bool Changed { get; set; }
        public bool ChangedQuestion { get; set; }
        public bool ChangedSchedule { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Gives every string an empty value and both child lists an empty list, so callers can Add
        /// questions or schedules without a null check. Status is left unassigned (null), which
        /// both image-name properties map to "".
        /// </summary>
        public Checklist()
        {
            this.ID = 0;
            this.OrgID = 0;
            this.Name = "";
            this.EmailComplete = "";
            // DateTime.MinValue is the value both timestamps hold until a caller or Deserialize
            // assigns a real one.
            this.CreatedOn = DateTime.MinValue;
            this.CreatedBy = 0;
            this.CreatedByName = "";
            this.ModifiedOn = DateTime.MinValue;
            this.ModifiedBy = 0;
            this.Questions = new List<ClQuestion>();
            this.Schedules = new List<ClSchedule>();
            this.CompleteID = 0;
            this.Changed = false;
            this.ChangedQuestion = false;
            this.ChangedSchedule = false;
        }
        #endregion

        #region Image Name
        /// <summary>
        /// Computed on every read from Status with an exact, case-sensitive match. "Completed"
        /// gives "/images/greencheck.png", "Pending" gives "/images/DailySchedule.png", and
        /// anything else, including "completed" or null, gives "".
        /// </summary>
        public string ImageName
        {
            get
            {

                if (this.Status == "Completed") return "/images/greencheck.png";
                else if (this.Status == "Pending") return "/images/DailySchedule.png";
                else return "";
            }
            // The setter ignores its value, so an assignment (including the one in Deserialize)
            // never changes what the getter returns. The property always follows Status.
            set { }
        }

        /// <summary>
        /// Uses the same Status mapping as ImageName but returns bare file names without the
        /// "/images/" prefix. For example, "Pending" gives "DailySchedule.png".
        /// </summary>
        public string TeamAppImageName
        {
            get
            {

                if (this.Status == "Completed") return "greencheck.png";
                else if (this.Status == "Pending") return "DailySchedule.png";
                else return "";
            }
            // Empty like ImageName's setter: assigned values are dropped and the result is always
            // recomputed from Status.
            set { }
        }
        #endregion

        #region Serialize
        /// <summary>
        /// Writes the fields in a fixed order that Deserialize reads back position by position.
        /// dataVersion is not used to select fields here; it is only passed on to the nested list
        /// writes.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(this.ID);
            serializer.WriteInt32(this.OrgID);
            serializer.WriteString(this.Name);
            serializer.WriteString(this.EmailComplete);
            serializer.WriteDateTime(this.CreatedOn);
            serializer.WriteInt32(this.CreatedBy);
            serializer.WriteString(this.CreatedByName);
            serializer.WriteDateTime(this.ModifiedOn);
            serializer.WriteInt32(this.ModifiedBy);
            // Questions are written before Schedules, and each list item's own Serialize receives
            // the same dataVersion through WriteList. Swapping these two calls would require
            // swapping the matching ReadList calls.
            serializer.WriteList(this.Questions, dataVersion);
            serializer.WriteList(this.Schedules, dataVersion);
            serializer.WriteString(this.Status);
            serializer.WriteInt32(this.CompleteID);
            serializer.WriteBool(this.Changed);
            serializer.WriteBool(this.ChangedQuestion);
            serializer.WriteBool(this.ChangedSchedule);
            // The two derived image names are written after every stored field, so the stream
            // carries the icon names computed from the Status at write time.
            serializer.WriteString(this.ImageName);
            serializer.WriteString(this.TeamAppImageName);
        }
        #endregion

        #region Deserialize
        /// <summary>
        /// Reads fields in the same order Serialize writes them, with each read matching the write
        /// at the same position. The dataVersion argument is not consulted, so the layout is the
        /// same for every version.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            this.ID = serializer.ReadInt32(buffer);
            this.OrgID = serializer.ReadInt32(buffer);
            this.Name = serializer.ReadString(buffer);
            this.EmailComplete = serializer.ReadString(buffer);
            this.CreatedOn = serializer.ReadDateTime(buffer);
            this.CreatedBy = serializer.ReadInt32(buffer);
            this.CreatedByName = serializer.ReadString(buffer);
            this.ModifiedOn = serializer.ReadDateTime(buffer);
            this.ModifiedBy = serializer.ReadInt32(buffer);
            // A new list replaces the current one before ReadList fills it, so questions already
            // on this object are discarded rather than mixed with the ones read.
            this.Questions = new List<ClQuestion>();
            serializer.ReadList(buffer, this.Questions);
            // Schedules are read after Questions, matching the order in Serialize.
            this.Schedules = new List<ClSchedule>();
            serializer.ReadList(buffer, this.Schedules);
            this.Status = serializer.ReadString(buffer);
            this.CompleteID = serializer.ReadInt32(buffer);
            this.Changed = serializer.ReadBool(buffer);
            this.ChangedQuestion = serializer.ReadBool(buffer);
            this.ChangedSchedule = serializer.ReadBool(buffer);
            // These two reads take the image-name strings that Serialize wrote at the end of the
            // record. The empty setters then drop them, and the getters go on deriving the names
            // from the Status read just before.
            this.ImageName = serializer.ReadString(buffer);
            this.TeamAppImageName = serializer.ReadString(buffer);
        }
        #endregion

        #region Question Sub-Class
        /// <summary>
        /// One question on a checklist, holding its answer options in Details and serialized as an
        /// item of the parent's Questions list.
        /// </summary>
        public class ClQuestion: IServiceData
        {
            public int ID { get; set; }
            public int ChecklistID { get; set; }
            public string Text { get; set; }
            /// <summary>
            /// Both the numeric TypeID and the text Type are stored and serialized. Nothing in this
            /// class keeps them consistent with each other.
            /// </summary>
            public int TypeID { get; set; }
            public string Type { get; set; }
            /// <summary>
            /// Stored and serialized only. Nothing here sorts Questions by it, so list order is
            /// whatever order the items were added or read in.
            /// </summary>
            public int SortOrder { get; set; }
            public DateTime CreatedOn { get; set; }
            public int CreatedBy { get; set; }
            public DateTime ModifiedOn { get; set; }
            public int ModifiedBy { get; set; }
            public List<QuestionDtl> Details { get; set; }
            public bool Required { get; set; }
            public bool Changed { get; set; }
            /// <summary>
            /// Flags, separate from Changed, whether the Details list was altered. Both default to
            /// false and are only carried through serialization here.
            /// </summary>
            public bool ChangedDtls { get; set; }

            #region Constructor
            public ClQuestion()
            {
                this.ID = 0;
                this.ChecklistID = 0;
                this.Text = "";
                this.TypeID = 0;
                this.Type = "";
                this.SortOrder = 0;
                this.CreatedOn = DateTime.MinValue;
                this.CreatedBy = 0;
                this.ModifiedOn = DateTime.MinValue;
                this.ModifiedBy = 0;
                this.Details = new List<QuestionDtl>();
                this.Required = false;
                this.Changed = false;
                this.ChangedDtls = false;
            }
            #endregion

            #region Serialize
            /// <summary>
            /// Writes the question's fields, then its Details list, then three flags. Deserialize
            /// expects exactly this order.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {

                serializer.WriteInt32(this.ID);
                serializer.WriteInt32(this.ChecklistID);
                serializer.WriteString(this.Text);
                serializer.WriteInt32(this.TypeID);
                serializer.WriteString(this.Type);
                serializer.WriteInt32(this.SortOrder);
                serializer.WriteDateTime(this.CreatedOn);
                serializer.WriteInt32(this.CreatedBy);
                serializer.WriteDateTime(this.ModifiedOn);
                serializer.WriteInt32(this.ModifiedBy);
                // The Details list sits between ModifiedBy and Required on the wire, and each
                // QuestionDtl.Serialize receives the same dataVersion.
                serializer.WriteList(this.Details, dataVersion);
                serializer.WriteBool(this.Required);
                serializer.WriteBool(this.Changed);
                serializer.WriteBool(this.ChangedDtls);

            }
            #endregion

            #region Deserialize
            /// <summary>
            /// Reads the fields in the order Serialize writes them. dataVersion is accepted but not
            /// used.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                this.ID = serializer.ReadInt32(buffer);
                this.ChecklistID = serializer.ReadInt32(buffer);
                this.Text = serializer.ReadString(buffer);
                this.TypeID = serializer.ReadInt32(buffer);
                this.Type = serializer.ReadString(buffer);
                this.SortOrder = serializer.ReadInt32(buffer);
                this.CreatedOn = serializer.ReadDateTime(buffer);
                this.CreatedBy = serializer.ReadInt32(buffer);
                this.ModifiedOn = serializer.ReadDateTime(buffer);
                this.ModifiedBy = serializer.ReadInt32(buffer);
                // A new list replaces any existing Details before ReadList fills it, so options
                // never accumulate across repeated Deserialize calls.
                this.Details = new List<QuestionDtl>();
                serializer.ReadList(buffer, this.Details);
                this.Required = serializer.ReadBool(buffer);
                this.Changed = serializer.ReadBool(buffer);
                this.ChangedDtls = serializer.ReadBool(buffer);
            }
            #endregion

            #region Question Dtl Class
            /// <summary>
            /// One answer option of a question, written and read as an item of ClQuestion.Details.
            /// </summary>
            public class QuestionDtl : IServiceData
            {
                public int ID { get; set; }
                public int QuestionID { get; set; }
                public string Text { get; set; }
                public int SortOrder { get; set; }
                public DateTime CreatedOn { get; set; }
                public int CreatedBy { get; set; }
                public DateTime ModifiedOn { get; set; }
                public int ModifiedBy { get; set; }
                public bool Changed { get; set; }
                /// <summary>
                /// Defaults to false. It travels with the option through Serialize and Deserialize
                /// like every other field.
                /// </summary>
                public bool IsSelected { get; set; }

                #region Constructor
                public QuestionDtl()
                {
                    this.ID = 0;
                    this.QuestionID = 0;
                    this.Text = "";
                    this.SortOrder = 0;
                    this.CreatedOn = DateTime.MinValue;
                    this.CreatedBy = 0;
                    this.ModifiedOn = DateTime.MinValue;
                    this.ModifiedBy = 0;
                    this.Changed = false;
                    this.IsSelected = false;
                }
                #endregion

                #region Serialize
                /// <summary>
                /// Writes ten fields in a fixed order: four ints, the text and the audit values in
                /// between, and the two flags last.
                /// </summary>
                public void Serialize(IWSerializer serializer, short dataVersion)
                {

                    serializer.WriteInt32(this.ID);
                    serializer.WriteInt32(this.QuestionID);
                    serializer.WriteString(this.Text);
                    serializer.WriteInt32(this.SortOrder);
                    serializer.WriteDateTime(this.CreatedOn);
                    serializer.WriteInt32(this.CreatedBy);
                    serializer.WriteDateTime(this.ModifiedOn);
                    serializer.WriteInt32(this.ModifiedBy);
                    serializer.WriteBool(this.Changed);
                    serializer.WriteBool(this.IsSelected);
                }
                #endregion

                #region Deserialize
                /// <summary>
                /// Reads the same ten fields in the order Serialize writes them. dataVersion is
                /// unused.
                /// </summary>
                public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
                {
                    this.ID = serializer.ReadInt32(buffer);
                    this.QuestionID = serializer.ReadInt32(buffer);
                    this.Text = serializer.ReadString(buffer);
                    this.SortOrder = serializer.ReadInt32(buffer);
                    this.CreatedOn = serializer.ReadDateTime(buffer);
                    this.CreatedBy = serializer.ReadInt32(buffer);
                    this.ModifiedOn = serializer.ReadDateTime(buffer);
                    this.ModifiedBy = serializer.ReadInt32(buffer);
                    this.Changed = serializer.ReadBool(buffer);
                    this.IsSelected = serializer.ReadBool(buffer);
                }
                #endregion
            }
            #endregion
        }
        #endregion

        #region Question Type Sub-Class
        /// <summary>
        /// A plain ID and name pair that serializes as one Int32 followed by one string.
        /// </summary>
        public class QuestionType : IServiceData
        {
            public int ID { get; set; }
            public string Name { get; set; }

            #region Constructor
            public QuestionType()
            {
                this.ID = 0;
                this.Name = "";
            }
            #endregion

            #region Serialize
            public void Serialize(IWSerializer serializer, short dataVersion)
            {

                serializer.WriteInt32(this.ID);
                serializer.WriteString(this.Name);
            }
            #endregion

            #region Deserialize
            /// <summary>
            /// Reads ID then Name, the reverse of nothing more than the two writes in Serialize.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                this.ID = serializer.ReadInt32(buffer);
                this.Name = serializer.ReadString(buffer);
            }
            #endregion
        }
        #endregion

        #region Schedule Sub-Class
        /// <summary>
        /// A schedule for a checklist at a site: a date range, an optional time window, seven
        /// weekday flags and a results e-mail string.
        /// </summary>
        public class ClSchedule : IServiceData
        {
            public int ID { get; set; }
            public int ChecklistID { get; set; }
            public int SiteID { get; set; }
            public string Description { get; set; }
            public DateTime StartDate { get; set; }
            public DateTime EndDate { get; set; }
            /// <summary>
            /// MinTime and MaxTime default to null and are written with the nullable writer, so a
            /// missing time stays distinct from a real DateTime value in the stream.
            /// </summary>
            public DateTime? MinTime { get; set; }
            public DateTime? MaxTime { get; set; }
            /// <summary>
            /// Seven separate weekday flags, all false by default, so a new schedule has no days
            /// selected. They are written Monday through Sunday, and Deserialize reads them in that
            /// same order.
            /// </summary>
            public bool Monday { get; set; }
            public bool Tuesday { get; set; }
            public bool Wednesday { get; set; }
            public bool Thursday { get; set; }
            public bool Friday { get; set; }
            public bool Saturday { get; set; }
            public bool Sunday { get; set; }
            public string EmailResults { get; set; }
            public DateTime CreatedOn { get; set; }
            public int CreatedBy { get; set; }
            public DateTime ModifiedOn { get; set; }
            public int ModifiedBy { get; set; }

            #region Constructor
            public ClSchedule()
            {
                this.ID = 0;
                this.ChecklistID = 0;
                this.SiteID = 0;
                this.Description = "";
                this.StartDate = DateTime.MinValue;
                this.EndDate = DateTime.MinValue;
                this.MinTime = null;
                this.MaxTime = null;
                this.Monday = false;
                this.Tuesday = false;
                this.Wednesday = false;
                this.Thursday = false;
                this.Friday = false;
                this.Saturday = false;
                this.Sunday = false;
                this.EmailResults = "";
                this.CreatedOn = DateTime.MinValue;
                this.CreatedBy = 0;
                this.ModifiedOn = DateTime.MinValue;
                this.ModifiedBy = 0;
            }
            #endregion

            #region Serialize
            /// <summary>
            /// Writes the identifying ints, Description, the date range, the two nullable times,
            /// the weekday flags, EmailResults and the audit fields, in that order.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {

                serializer.WriteInt32(this.ID);
                serializer.WriteInt32(this.ChecklistID);
                serializer.WriteInt32(this.SiteID);
                serializer.WriteString(this.Description);
                serializer.WriteDateTime(this.StartDate);
                serializer.WriteDateTime(this.EndDate);
                // The nullable writer is used here because these two properties can be null. Plain
                // WriteDateTime takes a non-nullable DateTime.
                serializer.WriteDateTimeNullable(this.MinTime);
                serializer.WriteDateTimeNullable(this.MaxTime);
                serializer.WriteBool(this.Monday);
                serializer.WriteBool(this.Tuesday);
                serializer.WriteBool(this.Wednesday);
                serializer.WriteBool(this.Thursday);
                serializer.WriteBool(this.Friday);
                serializer.WriteBool(this.Saturday);
                serializer.WriteBool(this.Sunday);
                serializer.WriteString(this.EmailResults);
                serializer.WriteDateTime(this.CreatedOn);
                serializer.WriteInt32(this.CreatedBy);
                serializer.WriteDateTime(this.ModifiedOn);
                serializer.WriteInt32(this.ModifiedBy);

            }
            #endregion

            #region Deserialize
            /// <summary>
            /// Reads the fields back in the order Serialize writes them. dataVersion is not
            /// consulted.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                this.ID = serializer.ReadInt32(buffer);
                this.ChecklistID = serializer.ReadInt32(buffer);
                this.SiteID = serializer.ReadInt32(buffer);
                this.Description = serializer.ReadString(buffer);
                this.StartDate = serializer.ReadDateTime(buffer);
                this.EndDate = serializer.ReadDateTime(buffer);
                // ReadDateTimeNullable pairs with WriteDateTimeNullable above, so a null written
                // for MinTime or MaxTime is read back for the same property.
                this.MinTime = serializer.ReadDateTimeNullable(buffer);
                this.MaxTime = serializer.ReadDateTimeNullable(buffer);
                this.Monday = serializer.ReadBool(buffer);
                this.Tuesday = serializer.ReadBool(buffer);
                this.Wednesday = serializer.ReadBool(buffer);
                this.Thursday = serializer.ReadBool(buffer);
                this.Friday = serializer.ReadBool(buffer);
                this.Saturday = serializer.ReadBool(buffer);
                this.Sunday = serializer.ReadBool(buffer);
                this.EmailResults = serializer.ReadString(buffer);
                this.CreatedOn = serializer.ReadDateTime(buffer);
                this.CreatedBy = serializer.ReadInt32(buffer);
                this.ModifiedOn = serializer.ReadDateTime(buffer);
                this.ModifiedBy = serializer.ReadInt32(buffer);
            }
            #endregion
        }
        #endregion

        #region Completed Sub-Class
        /// <summary>
        /// One completed run of a checklist at a site, tied to a schedule through ScheduleID and
        /// holding one ClCompleteDtl per answered question.
        /// </summary>
        public class CLComplete : IServiceData
        {
            public int ID { get; set; }
            public int SiteID { get; set; }
            public int ChecklistID { get; set; }
            public string Name { get; set; }
            public int ScheduleID { get; set; }
            public DateTime CreatedOn { get; set; }
            public int CreatedBy { get; set; }
            public string CreatedByName { get; set; }
            /// <summary>
            /// The answers of this completion, written as a nested list after the scalar fields.
            /// </summary>
            public List<ClCompleteDtl> ClCompleteDtls { get; set; }

            /// <summary>
            /// Sets every int to 0, every string to "" and the answer list to an empty list, so a
            /// new record can be filled without null checks.
            /// </summary>
            public CLComplete()
            {
                this.ID = 0;
                this.SiteID = 0;
                this.ChecklistID = 0;
                this.Name = "";
                this.ScheduleID = 0;
                this.CreatedOn = DateTime.MinValue;
                this.CreatedBy = 0;
                this.CreatedByName = "";
                this.ClCompleteDtls = new List<ClCompleteDtl>();
            }
            #region Serialize
            /// <summary>
            /// Writes the eight scalar fields and then the answer list. Deserialize reads them in
            /// the same order.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {

                serializer.WriteInt32(this.ID);
                serializer.WriteInt32(this.SiteID);
                serializer.WriteInt32(this.ChecklistID);
                serializer.WriteString(this.Name);
                serializer.WriteInt32(this.ScheduleID);
                serializer.WriteDateTime(this.CreatedOn);
                serializer.WriteInt32(this.CreatedBy);
                serializer.WriteString(this.CreatedByName);
                // Each ClCompleteDtl.Serialize receives the dataVersion given here.
                serializer.WriteList(this.ClCompleteDtls, dataVersion);

            }
            #endregion

            #region Deserialize
            /// <summary>
            /// Reads fields in the order Serialize writes them and ignores dataVersion.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                this.ID = serializer.ReadInt32(buffer);
                this.SiteID = serializer.ReadInt32(buffer);
                this.ChecklistID = serializer.ReadInt32(buffer);
                this.Name = serializer.ReadString(buffer);
                this.ScheduleID = serializer.ReadInt32(buffer);
                this.CreatedOn = serializer.ReadDateTime(buffer);
                this.CreatedBy = serializer.ReadInt32(buffer);
                this.CreatedByName = serializer.ReadString(buffer);
                // A new list replaces any existing answers before ReadList fills it, so earlier
                // entries are dropped.
                this.ClCompleteDtls = new List<ClCompleteDtl>();
                serializer.ReadList(buffer, this.ClCompleteDtls);
            }
            #endregion

            #region Complete Detail Class
            /// <summary>
            /// One answer within a completion. It stores the question's text and type id next to
            /// the answer, so the row can be read without the ClQuestion it came from.
            /// </summary>
            public class ClCompleteDtl : IServiceData
            {
                public int ID { get; set; }
                public int CompleteID { get; set; }
                public int QuestionID { get; set; }
                public int QuestionTypeID { get; set; }
                public string QuestionText { get; set; }
                /// <summary>
                /// The answer is kept as text whatever the question type. Converting it to another
                /// form is left to callers.
                /// </summary>
                public string Answer { get; set; }
                #region Constructor
                public ClCompleteDtl()
                {
                    this.ID = 0;
                    this.CompleteID = 0;
                    this.QuestionID = 0;
                    this.QuestionTypeID = 0;
                    this.QuestionText = "";
                    this.Answer = "";
                }
                #endregion

                #region Serialize
                /// <summary>
                /// Writes four ints, then the question text, then the answer. Deserialize reads
                /// them in this order.
                /// </summary>
                public void Serialize(IWSerializer serializer, short dataVersion)
                {
                    serializer.WriteInt32(this.ID);
                    serializer.WriteInt32(this.CompleteID);
                    serializer.WriteInt32(this.QuestionID);
                    serializer.WriteInt32(this.QuestionTypeID);
                    serializer.WriteString(this.QuestionText);
                    serializer.WriteString(this.Answer);
                }
                #endregion

                #region Deserialize
                /// <summary>
                /// Reads the six fields in the order Serialize writes them. dataVersion is unused.
                /// </summary>
                public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
                {
                    this.ID = serializer.ReadInt32(buffer);
                    this.CompleteID = serializer.ReadInt32(buffer);
                    this.QuestionID = serializer.ReadInt32(buffer);
                    this.QuestionTypeID = serializer.ReadInt32(buffer);
                    this.QuestionText = serializer.ReadString(buffer);
                    this.Answer = serializer.ReadString(buffer);
                }
                #endregion
            }
            #endregion
        }
        #endregion
    }
}
