/*
 * Holds a destination's settings and the service charges assigned to it, and turns that list into
 * display text. ListSvcChrgs and SrvChrgCnt have empty setters, so assigning them changes nothing.
 * Their getters rebuild the text from lSrvcChrg on each read. SrvCharges is the element type of
 * that list.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    public class Destination
    {
        #region Fields
        public bool beverageRequired { get; set; }
        public int checkOption { get; set; }
        public string checkOptionDescription { get; set; }
        public int createdBy { get; set; }
        public DateTime createdOn { get; set; }
        public string description { get; set; }
        public int groupID { get; set; }
        public string group { get; set; }
        public string imageName { get; set; }
        public int modifiedBy { get; set; }
        public DateTime modifiedOn { get; set; } 
        public int orgID { get; set; }
        public int ID { get; set; }
        public bool showImage { get; set; }
        public bool printInverse { get; set; }
        /// <summary>
        /// The two display getters treat null here the same as an empty list.
        /// </summary>
        public List<SrvCharges> lSrvcChrg { get; set; }
        public bool Active { get; set; }
        public bool VirtualTerminal { get; set; }
        #endregion

        //For storing the assigned Service charges
        public string ListSvcChrgs
        {
            get
            {
                return getSvrChrgs();
            }
            set
            {
            }
        }

        /// <summary>
        /// A null or empty list both give the same "none" message. Otherwise the header line is
        /// followed by one line per charge, so charges A and B yield the header, a newline, A, a
        /// newline, then B.
        /// </summary>
        private string getSvrChrgs()
        {
            if (lSrvcChrg != null)
            {
                string temp = "";
                if (lSrvcChrg.Count > 0)
                {
                    temp = "Assigned Service Charges";
                    foreach (SrvCharges sr in lSrvcChrg)
                    {
                        temp += (System.Environment.NewLine + sr.SvcChrg);
                    }// end for
                }
                else
                {
                    temp =  "No Service Charges Assigned";
                }
                return temp;
            }
            else
                return "No Service Charges Assigned";
        }

        public string SrvChrgCnt
        {
            get
            {
                return getSrvChrgCnt();
            }
            set
            {
            }
        }

        /// <summary>
        /// Counts entries rather than listing them: three charges give "3 Service Charge(s)
        /// Assigned", while null or an empty list gives the same "none" text as getSvrChrgs.
        /// </summary>
        private string getSrvChrgCnt()
        {
            if (lSrvcChrg != null)
            {
                string temp = "";
                if (lSrvcChrg.Count > 0)
                {
                    temp = lSrvcChrg.Count.ToString() + " Service Charge(s) Assigned";
                }
                else
                {
                    temp = "No Service Charges Assigned";
                }
                return temp;
            }
            else
                return "No Service Charges Assigned";
        }

        /// <summary>
        /// One assigned service charge; only its SvcChrg text appears in ListSvcChrgs.
        /// </summary>
        public class SrvCharges
        {
            #region Fields
            public int ID { get; set; }
            public int DestID { get; set; }
            public int SvcChrgID { get; set; }
            public string SvcChrg { get; set; }
            public int CreatedBy { get; set; }
            public DateTime CreatedOn { get; set; }
            #endregion
        }
    }
}
