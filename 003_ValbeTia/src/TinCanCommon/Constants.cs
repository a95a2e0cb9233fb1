/*
 * Collects the settings the Tin Can pieces share: the Can Opener host and port, history and
 * console size limits with their shave modes, IPC channel names, the command strings and the
 * logging enums. Everything is const or an enum, so the values are compiled into each assembly
 * that uses them. A change takes effect only after those assemblies are rebuilt.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia.TinCanCommon
{
    public class Constants
    {
        // sql filter
        public enum Filters { FULL, CURRENT }
        /// <summary>
        /// Explicit values start at 1, so a default of 0 matches neither command.
        /// </summary>
        public enum SqlCommands { INSERT = 1, UPDATE = 2 }

        public const string CAN_OPENER_HOST_ADDRESS = "10.10.20.151";
        public const int CAN_OPENER_PORT = 8881;

        /// <summary>
        /// Each shave mode sits beside the limit for the same history or console, and all three are
        /// set to COUNT here.
        /// </summary>
        public const ShaveMode CAN_OPENER_SHAVE_MODE = ShaveMode.COUNT;
        public const int CAN_OPENER_MAX_CONSOLE = 350;
        public const int CAN_OPENER_MAX_ERR_MESSAGES = 1000;

        public const string VAL_SEP = " | ";
        public const string STIRRUPS_ERR = "ERROR: ";
        public const string STIRRUPS_UNREACHABLE = "ERROR: Can Opener Unreachable!";
        public const int STIRRUPS_MAX_COMMAND_MEMORY = 100;
        public const string STIRRUPS_CONSOLE_INIT = "stirrup init";
        public const string POS_RECEIVE_SERVICE = "POS Receive Service";
        public const string POS_SEND_SERVICE = "POS Send Service";
        /// <summary>
        /// Evaluates to 60,000; raising the leading factor to 2 gives 120,000.
        /// </summary>
        public const int STIRRUPS_ERR_GRAB_INTERVAL = 1 * (1000 * 60);

        public const string TIN_CAN_SERVICE_NAME = "TinCanService";
        public const ShaveMode TIN_CAN_INBOUND_SHAVE_MODE = ShaveMode.COUNT;
        public const int TIN_CAN_INBOUND_MAX_HIST = 1000;
        public const ShaveMode TIN_CAN_OUTBOUND_SHAVE_MODE = ShaveMode.COUNT;
        public const int TIN_CAN_OUTBOUND_MAX_HIST = 1000;

        /// <summary>
        /// Each link, Stirrup to Tin Can and Tin Can to Can Opener, gets its own pair of channel
        /// name and IPC name.
        /// </summary>
        public const string TIN_CAN_STIRRUP_IPC_CHANNEL = "StirrupToTinCanRemoting";
        public const string TIN_CAN_STIRRUP_IPC = "StirrupToTinCanIPC";

        public const string TIN_CAN_CANOPENER_IPC_CHANNEL = "TinCanToCanOpenerRemoting";
        public const string TIN_CAN_CANOPENER_IPC = "TinCanToCanOpenerIPC";

        private static int _CanOpenerTCPPort = 0;

        public enum ShaveMode { COUNT, TIME }

        /// <summary>
        /// Each command is identified by its text, so every value here must stay unique; two equal
        /// strings could not be told apart.
        /// </summary>
        public class Commands
        {
            public const string PING_TIN_CAN = "Ping Tin Can";
            public const string TURN_OFF_TIN_CAN = "Turn Tin Can Off";
            public const string TURN_ON_TIN_CAN = "Turn Tin Can On";
            public const string RELOAD_SITE_INFO = "Reload Site Info";
            public const string UPDATE_SITE_INFO = "Update Site Info";
            public const string GET_INBOUND_HISTORY = "Get Inbound History";
            public const string GET_INBOUND_CURRENT = "Get Inbound Current";
            public const string GET_OUTBOUND_HISTORY = "Get Outbound History";
            public const string GET_OUTBOUND_CURRENT = "Get Outbound Current";
            public const string GET_CONSOLE_TIN_CAN = "Get Tin Can Console";
            public const string GET_CONSOLE_INBOUND = "Get Inbound Console";
            public const string GET_CONSOLE_OUTBOUND = "Get Outbound Console";
            public const string GET_CONSOLE_WARN = "Get Warning Console";
            public const string DLREQ_SITES = "DL Request Sites";
            public const string DLREQ_ORGS = "DL Request Orgs";
            public const string DLREQ_HIERARCHY = "DL Request Hierarchy";
            public const string DLREQ_REQUESTS = "DL Request List";
            public const string DLREQ_APPROVE = "Approve Downloads";
            public const string LOGIN = "Login";
            public const string GET_INBOUND_ENABLED = "Is Inbound Enabled?";
            public const string GET_OUTBOUND_ENABLED = "Is Outbound Enabled?";
            public const string SET_INBOUND_ENABLED = "Enable/Disable Inbound";
            public const string SET_OUTBOUND_ENABLED = "Enable/Disable Outbound";
            public const string RELEASE_THROTTLE = "Release Throttle";
            public const string GET_ERROR_EVENTS = "Get Error Events";
            public const string EOD_RESEND = "EOD Resend";
            public const string FILE_GRAB = "File Grab";
        }

        public class Logging
        {
            public const string FLATFILE = @"C:\tincan_log";
            public const string FLATFILE_EXT = ".csv";

            public const int LEVEL_NONE = -1;

            public enum Type { BOTH = 0, DBONLY = 1, CANOPENERONLY = 2 }
            /// <summary>
            /// Lower numbers are more severe, from FATAL at 1 to DEBUG at 4, and NONE at -1 equals
            /// LEVEL_NONE.
            /// </summary>
            public enum Levels { NONE = -1, FATAL = 1, WARN = 2, INFO = 3, DEBUG = 4 }
            /// <summary>
            /// The values line up with Levels: RED 1 with FATAL, ORANGE 2 with WARN, BLANCHEDALMOND
            /// 3 with INFO, WHITE 4 with DEBUG, and DARKSEAGREEN -1 with NONE.
            /// </summary>
            public enum Colors { RED = 1, ORANGE = 2, BLANCHEDALMOND = 3, WHITE = 4, DARKSEAGREEN = -1 }
        }
    }
}
