/*
 * Describes a named set of POS menu screens for an organization, with audit fields and a list of
 * child screens. It maps to JSON through opted-in property names and also to a binary buffer
 * through IWSerializer. Deserialize reads fields back in the order Serialize writes them, with no
 * offsets passed, so both methods must keep the same sequence.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ValbeTia
{
    /// <summary>
    /// OptIn limits JSON output to members marked with JsonProperty, so the backing field and the
    /// event are left out.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class POSMenuScreenSet : IServiceData
    {
        [JsonProperty(PropertyName = "id")]
        public int ID { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get { return name; } set { if (value != name) { name = value; OnPropertyChanged("Name"); } } }

        [JsonProperty(PropertyName = "orgId")]
        public int OrgID { get; set; }

        [JsonProperty(PropertyName = "type")]
        public POSScreenTypes POSScreenType { get; set; }

        [JsonProperty(PropertyName = "dynamicNav")]
        public bool DynamicNav { get; set; }

        [JsonProperty(PropertyName = "createdOn")]
        public DateTime CreatedOn { get; set; }

        [JsonProperty(PropertyName = "createdBy")]
        public int CreatedBy { get; set; }

        [JsonProperty(PropertyName = "modifiedOn")]
        public DateTime ModifiedOn { get; set; }

        [JsonProperty(PropertyName = "modifiedBy")]
        public int ModifiedBy { get; set; }

        [JsonProperty(PropertyName = "screens")]
        public List<POSMenuScreen> POSScreens { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The defaults give a new set an empty, non-null screen list and MinValue timestamps until
        /// real values are assigned.
        /// </summary>
        public POSMenuScreenSet()
        {
            ID = 0;
            OrgID = 0;
            POSScreenType = POSScreenTypes.POS;
            DynamicNav = false;
            CreatedOn = DateTime.MinValue;
            CreatedBy = 0;
            ModifiedOn = DateTime.MinValue;
            POSScreens = new List<POSMenuScreen>();
        }

        /// <summary>
        /// Starting at an empty string keeps Name non-null until a caller assigns null.
        /// </summary>
        private string name = "";

        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(ID);
            serializer.WriteString(Name);
            serializer.WriteInt32(OrgID);
            serializer.WriteEnum(typeof(POSScreenTypes), POSScreenType);
            serializer.WriteBool(DynamicNav);
            serializer.WriteDateTime(CreatedOn);
            serializer.WriteInt32(CreatedBy);
            serializer.WriteDateTime(ModifiedOn);
            serializer.WriteInt32(ModifiedBy);
            serializer.WriteList(POSScreens, dataVersion);
        }

        public void Deserialize(IWSerializer serializer, Byte[] buffer, short dataVersion)
        {
            ID = serializer.ReadInt32(buffer);
            // Assigning through the property means loading a different name raises PropertyChanged
            // during deserialization.
            Name = serializer.ReadString(buffer);
            OrgID = serializer.ReadInt32(buffer);
            POSScreenType = (POSScreenTypes)serializer.ReadEnum(typeof(POSScreenTypes), buffer, dataVersion);
            DynamicNav = serializer.ReadBool(buffer);
            CreatedOn = serializer.ReadDateTime(buffer);
            CreatedBy = serializer.ReadInt32(buffer);
            ModifiedOn = serializer.ReadDateTime(buffer);
            ModifiedBy = serializer.ReadInt32(buffer);
            // A fresh list replaces any existing screens, so ReadList fills an empty list rather
            // than appending to old entries.
            POSScreens = new List<POSMenuScreen>();
            serializer.ReadList(buffer, POSScreens);
        }
    }
}
