/*
 * Describes one enterprise setting row (ID, name, value, description) and holds the shared
 * Json.NET settings used to serialize data, plus enums that number the known settings and client
 * types. Each of the two static settings objects is built on first access and then handed to every
 * later caller, so changing a property on a returned object changes it for all later users. The
 * first writes .NET type names into the JSON; the second writes none and also skips reference
 * loops.
 */
using Newtonsoft.Json;

namespace ValbeTia
{
    public class EnterpriseSetting
    {
        public int type;

        /// <summary>
        /// Backing stores for the two lazily created settings; each stays null until its property
        /// is first read.
        /// </summary>
        private static JsonSerializerSettings jsonSettings;
        private static JsonSerializerSettings _jsonSettingsV2;


        public int ID { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public string Desc { get; set; }


        public static JsonSerializerSettings JsonSettings
        {
            get
            {
                if (jsonSettings == null)
                {
                    jsonSettings = new JsonSerializerSettings();
                    jsonSettings.DefaultValueHandling = DefaultValueHandling.Include;
                    // TypeNameHandling.All writes a $type name for every object and uses it when
                    // reading, so JSON written with these settings rebuilds the same runtime types
                    // only when read with matching settings.
                    jsonSettings.TypeNameHandling = TypeNameHandling.All;
                    // Ignore lets incoming JSON carry members with no matching property; Replace
                    // makes deserialization build new collections and objects instead of adding to
                    // ones the constructor already made.
                    jsonSettings.MissingMemberHandling = MissingMemberHandling.Ignore;
                    jsonSettings.ObjectCreationHandling = ObjectCreationHandling.Replace;
                    jsonSettings.NullValueHandling = NullValueHandling.Include;
                }
                return jsonSettings;
            }
        }

        /// <summary>
        /// Same as JsonSettings, except that no type names are written or read and reference loops
        /// are skipped instead of raising an error, so the output holds only each object's own
        /// members.
        /// </summary>
        public static JsonSerializerSettings JsonSettingsV2
        {
            get
            {
                if (_jsonSettingsV2 == null)
                {
                    _jsonSettingsV2 = new JsonSerializerSettings();
                    _jsonSettingsV2.DefaultValueHandling = DefaultValueHandling.Include;
                    _jsonSettingsV2.TypeNameHandling = TypeNameHandling.None;
                    _jsonSettingsV2.MissingMemberHandling = MissingMemberHandling.Ignore;
                    _jsonSettingsV2.ObjectCreationHandling = ObjectCreationHandling.Replace;
                    _jsonSettingsV2.NullValueHandling = NullValueHandling.Include;
                    _jsonSettingsV2.ReferenceLoopHandling = ReferenceLoopHandling.Ignore;
                }
                return _jsonSettingsV2;
            }
        }

        public enum SettingType
        {
            TNS = 0,
            IWOO = 1
        }

        /// <summary>
        /// Numbering starts at 1, so default(ClientTypes), which is 0, matches no named member.
        /// </summary>
        public enum ClientTypes
        {
            EntClient_iOS = 1,
            EntClient_Andriod = 2,
            EntClient_UWP = 3,
            EntClient_Mac = 4,
            EntClient_Desktop = 5,
            Team_iOS = 6,
            Team_Android = 7,
        }

        /// <summary>
        /// Every member has an explicit number, so members added at the end leave existing values
        /// unchanged; __INVALID (0) is also what an unset Setting variable holds.
        /// </summary>
        public enum Setting
        {
            __INVALID = 0
            , SilverlightTimeout = 1
            , SilverlightPageTitle = 2
            , SilverlightReportUrl = 3
            , FentatixWebServer = 4
            , SystemEmailAddress = 5
            , SystemEmailPassword = 6
            , SilverlightPriceListReportURL = 7
            , EmailServer = 8
            , EmailErrorRecipients = 9
            , EmployeeImageURL = 10
            , PasswordMinLength = 11
            , PasswordExpiration = 12
            , PasswordComplexity = 13
            , SmartClientURL = 14
            , EmployeeSiteURL = 15
            , ImageURL = 16
            , Name = 17
            , SQLEmailProfile = 18
            , ScheduleMaxFutureWeeks = 19
            , TCIncomingPort = 20
            , TCOutgoingPort = 21
            , TCOutgoingThrottle = 22
            , TCOutGoingTimer = 23
            , TCLoggingLevel = 24
            , TinCanServer = 25
            , TCFileTransferPath = 26
            , TCSQLJobManager = 27
            , StoragePassword = 28
            , StorageAccount = 29
            , POSInstaller = 30
            , TCOutgoingReqPort = 31
            , TCSSLCertificate = 32
            , TCSSLCertPassword = 33
            , SLElevPrivFix = 34
            , EmployeeImageStorage = 35
            , EmployeeStorageAccount = 36
            , EmployeeStoragePassword = 37
            , ImageStorage = 38
            , ImageStorageAccount = 39
            , ImageStoragePassword = 40
            , MultiTenant = 41
            , StorageURL = 42
            , EnterpriseSeq = 43
            , DataRedirectSite = 44
            , EnterpriseServiceURL = 45
            , IwooApiURL = 46
            , SystemName = 47
            , EnterpriseBackgroundImage = 48
            , EnterpriseLoginImage = 49
            , POSBannerImage = 50
            , POSSignInImage = 51
            , EnterpriseDashboardLogo = 52
            , GUACApiUrl = 53
            , GUACApiToken = 54
        }

        /// <summary>
        /// Numbered apart from Setting: EmailServer is 8 there and 2 here, so values from the two
        /// enums cannot be swapped.
        /// </summary>
        public enum IWOOSetting
        {
            __INVALID = 0,
            EmailServer = 1,
            EmailErrorRecipients = 2,
            EnterpriseName = 3,
            FromEmail = 4,
            OrderAdvanceTime = 5,
            Background = 6,
            BackgroundColor = 7,
            FinishedURL = 8,
            DarkColor = 9,
            LightColor = 10,
            DefaultButtonStyle = 11,
            CancelButton = 12,
            ContinueButton = 13,
            AlternateSiteSearch = 14,
            InstallSilverlight = 15,
            WaitImageSequence = 16,
            OrderSubmitRecipients = 17

        }


    }
}
