/*
 * Models a paycard processor, the fields it defines and the per-site values of those fields, and
 * each class converts itself to and from bytes through IWSerializer. Paycard holds the processor's
 * ID, Name and Active flag. Field belongs to a processor through ProcessorID. FieldDetail ties a
 * field, through FieldID, to a site through SiteID and carries the stored Value. In each class
 * Serialize and Deserialize must walk the same properties in the same order, and neither method
 * uses dataVersion.
 */
using System;

using DaldaLia;

namespace ValbeTia
{
    public class Paycard : IServiceData
    {
        /// <summary>
        /// The Paycard processor ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Paycard has no constructor, so Name stays null and Active stays false until they are
        /// set.
        /// </summary>
        public string Name { get; set; }
        public bool Active { get; set; }

        /// <summary>
        /// Writes ID, Name and Active in that order; Deserialize below must read them back in
        /// exactly that order.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(ID);
            serializer.WriteString(Name);
            serializer.WriteBool(Active);
        }

        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            ID = serializer.ReadInt32(buffer);
            Name = serializer.ReadString(buffer);
            Active = serializer.ReadBool(buffer);
        }

        public class Field : IServiceData
        {
            public int ID { get; set; }
            public int ProcessorID { get; set; }
            public string Name { get; set; }
            public string Description { get; set; }
            public bool Active { get; set; }

            /// <summary>
            /// Gives both strings an empty value and sets Active to true, so a newly created field
            /// starts active, unlike a new Paycard, whose Active is false.
            /// </summary>
            public Field()
            {
                ID = 0;
                ProcessorID = 0;
                Name = "";
                Description = "";
                Active = true;
            }
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(ID);
                serializer.WriteInt32(ProcessorID);
                serializer.WriteString(Name);
                serializer.WriteString(Description);
                serializer.WriteBool(Active);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                ID = serializer.ReadInt32(buffer);
                ProcessorID = serializer.ReadInt32(buffer);
                Name = serializer.ReadString(buffer);
                Description = serializer.ReadString(buffer);
                Active = serializer.ReadBool(buffer);
            }

            /// <summary>
            /// FieldDetail carries a Changed flag that is written and read with the rest of the
            /// record, so the flag survives a round trip through the serializer.
            /// </summary>
            public class FieldDetail : IServiceData
            {
                public int SiteID { get; set; }
                public int FieldID { get; set; }
                public string FieldDescription { get; set; }
                public string Value { get; set; }
                public int CreatedBy { get; set; }
                public DateTime CreatedOn { get; set; }
                public int ModifiedBy { get; set; }
                public DateTime ModifiedOn { get; set; }
                public bool Changed { get; set; }

                public FieldDetail()
                {
                    SiteID = 0;
                    FieldID = 0;
                    FieldDescription = "";
                    Value = "";
                    CreatedBy = 0;
                    CreatedOn = DateTime.MinValue;
                    ModifiedOn = DateTime.MinValue;
                    ModifiedBy = 0;
                    Changed = false;
                }
                /// <summary>
                /// Writes the site and field keys first, then the two strings, then the audit
                /// values, with Changed last. ModifiedBy comes before ModifiedOn here even though
                /// the constructor assigns them the other way round, because only the order of
                /// these calls defines the layout.
                /// </summary>
                public void Serialize(IWSerializer serializer, short dataVersion)
                {
                    serializer.WriteInt32(SiteID);
                    serializer.WriteInt32(FieldID);
                    serializer.WriteString(FieldDescription);
                    serializer.WriteString(Value);
                    serializer.WriteInt32(CreatedBy);
                    serializer.WriteDateTime(CreatedOn);
                    serializer.WriteInt32(ModifiedBy);
                    serializer.WriteDateTime(ModifiedOn);
                    serializer.WriteBool(Changed);
                }

                public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
                {
                    SiteID = serializer.ReadInt32(buffer);
                    FieldID = serializer.ReadInt32(buffer);
                    FieldDescription = serializer.ReadString(buffer);
                    Value = serializer.ReadString(buffer);
                    CreatedBy = serializer.ReadInt32(buffer);
                    CreatedOn = serializer.ReadDateTime(buffer);
                    ModifiedBy = serializer.ReadInt32(buffer);
                    ModifiedOn = serializer.ReadDateTime(buffer);
                    Changed = serializer.ReadBool(buffer);
                }
            }
        }
    }
}
