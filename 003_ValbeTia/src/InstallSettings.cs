/*
 * Carries the choices for one installation: site, user and Windows account credentials, primary
 * and secondary site controller addresses, TinCan address and passcode, credit processor and
 * install type.
 */
using System;

namespace ValbeTia
{
    public class InstallSettings
    {
        public Int32 SiteID { get; set; }
        public string? UserEmail { get; set; }
        public string? UserPassword { get; set; }
        public string? WindowsAcctUser { get; set; }
        public string? WindowsAcctPassword { get; set; }
        public string? PrimarySiteControllerIP { get; set; }
        public string? SecondarySiteControllerIP { get; set; }
        public string? TinCanAddress { get; set; }
        public string? TCPassCode { get; set; }
        public Int32 CreditProcessor { get; set; }
        public InstallType InstType { get; set; }

        public enum InstallType
        {
            Data = 1,
            PrimarySiteController = 2,
            SecondarySiteController = 3,
            Node = 4,
            StandAlone = 5,
            ToolBox = 6

        }

        /// <summary>
        /// TinCanAddress and TCPassCode stay null, and InstType stays 0, which is none of the named
        /// InstallType values because they start at 1.
        /// </summary>
        public InstallSettings()
        {
            SiteID = 0;
            UserEmail = "";
            UserPassword = "";
            WindowsAcctUser = "";
            WindowsAcctPassword = "";
            PrimarySiteControllerIP = "";
            SecondarySiteControllerIP = "";
        }
    }
}
