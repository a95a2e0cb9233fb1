/*
 * Holds headline business figures for a dashboard view together with three lists of graph points.
 * Each graph point is an id, a name and one decimal value. Unlike the other dashboard types here,
 * neither class implements IServiceData or has serialize methods, so these objects are filled and
 * read directly in memory.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    public class DashboardBI
    {
        #region Properties
        public Decimal AvgCheck { get; set; }
        public Decimal PPA { get; set; }
        public Decimal AvgCookTime { get; set; }
        public Decimal SalesLabor { get; set; }
        public Decimal RepeatCustomerPct { get; set; }
        public Decimal LaborPct { get; set; }
        public Decimal NetSales { get; set; }
        public Decimal GrossSales { get; set; }
        public int Guests { get; set; }
        public List<DashboardBIGraphInfo> SalesByCategory { get; set; }
        public List<DashboardBIGraphInfo> Labor { get; set; }
        public List<DashboardBIGraphInfo> SalesBySite { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Every figure starts at zero and every list is empty but non-null, so a view can be drawn
        /// before any data is loaded.
        /// </summary>
        public DashboardBI()
        {
            AvgCheck = decimal.Zero;
            PPA = decimal.Zero;
            AvgCookTime = decimal.Zero;
            SalesLabor = decimal.Zero;
            RepeatCustomerPct = decimal.Zero;
            LaborPct = decimal.Zero;
            NetSales = decimal.Zero;
            GrossSales = decimal.Zero;
            Guests = 0;
            SalesByCategory = new List<DashboardBIGraphInfo>();
            Labor = new List<DashboardBIGraphInfo>();
            SalesBySite = new List<DashboardBIGraphInfo>();
        }
        #endregion

        #region Supporting Classes
        /// <summary>
        /// A single graph point: an id and name for the label and one decimal value for the bar or
        /// slice.
        /// </summary>
        public class DashboardBIGraphInfo
        {
            #region Properties
            public int ID { get; set; }
            public String Name { get; set; }
            public Decimal Data { get; set; }
            #endregion

            #region Constructor
            public DashboardBIGraphInfo()
            {
                ID = 0;
                Name = "";
                Data = decimal.Zero;
            }
            #endregion
        }
        #endregion
    }
}
