/*
 * Holds a named price rule for one org with a list of price tiers, each a PRPriceTier that adds
 * its own Priority and serialization to the PriceTier base. PriceRule writes and reads its tier
 * list through WriteList and ReadList between OrgID and Changed.
 */
#region Using Statements

using System.Collections.Generic;

#endregion

namespace ValbeTia
{
    public class PriceRule : IServiceData
    {
        /// <summary>
        /// Hides the base Priority and the base serialization with new. The hiding methods run
        /// when called through a PRPriceTier reference or the re-implemented IServiceData interface;
        /// a call through a PriceTier reference reaches the base methods.
        /// </summary>
        public class PRPriceTier : PriceTier, IServiceData
        {
            public new int Priority { get; set; }
            /// <summary>
            /// Writes the hiding Priority first, then inherited PriceTier values, with
            /// SiteLvlPriceChange and Changed last; the base Priority's value is not part of this
            /// layout.
            /// </summary>
            public new void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(Priority);
                serializer.WriteString(Name);
                serializer.WriteInt32(OrgID);
                serializer.WriteString(PriceGrpName);
                serializer.WriteInt32(PriceGrpID);
                serializer.WriteString(PriceTierName);
                serializer.WriteInt32(PriceTierID);
                serializer.WriteBool(SiteLvlPriceChange);
                serializer.WriteBool(Changed);
            }

            /// <summary>
            /// Reads the nine values in the order Serialize writes them; setting Priority here
            /// leaves the base Priority as it was.
            /// </summary>
            public new void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                Priority = serializer.ReadInt32(buffer);
                Name = serializer.ReadString(buffer);
                OrgID = serializer.ReadInt32(buffer);
                PriceGrpName = serializer.ReadString(buffer);
                PriceGrpID = serializer.ReadInt32(buffer);
                PriceTierName = serializer.ReadString(buffer);
                PriceTierID = serializer.ReadInt32(buffer);
                SiteLvlPriceChange = serializer.ReadBool(buffer);
                Changed = serializer.ReadBool(buffer);
            }
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public int OrgID { get; set; }
        /// <summary>
        /// Typed as PRPriceTier rather than PriceTier, so code using elements of this list sees the
        /// hiding Priority.
        /// </summary>
        public List<PRPriceTier> PriceTiers { get; set; }
        public bool Changed { get; set; }

        public PriceRule()
        {
            ID = 0;
            Name = "";
            OrgID = 0;
            PriceTiers = new List<PRPriceTier>();
            Changed = false;
        }

        /// <summary>
        /// The tier list sits between OrgID and Changed; reading must follow the same order.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(ID);
            serializer.WriteString(Name);
            serializer.WriteInt32(OrgID);
            serializer.WriteList(PriceTiers, dataVersion);
            serializer.WriteBool(Changed);
        }

        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            ID = serializer.ReadInt32(buffer);
            Name = serializer.ReadString(buffer);
            OrgID = serializer.ReadInt32(buffer);
            // A new list replaces the old one before ReadList fills it with tiers.
            PriceTiers = new List<PRPriceTier>();
            serializer.ReadList(buffer, PriceTiers);
            Changed = serializer.ReadBool(buffer);
        }
    }
}
