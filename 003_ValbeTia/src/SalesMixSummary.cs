/*
 * Holds a named gross and net sales pair and moves it through an IWSerializer as one string
 * followed by two decimals.
 */
using System;

namespace ValbeTia
{
    public class SalesMixSummary : IServiceData
    {
        #region Fields
        public string Name { get; set; }
        public decimal GrossSales { get; set; }
        public decimal NetSales { get; set; }
        #endregion

        /// <summary>
        /// Empty name and zero amounts, so an unfilled summary still serializes.
        /// </summary>
        public SalesMixSummary()
        {
            Name = "";
            GrossSales = 0.0m;
            NetSales = 0.0m;
        }

        #region Service Methods
        public void Serialize(IWSerializer serializer, Int16 dataVersion)
        {
            serializer.WriteString(Name);
            serializer.WriteDecimal(GrossSales);
            serializer.WriteDecimal(NetSales);
        }


        /// <summary>
        /// Reads in Serialize's order, with GrossSales before NetSales.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
        {
            Name = serializer.ReadString(buffer);
            GrossSales = serializer.ReadDecimal(buffer);
            NetSales = serializer.ReadDecimal(buffer);
        }

        #endregion
    }

}
