/*
 * Carries a tile of sales amounts for one site or entity: an id, a name and twenty-two decimal
 * amounts. The amounts come in two groups of eleven, Gross and Net, and each Gross field has a Net
 * counterpart with the same suffix. The tile writes to an IWSerializer and reads back from a
 * buffer in one fixed order, so both methods must change together.
 */
using System;
using DaldaLia;

namespace ValbeTia
{
    #region DashBoardTile
    public class DashboardTile : IServiceData
    {
        #region Properties
        public int ID { get; set; }
        public String Name { get; set; }
        /// <summary>
        /// First Gross block: four base amounts (Today, Yesterday, WTD, YTD), then their comparison
        /// fields with PW and PY suffixes; there is no WTD or YTD pair without its suffix missing,
        /// but YTD has only a PY counterpart.
        /// </summary>
        public Decimal GrossAmtToday { get; set; }
        public Decimal GrossAmtYesterday { get; set; }
        public Decimal GrossAmtWTD { get; set; }
        public Decimal GrossAmtYTD { get; set; }
        public Decimal GrossAmtTodayPW { get; set; }
        public Decimal GrossAmtTodayPY { get; set; }
        public Decimal GrossAmtYesterdayPW { get; set; }
        public Decimal GrossAmtYesterdayPY { get; set; }
        public Decimal GrossAmtWTDPW { get; set; }
        public Decimal GrossAmtWTDPY { get; set; }
        public Decimal GrossAmtYTDPY { get; set; }
        /// <summary>
        /// The Net block repeats the Gross block's eleven suffixes in the same order, so adding an
        /// amount to one group usually means adding it to the other as well.
        /// </summary>
        public Decimal NetAmtToday { get; set; }
        public Decimal NetAmtYesterday { get; set; }
        public Decimal NetAmtWTD { get; set; }
        public Decimal NetAmtYTD { get; set; }
        public Decimal NetAmtTodayPW { get; set; }
        public Decimal NetAmtTodayPY { get; set; }
        public Decimal NetAmtYesterdayPW { get; set; }
        public Decimal NetAmtYesterdayPY { get; set; }
        public Decimal NetAmtWTDPW { get; set; }
        public Decimal NetAmtWTDPY { get; set; }
        public Decimal NetAmtYTDPY { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// All twenty-two amounts start at zero, so a tile that is never filled reads as zero sales
        /// rather than missing data.
        /// </summary>
        public DashboardTile()
        {
            ID = 0;
            Name = "";
            GrossAmtToday = decimal.Zero;
            GrossAmtYesterday = decimal.Zero;
            GrossAmtWTD = decimal.Zero;
            GrossAmtYTD = decimal.Zero;
            GrossAmtTodayPW = decimal.Zero;
            GrossAmtTodayPY = decimal.Zero;
            GrossAmtYesterdayPW = decimal.Zero;
            GrossAmtYesterdayPY = decimal.Zero;
            GrossAmtWTDPW = decimal.Zero;
            GrossAmtWTDPY = decimal.Zero;
            GrossAmtYTDPY = decimal.Zero;
            NetAmtToday = decimal.Zero;
            NetAmtYesterday = decimal.Zero;
            NetAmtWTD = decimal.Zero;
            NetAmtYTD = decimal.Zero;
            NetAmtTodayPW = decimal.Zero;
            NetAmtTodayPY = decimal.Zero;
            NetAmtYesterdayPW = decimal.Zero;
            NetAmtYesterdayPY = decimal.Zero;
            NetAmtWTDPW = decimal.Zero;
            NetAmtWTDPY = decimal.Zero;
            NetAmtYTDPY = decimal.Zero;
        }
        #endregion

        #region Serialize
        /// <summary>
        /// Stream layout is ID, Name, the eleven Gross amounts and then the eleven Net amounts, in
        /// the property order above, for twenty-four values in all. Inserting a field anywhere
        /// shifts every later value for readers that still use the old order.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(ID);
            serializer.WriteString(Name);
            serializer.WriteDecimal(GrossAmtToday);
            serializer.WriteDecimal(GrossAmtYesterday);
            serializer.WriteDecimal(GrossAmtWTD);
            serializer.WriteDecimal(GrossAmtYTD);
            serializer.WriteDecimal(GrossAmtTodayPW);
            serializer.WriteDecimal(GrossAmtTodayPY);
            serializer.WriteDecimal(GrossAmtYesterdayPW);
            serializer.WriteDecimal(GrossAmtYesterdayPY);
            serializer.WriteDecimal(GrossAmtWTDPW);
            serializer.WriteDecimal(GrossAmtWTDPY);
            serializer.WriteDecimal(GrossAmtYTDPY);
            serializer.WriteDecimal(NetAmtToday);
            serializer.WriteDecimal(NetAmtYesterday);
            serializer.WriteDecimal(NetAmtWTD);
            serializer.WriteDecimal(NetAmtYTD);
            serializer.WriteDecimal(NetAmtTodayPW);
            serializer.WriteDecimal(NetAmtTodayPY);
            serializer.WriteDecimal(NetAmtYesterdayPW);
            serializer.WriteDecimal(NetAmtYesterdayPY);
            serializer.WriteDecimal(NetAmtWTDPW);
            serializer.WriteDecimal(NetAmtWTDPY);
            serializer.WriteDecimal(NetAmtYTDPY);
        }

        /// <summary>
        /// Reads the twenty-four values back in the order Serialize writes them; each Gross and Net
        /// field must be read at the same place it was written or the amounts land in the wrong
        /// properties.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            ID = serializer.ReadInt32(buffer);
            Name = serializer.ReadString(buffer);
            GrossAmtToday = serializer.ReadDecimal(buffer);
            GrossAmtYesterday = serializer.ReadDecimal(buffer);
            GrossAmtWTD = serializer.ReadDecimal(buffer);
            GrossAmtYTD = serializer.ReadDecimal(buffer);
            GrossAmtTodayPW = serializer.ReadDecimal(buffer);
            GrossAmtTodayPY = serializer.ReadDecimal(buffer);
            GrossAmtYesterdayPW = serializer.ReadDecimal(buffer);
            GrossAmtYesterdayPY = serializer.ReadDecimal(buffer);
            GrossAmtWTDPW = serializer.ReadDecimal(buffer);
            GrossAmtWTDPY = serializer.ReadDecimal(buffer);
            GrossAmtYTDPY = serializer.ReadDecimal(buffer);
            NetAmtToday = serializer.ReadDecimal(buffer);
            NetAmtYesterday = serializer.ReadDecimal(buffer);
            NetAmtWTD = serializer.ReadDecimal(buffer);
            NetAmtYTD = serializer.ReadDecimal(buffer);
            NetAmtTodayPW = serializer.ReadDecimal(buffer);
            NetAmtTodayPY = serializer.ReadDecimal(buffer);
            NetAmtYesterdayPW = serializer.ReadDecimal(buffer);
            NetAmtYesterdayPY = serializer.ReadDecimal(buffer);
            NetAmtWTDPW = serializer.ReadDecimal(buffer);
            NetAmtWTDPY = serializer.ReadDecimal(buffer);
            NetAmtYTDPY = serializer.ReadDecimal(buffer);
        }
        #endregion
    }
    #endregion
}
