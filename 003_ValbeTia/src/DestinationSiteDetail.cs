/*
 * Holds one destination's per-site settings, including which prompt it uses, and serializes them
 * in a fixed order. PromptOption is stored as an enum, and PromptName derives a display label from
 * it. The label is also written to the buffer, but its setter is empty, so on reading the string
 * is consumed and discarded and the label stays derived from PromptOption. GetPromptOptions
 * supplies id and label pairs matching the enum values.
 */
using System;

namespace ValbeTia
{
    public class DestinationSiteDetail : IServiceData
    {
        #region Fields
        public int Id { get; set; }
        public int SiteId { get; set; }
        public string Name { get; set; }
        public PromptOptions PromptOption { get; set; }
        public int LeadTime { get; set; }
        public int PrepTime { get; set; }
        public int SortOrder { get; set; }
        public bool Hide { get; set; }
        #endregion

        public DestinationSiteDetail()
        {
            Id = 0;
            SiteId = 0;
            Name = "";
            PromptOption = PromptOptions.Default;
            LeadTime = 0;
            PrepTime = 0;
            SortOrder = 0;
            Hide = false;
        }

        public string PromptName
        {
            get
            {
                // Any value outside the four named members, such as an int 7 cast to
                // PromptOptions, yields an empty string.
                switch (PromptOption)
                { 
                    case PromptOptions.Default:
                        return "Default";
                    case PromptOptions.None:
                        return "None";
                    case PromptOptions.PartyName:
                        return "Party/Check Name";
                    case PromptOptions.PickUpInfo:
                        return "Pickup Info";
                    default:
                        return "";
                }
            }
            set
            {
            }
        }

        public enum PromptOptions
        {  
            Default = 0,
            None = 1,
            PartyName = 2,
            PickUpInfo = 3
        }

        /// <summary>
        /// Adds the values 0 to 3 by number with a label each, so the ids line up with the
        /// PromptOptions members.
        /// </summary>
        public static SelectionList GetPromptOptions()
        {
            SelectionList slist = new SelectionList();
            slist.add(0, "Default");
            slist.add(1, "None");
            slist.add(2, "Party/CheckName");
            slist.add(3, "Pickup Info");
            return slist;
        }

        #region Service Methods
        public void Serialize(IWSerializer serializer, Int16 dataVersion)
        {
            serializer.WriteInt32(Id);
            serializer.WriteInt32(SiteId);
            serializer.WriteString(Name);
            serializer.WriteEnum(typeof(PromptOptions), PromptOption);
            serializer.WriteInt32(LeadTime);
            serializer.WriteInt32(PrepTime);
            serializer.WriteInt32(SortOrder);
            serializer.WriteBool(Hide);
            // The derived label is written after Hide; Deserialize reads it back into the no-op
            // setter, which takes the value off the buffer without changing anything.
            serializer.WriteString(PromptName);
        }

        public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
        {
            Id = serializer.ReadInt32(buffer);
            SiteId = serializer.ReadInt32(buffer);
            Name = serializer.ReadString(buffer);
            // ReadEnum is the only read here that is given dataVersion.
            PromptOption = (PromptOptions)serializer.ReadEnum(typeof(PromptOptions), buffer, dataVersion);
            LeadTime = serializer.ReadInt32(buffer);
            PrepTime = serializer.ReadInt32(buffer);
            SortOrder = serializer.ReadInt32(buffer);
            Hide = serializer.ReadBool(buffer);
            PromptName = serializer.ReadString(buffer);
        }
        #endregion
    }
}
