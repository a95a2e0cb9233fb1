/*
 * Models one workstation node at a site: identity, network name and address, printers, screen grid
 * size, twenty KDS button action numbers and, through Details, the devices attached to it. Nested
 * enums give numeric values to run modes and payment modes, and nested classes hold kitchen view
 * links and all-day item rows. The constructor sets up only some members, so callers must check
 * the others for null or zero.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    public class POSNode
    {
        public int ID { get; set; }
        public int SiteID { get; set; }
        public int NodeNum { get; set; }
        public string Name { get; set; }
        public string ComputerName { get; set; }
        public string IPAddress { get; set; }
        public bool Active { get; set; }
        public int LocalPrinter { get; set; }
        public int LabelPrinter { get; set; }
        public List<POSDetail> Details { get; set; }
        public bool Tablet { get; set; }
        public bool PrintDoc { get; set; }
        /// <summary>
        /// The constructor does not set RunMode, so a new node holds 0, and that matches none of
        /// the named RunModes, which start at 1.
        /// </summary>
        public RunModes RunMode { get; set; }
        public int RowCnt { get; set; }
        public int ColumnCnt { get; set; }
        public int FontID { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public int ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        /// <summary>
        /// KDSBut1Act to KDSBut20Act are separate ints, one per button, with no collection behind
        /// them.
        /// </summary>
        public int KDSBut1Act { get; set; }
        public int KDSBut2Act { get; set; }
        public int KDSBut3Act { get; set; }
        public int KDSBut4Act { get; set; }
        public int KDSBut5Act { get; set; }
        public int KDSBut6Act { get; set; }
        public int KDSBut7Act { get; set; }
        public int KDSBut8Act { get; set; }
        public int KDSBut9Act { get; set; }
        public int KDSBut10Act { get; set; }
        public int KDSBut11Act { get; set; }
        public int KDSBut12Act { get; set; }
        public int KDSBut13Act { get; set; }
        public int KDSBut14Act { get; set; }
        public int KDSBut15Act { get; set; }
        public int KDSBut16Act { get; set; }
        public int KDSBut17Act { get; set; }
        public int KDSBut18Act { get; set; }
        public int KDSBut19Act { get; set; }
        public int KDSBut20Act { get; set; }
        /// <summary>
        /// Views and AllDayItems are not created in the constructor and stay null until assigned,
        /// unlike Details.
        /// </summary>
        public List<View> Views { get; set; }
        public List<POSKDSItem> AllDayItems { get; set; }
        public char SignInMode { get; set; }
        public bool ServiceClient { get; set; }
        public PaymentModes PaymentMode { get; set; }
        public string Token { get; set; }
        public POSNode()
        {
            Name = "";
            ComputerName = "";
            IPAddress = "";
            Token = "";
            LocalPrinter = 0;
            Details = new List<POSDetail>();
            // Convert.ToChar on a one-character string returns that character, so SignInMode
            // starts as J.
            SignInMode = Convert.ToChar("J");
            ServiceClient = false;
            // PaymentMode starts as PrintVoucher (1), not the enum default None (0).
            PaymentMode = PaymentModes.PrintVoucher;
        }

        public enum RunModes
        {
            POS = 1,
            TableExpo = 2,
            SiteController = 3,
            KDS = 4,
            KDSExpo = 5,
            Waitlist = 6,
            KDSPrepItem = 7,
            Kiosk = 8
        }

        public enum PaymentModes
        {
            None = 0,
            PrintVoucher = 1,
            ScreenSignature = 2,
            Prompt = 3
        }

        /// <summary>
        /// One row per node and view, holding up to four item IDs with their names and a Changed
        /// flag.
        /// </summary>
        public class POSKDSItem
        {
            public int NodeID { get; set; }
            public int KDSView { get; set; }
            public int KDSItem1 { get; set; }
            public string KDSItem1Name { get; set; }
            public int KDSItem2 { get; set; }
            public string KDSItem2Name { get; set; }
            public int KDSItem3 { get; set; }
            public string KDSItem3Name { get; set; }
            public int KDSItem4 { get; set; }
            public string KDSItem4Name { get; set; }
            public bool Changed { get; set; }
        }
        public class View
        {
            public int KDSView { get; set; }
            public int KDSStationID { get; set; }
            public string KDSStaion { get; set; }

        }
    }
}
