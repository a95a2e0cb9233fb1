/*
 * Holds one record that ties a price rule to a site with an effective date, a status, a name,
 * audit fields and a Changed flag, and writes and reads it through IWSerializer. The constructor
 * sets IDs to 0, strings to "" and dates to DateTime.MinValue, and Serialize and Deserialize visit
 * the thirteen properties in one shared order.
 */
#region Using Statements

using System;

#endregion

namespace ValbeTia
{
    public class PriceRuleChange : IServiceData
    {
        public int ID { get; set; }
        public int SiteID { get; set; }
        public int PriceRuleID { get; set; }
        public DateTime EffectiveDate { get; set; }
        /// <summary>
        /// Kept as raw text; unlike PriceChange, no display mapping for it exists here.
        /// </summary>
        public string Status { get; set; }
        public string Name { get; set; }
        public DateTime CreatedOn { get; set; }
        public int CreatedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        public int ModifiedBy { get; set; }
        /// <summary>
        /// Names are stored beside PriceRuleID and SiteID; nothing here keeps them in step with
        /// those IDs.
        /// </summary>
        public string PriceRuleName { get; set; }
        public string Site { get; set; }

        public bool Changed { get; set; }

        public PriceRuleChange()
        {
            ID = 0;
            SiteID = 0;
            PriceRuleID = 0;
            EffectiveDate = DateTime.MinValue;
            Status = "";
            Name = "";
            CreatedOn = DateTime.MinValue;
            CreatedBy = 0;
            ModifiedOn = DateTime.MinValue;
            ModifiedBy = 0;
            PriceRuleName = "";
            Site = "";
            Changed = false;
        }

        /// <summary>
        /// Field order here is the layout; a field added must be written and read at the same
        /// position in both methods, or the reads fall out of step with the writes.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(ID);
            serializer.WriteInt32(SiteID);
            serializer.WriteInt32(PriceRuleID);
            serializer.WriteDateTime(EffectiveDate);
            serializer.WriteString(Status);
            serializer.WriteString(Name);
            serializer.WriteDateTime(CreatedOn);
            serializer.WriteInt32(CreatedBy);
            serializer.WriteDateTime(ModifiedOn);
            serializer.WriteInt32(ModifiedBy);
            serializer.WriteString(PriceRuleName);
            serializer.WriteString(Site);
            serializer.WriteBool(Changed);
        }

        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            ID = serializer.ReadInt32(buffer);
            SiteID = serializer.ReadInt32(buffer);
            PriceRuleID = serializer.ReadInt32(buffer);
            EffectiveDate = serializer.ReadDateTime(buffer);
            Status = serializer.ReadString(buffer);
            Name = serializer.ReadString(buffer);
            CreatedOn = serializer.ReadDateTime(buffer);
            CreatedBy = serializer.ReadInt32(buffer);
            ModifiedOn = serializer.ReadDateTime(buffer);
            ModifiedBy = serializer.ReadInt32(buffer);
            PriceRuleName = serializer.ReadString(buffer);
            Site = serializer.ReadString(buffer);
            Changed = serializer.ReadBool(buffer);
        }
    }
}
