/*
 * Models a manager log note with its read confirmations and derives display text from those
 * confirmations. ShowButton, ListRead and ReadCnt are computed on every get from Acknowledged and
 * Confirms. Their setters discard any value, so the constructor assignments and the values read in
 * Deserialize have no effect. The nested category and confirmation types serialize their own
 * fields in a fixed order. ManagerLog writes its confirmations as a list in the middle of its own
 * record, so the writer and reader must keep the same field order.
 */
using System;
using System.Collections.Generic;
using DaldaLia;

namespace ValbeTia
{
    public class ManagerLog : IServiceData
    {
        public ManagerLog()
        {
            ID = 0;
            SiteID = 0;
            BusinessDate = DateTime.MinValue;
            Notes = "";
            Category = "";
            CategoryID = 0;
            CreatedBy = "";
            CreatedByID = 0;
            CreatedDate = DateTime.MinValue;
            Acknowledged = false;
            Confirms = new List<ReadConfimation>();
            ShowButton = false;
            ListRead = "";
            ReadCnt = "";
        }
        public int ID { get; set; }
        public int SiteID { get; set; }
        public DateTime BusinessDate { get; set; }
        public string Notes { get; set; }
        public string Category { get; set; }
        public int CategoryID { get; set; }
        public string CreatedBy { get; set; }
        public int CreatedByID { get; set; }
        public DateTime CreatedDate { get; set; }
        public bool Acknowledged { get; set; }
        public List<ReadConfimation> Confirms { get; set; }
        /// <summary>
        /// True exactly when Acknowledged is false, so a freshly constructed log reports true.
        /// </summary>
        public bool ShowButton
        {
            get
            {
                if (Acknowledged == false)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
            }
        }
        /// <summary>
        /// Rebuilt from Confirms on every read. The empty setter lets the constructor and
        /// Deserialize assign to it without changing what it returns.
        /// </summary>
        public string ListRead
        {
            get
            {
                return getMgrs();
            }
            set
            {
            }
        }

        /// <summary>
        /// Builds a heading plus one line per confirmation, joined with Environment.NewLine. With
        /// two confirmations the result has three lines: "Acknowledged By", then for each
        /// confirmation EmpName, a space and ReadOn in the default DateTime text form. An empty or
        /// null list yields a fixed no-acknowledgment message instead.
        /// </summary>
        private string getMgrs()
        {
            if (Confirms != null)
            {
                string c = "";
                if (Confirms.Count > 0)
                {
                    c = "Acknowledged By";
                    foreach (ReadConfimation g in Confirms)
                    {
                        c += Environment.NewLine + g.EmpName + " " + g.ReadOn;
                    }
                }
                else
                {
                    c = "No Acknowledgments";
                }
                return c;
            }
            else
                return "No Acknowledgments ";
        }

        public string ReadCnt
        {
            get
            {
                return getReadCnt();
            }
            set
            {
            }
        }

        /// <summary>
        /// Puts the count before fixed wording: 3 confirmations give "3 People Acknowledged" and 1
        /// gives "1 People Acknowledged". An empty or null list gives a fixed message.
        /// </summary>
        private string getReadCnt()
        {
            if (Confirms != null)
            {
                string c = "";
                if (Confirms.Count > 0)
                {
                    c = Confirms.Count + " People Acknowledged";
                }
                else
                {
                    c = "No Acknowlegments";
                }
                return c;
            }
            else
                return "No Acknowlegments";
        }

        /// <summary>
        /// A category record. The constructor leaves OrgID at its default of 0, and the serialized
        /// form carries it between Name and CreatedBy.
        /// </summary>
        public class ManagerLogCategories : IServiceData
        {
            public int ID { get; set; }
            public string Name { get; set; }
            public int OrgID { get; set; }
            public int CreatedBy { get; set; }
            public DateTime CreatedDate { get; set; }
            public int ModifiedBy { get; set; }
            public DateTime ModifiedOn { get; set; }

            public ManagerLogCategories()
            {
                ID = 0;
                Name = "";
                CreatedBy = 0;
                CreatedDate = DateTime.MinValue;
                ModifiedBy = 0;
                ModifiedOn = DateTime.MinValue;
            }

            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteString(Name);
                serializer.WriteInt32(OrgID);
                serializer.WriteInt32(CreatedBy);
                serializer.WriteDateTime(CreatedDate);
                serializer.WriteInt32(ModifiedBy);
                serializer.WriteDateTime(ModifiedOn);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                Name = serializer.ReadString(buffer);
                OrgID = serializer.ReadInt32(buffer);
                CreatedBy = serializer.ReadInt32(buffer);
                CreatedDate = serializer.ReadDateTime(buffer);
                ModifiedBy = serializer.ReadInt32(buffer);
                ModifiedOn = serializer.ReadDateTime(buffer);
            }
        }

        /// <summary>
        /// One employee's read confirmation; EmpName and ReadOn are the values that ListRead shows.
        /// </summary>
        public class ReadConfimation :IServiceData
        {
            public int ID { get; set; }
            public int EmpID { get; set; }
            public string EmpName { get; set; }
            public DateTime ReadOn { get; set; }
            public ReadConfimation()
            {
                ID = 0;
                EmpID = 0;
                EmpName = "";
                ReadOn = DateTime.MinValue;
            }

            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteInt32(EmpID);
                serializer.WriteString(EmpName);
                serializer.WriteDateTime(ReadOn);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                EmpID = serializer.ReadInt32(buffer);
                EmpName = serializer.ReadString(buffer);
                ReadOn = serializer.ReadDateTime(buffer);
            }
        }

        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(ID);
            serializer.WriteInt32(SiteID);
            serializer.WriteDateTime(BusinessDate);
            serializer.WriteString(Notes);
            serializer.WriteString(Category);
            serializer.WriteInt32(CategoryID);
            serializer.WriteString(CreatedBy);
            serializer.WriteInt32(CreatedByID);
            serializer.WriteDateTime(CreatedDate);
            serializer.WriteBool(Acknowledged);
            // The confirmation list sits between Acknowledged and the three derived values, so
            // those values follow the encoded list.
            serializer.WriteList(Confirms, dataVersion);
            // The three derived values are written as computed at this moment. Deserialize
            // discards them, but they still take space in the buffer and must be read back in this
            // order.
            serializer.WriteBool(ShowButton);
            serializer.WriteString(ListRead);
            serializer.WriteString(ReadCnt);
        }

        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            ID = serializer.ReadInt32(buffer);
            SiteID = serializer.ReadInt32(buffer);
            BusinessDate = serializer.ReadDateTime(buffer);
            Notes = serializer.ReadString(buffer);
            Category = serializer.ReadString(buffer);
            CategoryID = serializer.ReadInt32(buffer);
            CreatedBy = serializer.ReadString(buffer);
            CreatedByID = serializer.ReadInt32(buffer);
            CreatedDate = serializer.ReadDateTime(buffer);
            Acknowledged = serializer.ReadBool(buffer);
            // The confirmations go into a new empty list, so ListRead and ReadCnt reflect only
            // what the buffer held.
            Confirms = new List<ReadConfimation>();
            serializer.ReadList(buffer, Confirms);
            // These reads move past the stored snapshots. The empty setters drop the values, and
            // the properties are then recomputed from Acknowledged and Confirms.
            ShowButton = serializer.ReadBool(buffer);
            ListRead = serializer.ReadString(buffer);
            ReadCnt = serializer.ReadString(buffer);
        }
    }

}
