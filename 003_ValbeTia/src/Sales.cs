/*
 * Holds one site's sales totals, current and previous gross and net amounts plus discounts, and
 * writes them to an IWSerializer and reads them back from a buffer in a fixed order. NetSales is
 * stored as given and is not computed from GrossSales and Discounts.
 */
using System;
using DaldaLia;

namespace ValbeTia
{
    #region Sales
    public class Sales : IServiceData
    {
        #region Properties
        public String SiteName { get; set; }
        public Decimal GrossSales { get; set; }
        public Decimal Discounts { get; set; }
        public Decimal NetSales { get; set; }
        public Decimal PreviousGrossSales { get; set; }
        public Decimal PreviousNetSales { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// The site name starts empty and all five amounts start at zero.
        /// </summary>
        public Sales()
        {
            SiteName = "";
            GrossSales = decimal.Zero;
            Discounts = decimal.Zero;
            NetSales = decimal.Zero;
            PreviousGrossSales = decimal.Zero;
            PreviousNetSales = decimal.Zero;
        }
        #endregion

        #region Serialize
        /// <summary>
        /// Layout is SiteName and then five decimals: GrossSales, Discounts, NetSales,
        /// PreviousGrossSales, PreviousNetSales. Deserialize reads in this exact order, so a
        /// swapped pair would silently exchange values.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteString(SiteName);
            serializer.WriteDecimal(GrossSales);
            serializer.WriteDecimal(Discounts);
            serializer.WriteDecimal(NetSales);
            serializer.WriteDecimal(PreviousGrossSales);
            serializer.WriteDecimal(PreviousNetSales);
        }

        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            SiteName = serializer.ReadString(buffer);
            GrossSales = serializer.ReadDecimal(buffer);
            Discounts = serializer.ReadDecimal(buffer);
            NetSales = serializer.ReadDecimal(buffer);
            PreviousGrossSales = serializer.ReadDecimal(buffer);
            PreviousNetSales = serializer.ReadDecimal(buffer);
        }
        #endregion
    }

    #endregion
}
