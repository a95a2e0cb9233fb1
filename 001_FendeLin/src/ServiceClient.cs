/*
 * Wraps a JSON-over-HTTP service. Each call method builds the HttpClient if it has none, then
 * posts its arguments, packed by httpRequestPackage, to host plus an operation path. It reads the
 * reply body as a string, deserializes it with EnterpriseSetting.JsonSettings and hands the typed
 * result to the caller's ServiceCallback. On any failure the callback gets the Exception instead,
 * ConnectionError keeps its message and the client is dropped so the next call rebuilds it. The
 * host string is static and shared by every instance, while each instance owns its own client. The
 * two SendStepLogs overloads take no callback and only log their failures.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using DaldaLia;
using ValbeTia;
using log4net;
using Newtonsoft.Json;

#endregion

namespace FendeLin
{
    public class ServiceClient
    {
        /// <summary>
        /// Handlers receive either the expected result type or an Exception through the same object
        /// parameter, so they must check the runtime type before using it.
        /// </summary>
        public delegate void ServiceCallback(Object results);

        /// <summary>
        /// Null means the next call must build a new client; the Host setter and every failure path
        /// set it back to null.
        /// </summary>
        private HttpClient httpClient = null;
        /// <summary>
        /// Operation names such as "getSites/1_0" are appended directly to this string, so it has
        /// to end with a slash.
        /// </summary>
        private static string host = "https://client.installer.example/InstallerService.svc/"; //host URL
        /// <summary>
        /// Read only when a client is created, so it sets the timeout of each new HttpClient.
        /// </summary>
        private int timeOut = 30; //Seconds
        public string Host
        {
            get
            {
                return host;
            }

            set
            {
                // The field is static, so the new value reaches every instance, but only this
                // instance's client is reset below.
                host = value;
                Logging.Info("Host changed to " + host);
                //We must reset our HTTP Client now!
                httpClient = null;
            }
        }

        public string HostDomain
        {
            get
            {
                int start = host.IndexOf("//") + 2;
                return host.Substring(start, host.IndexOf('/', start + 2) - start);
            }
        }

        public string HostURL
        {
            get
            {
                int endOfHost = host.IndexOf("IWInstaller.asmx/");
                if (endOfHost < 0)
                    return host;
                return host.Substring(0, endOfHost);
            }
        }

        /// <summary>
        /// Static, so it holds the message of the latest failure from any instance; it is written
        /// only in catch blocks and is not cleared after a later success.
        /// </summary>
        private static string connectionerror = null;

        public static string ConnectionError
        {
            get
            {
                return connectionerror;
            }
        }

        /// <summary>
        /// Posts email and password to getOrganizations/1_0 and passes a LoginResult to the
        /// callback. Because the method is async void, the caller learns the outcome only through
        /// the callback.
        /// </summary>
        public async void GetUser(string email, string password, ServiceCallback callback)
        {
            if (httpClient == null)
            {
                // ServicePointManager settings apply process-wide, so they also cover clients
                // later built by the other methods. They are set only here and in GetEmployee,
                // each time a new client is created.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                ServicePointManager.ServerCertificateValidationCallback = CertificateValidationCallback;
                httpClient = new HttpClient();
                httpClient.Timeout = new TimeSpan(0, 0, timeOut);   //Set our timeout
                httpClient.DefaultRequestHeaders.Add("Accept", "application/json");

            }
            try
            {
                Logging.Info("Calling POST GetUser at " + host + "getOrganizations/1_0");
                // A non-success status does not throw here; the body is still read, and an error
                // page then fails the deserialization below.
                var result = await httpClient.PostAsync(host + "getOrganizations/1_0", httpRequestPackage(email, password));
                string strResult = result.Content.ReadAsStringAsync().Result;

                try
                {
                    // The non-generic DeserializeObject returns object, so this cast succeeds only
                    // when the JSON and the settings together produce a LoginResult. Otherwise the
                    // cast exception lands in the catch below. Because callback runs inside this
                    // try, an exception thrown by the callback itself is also caught, and the
                    // callback is called a second time with that exception.
                    DaldaLia.LoginResult loginResult = (DaldaLia.LoginResult)Newtonsoft.Json.JsonConvert.DeserializeObject(strResult, EnterpriseSetting.JsonSettings);
                    callback(loginResult);
                }
                catch (Exception ex)
                {
                    Logging.Error("Error either connecting to server or deserializing object: " + strResult);
                    Logging.Error("Exception Error: ", ex);
                    // Rethrows with the raw server reply as the message, so the outer catch stores
                    // the server's text in ConnectionError and passes it to the callback.
                    throw new Exception(strResult);
                }

            }
            catch (Exception ex)
            {
                Logging.Error("Error calling GetUser from Enterprise: ", ex);
                connectionerror = ex.Message;
                // Dropping the client after any failure forces the next call to rebuild it.
                httpClient = null;
                callback(ex);
            }

        }

        /// <summary>
        /// Sends the login id, access token and account id, in that order, and expects an
        /// EmployeeLoginResult.
        /// </summary>
        public async void GetEmployee(DaldaLia.LoginResult loginResult, DaldaLia.Account account, ServiceCallback callback)
        {
            if (httpClient == null)
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                ServicePointManager.ServerCertificateValidationCallback = CertificateValidationCallback;
                httpClient = new HttpClient();

                httpClient.Timeout = new TimeSpan(0, 0, timeOut);   //Set our timeout
                httpClient.DefaultRequestHeaders.Add("Accept", "application/json");

            }

            try
            {
                Logging.Info("Calling POST GetEmployee at " + host + "getEmployee/1_0");


                // Arguments are positional in the packed array, so their order has to match what
                // the operation reads.
                var result = await httpClient.PostAsync(host + "getEmployee/1_0", httpRequestPackage(loginResult.User.LoginId, loginResult.AccessToken, account.Id));

                string strResult = result.Content.ReadAsStringAsync().Result;

                try
                {
                    EmployeeLoginResult employeeLoginResult = (EmployeeLoginResult)Newtonsoft.Json.JsonConvert.DeserializeObject(strResult, EnterpriseSetting.JsonSettings);
                    callback(employeeLoginResult);
                }
                catch (Exception ex)
                {
                    Logging.Error("Error either connecting to server or deserializing object: " + strResult);
                    Logging.Error("Exception Error: ", ex);
                    throw new Exception(strResult);
                }

            }
            catch (Exception ex)
            {
                Logging.Error("Error calling GetEmployee from Enterprise: ", ex);
                connectionerror = ex.Message;
                httpClient = null;
                callback(ex);
            }

        }

        /// <summary>
        /// Unlike GetUser and GetEmployee, a client built here leaves the ServicePointManager
        /// settings as they already are. The call sends login id, token, account, organization and
        /// employee ids and expects a List of SimpleSite.
        /// </summary>
        public async void GetSites(DaldaLia.LoginResult loginResult, int acctId, int orgId, int empId, ServiceCallback callback)
        {

            if (httpClient == null)
            {
                httpClient = new HttpClient();
                httpClient.Timeout = new TimeSpan(0, 0, timeOut);   //Set our timeout
                httpClient.DefaultRequestHeaders.Add("Accept", "application/json");
            }

            try
            {
                var result = await httpClient.PostAsync(host + "getSites/1_0", httpRequestPackage(loginResult.User.LoginId, loginResult.AccessToken, acctId, orgId, empId));

                string strResult = result.Content.ReadAsStringAsync().Result;

                try
                {
                    // An unexpected reply shape makes this cast fail; the raw reply is then logged
                    // and rethrown as the error message.
                    List<SimpleSite> sites = (List<SimpleSite>)Newtonsoft.Json.JsonConvert.DeserializeObject(strResult, EnterpriseSetting.JsonSettings);
                    callback(sites);
                }
                catch (Exception ex)
                {
                    Logging.Error("Error getting sites :" + ex.Message);
                    Logging.Error("Server Result: " + strResult);
                    throw new Exception(strResult);
                }

            }
            catch (Exception ex)
            {
                connectionerror = ex.Message;
                httpClient = null;
                callback(ex);
            }

        }

        /// <summary>
        /// Sends login id, token, account id and site id to GetSite/1_0 and expects a single Site.
        /// </summary>
        public async void GetSite(DaldaLia.LoginResult loginResult, int acctId, int siteID, ServiceCallback callback)
        {

            if (httpClient == null)
            {
                httpClient = new HttpClient();

                httpClient.Timeout = new TimeSpan(0, 0, timeOut);   //Set our timeout
                httpClient.DefaultRequestHeaders.Add("Accept", "application/json");
            }

            try
            {
                var result = await httpClient.PostAsync(host + "GetSite/1_0", httpRequestPackage(loginResult.User.LoginId, loginResult.AccessToken, acctId, siteID));

                string strResult = result.Content.ReadAsStringAsync().Result;
                try
                {
                    Site site = (Site)Newtonsoft.Json.JsonConvert.DeserializeObject(strResult, EnterpriseSetting.JsonSettings);
                    callback(site);
                }
                catch (Exception)
                {
                    // The original cast or parse exception is replaced, so only the server's reply
                    // text reaches ConnectionError and the callback.
                    throw new Exception(strResult);
                }

            }
            catch (Exception ex)
            {
                connectionerror = ex.Message;
                httpClient = null;
                callback(ex);
            }

        }

        /// <summary>
        /// Sends the same four arguments as GetSite, to GetSettings/1_0, and expects
        /// InstallSettings.
        /// </summary>
        public async void GetSettings(DaldaLia.LoginResult loginResult, int acctId, int siteID, ServiceCallback callback)
        {

            if (httpClient == null)
            {
                httpClient = new HttpClient();
                httpClient.Timeout = new TimeSpan(0, 0, timeOut);   //Set our timeout
                httpClient.DefaultRequestHeaders.Add("Accept", "application/json");
            }

            // Pending log entries are pushed before the request, outside the try block, so
            // anything this call throws does not reach the callback.
            Logging.SendLogEntries(loginResult, acctId, siteID);

            try
            {
                var result = await httpClient.PostAsync(host + "GetSettings/1_0", httpRequestPackage(loginResult.User.LoginId, loginResult.AccessToken, acctId, siteID));

                string strResult = result.Content.ReadAsStringAsync().Result;
                try
                {
                    InstallSettings settings = (InstallSettings)Newtonsoft.Json.JsonConvert.DeserializeObject(strResult, EnterpriseSetting.JsonSettings);
                    callback(settings);
                }
                catch (Exception)
                {
                    throw new Exception(strResult);
                }

            }
            catch (Exception ex)
            {
                connectionerror = ex.Message;
                httpClient = null;
                callback(ex);
            }

        }

        /// <summary>
        /// Asks the service to start the install download for a site and employee and passes the
        /// returned bool to the callback.
        /// </summary>
        public async void KickOffInstallDownload(DaldaLia.LoginResult loginResult, int acctId, int siteId, int empId, ServiceCallback callback)
        {

            if (httpClient == null)
            {
                httpClient = new HttpClient();

                httpClient.Timeout = new TimeSpan(0, 0, timeOut);   //Set our timeout
                httpClient.DefaultRequestHeaders.Add("Accept", "application/json");
            }
            Logging.SendLogEntries(loginResult, acctId, siteId);

            try
            {
                var result = await httpClient.PostAsync(host + "StartInstallDownload/1_0", httpRequestPackage(loginResult.User.LoginId, loginResult.AccessToken, acctId, siteId, empId));

                string strResult = result.Content.ReadAsStringAsync().Result;
                try
                {
                    // A JSON true or false deserializes to a boxed bool, so the unboxing works;
                    // any other reply fails it and is rethrown as the reply text.
                    Boolean retVal = (bool)Newtonsoft.Json.JsonConvert.DeserializeObject(strResult, EnterpriseSetting.JsonSettings);
                    callback(retVal);
                }
                catch (Exception)
                {
                    throw new Exception(strResult);
                }

            }
            catch (Exception ex)
            {
                connectionerror = ex.Message;
                httpClient = null;
                callback(ex);
            }

        }

        /// <summary>
        /// Sends the whole InstallSettings object as the fourth packed argument and takes the site
        /// id for the log flush from settings.SiteID, so settings must not be null.
        /// </summary>
        public async void GetInstallFiles(DaldaLia.LoginResult loginResult, int acctId, InstallSettings settings, ServiceCallback callback)
        {
            if (httpClient == null)
            {
                httpClient = new HttpClient();
                httpClient.Timeout = new TimeSpan(0, 0, timeOut);   //Set our timeout
                httpClient.DefaultRequestHeaders.Add("Accept", "application/json");
            }

            Logging.SendLogEntries(loginResult, acctId, settings.SiteID);

            try
            {
                var result = await httpClient.PostAsync(host + "GetInstallFiles/1_0", httpRequestPackage(loginResult.User.LoginId, loginResult.AccessToken, acctId, settings));

                string strResult = result.Content.ReadAsStringAsync().Result;
                try
                {

                    InstallFiles files = (InstallFiles)Newtonsoft.Json.JsonConvert.DeserializeObject(strResult, EnterpriseSetting.JsonSettings);
                    callback(files);
                }
                catch (Exception ex)
                {
                    Logging.Error("Exception deserializing install files : " + ex.Message);
                    throw new Exception(strResult);
                }

            }
            catch (Exception ex)
            {
                connectionerror = ex.Message;
                httpClient = null;
                callback(ex);
            }

        }

        /// <summary>
        /// Same request shape as GetInstallFiles, sent to GetToolboxFiles/1_0, with the reply read
        /// as InstallFiles.
        /// </summary>
        public async void GetToolboxFiles(DaldaLia.LoginResult loginResult, int acctId, InstallSettings settings, ServiceCallback callback)
        {
            if (httpClient == null)
            {
                httpClient = new HttpClient();
                httpClient.Timeout = new TimeSpan(0, 0, timeOut);   //Set our timeout
                httpClient.DefaultRequestHeaders.Add("Accept", "application/json");
            }

            Logging.SendLogEntries(loginResult, acctId, settings.SiteID);

            try
            {
                var result = await httpClient.PostAsync(host + "GetToolboxFiles/1_0", httpRequestPackage(loginResult.User.LoginId, loginResult.AccessToken, acctId, settings));

                string strResult = result.Content.ReadAsStringAsync().Result;
                try
                {

                    InstallFiles files = (InstallFiles)Newtonsoft.Json.JsonConvert.DeserializeObject(strResult, EnterpriseSetting.JsonSettings);
                    callback(files);
                }
                catch (Exception)
                {
                    throw new Exception(strResult);
                }

            }
            catch (Exception ex)
            {
                connectionerror = ex.Message;
                httpClient = null;
                callback(ex);
            }

        }

        /// <summary>
        /// The only GET call. It has no body, and all parameters go into the URL path instead of
        /// httpRequestPackage.
        /// </summary>
        public async void GetDrivers(int siteId, string passcode, int node, ServiceCallback callback)
        {
            if (httpClient == null)
            {
                httpClient = new HttpClient();
                httpClient.Timeout = new TimeSpan(0, 0, timeOut);   //Set our timeout
                httpClient.DefaultRequestHeaders.Add("Accept", "application/json");
            }

            try
            {
                // Values are inserted into the path as given: siteId 12, passcode p and node 3
                // give "GetDrivers/12/passcode/p/node/3" after the host.
                var result = await httpClient.GetAsync(host +
                    "GetDrivers/" + siteId.ToString() +
                    "/passcode/" + passcode +
                    "/node/" + node.ToString());

                string strResult = result.Content.ReadAsStringAsync().Result;

                try
                {
                    List<Drivers> drivers = (List<Drivers>)Newtonsoft.Json.JsonConvert.DeserializeObject(strResult, EnterpriseSetting.JsonSettings);
                    callback(drivers);
                }
                catch (Exception ex)
                {
                    Logging.Error("Error getting drivers :" + ex.Message);
                    Logging.Error("Server Result: " + strResult);
                    throw new Exception(strResult);
                }

            }
            catch (Exception ex)
            {
                Logging.Error("Error calling GetDrivers from Enterprise :" + ex.Message);
                connectionerror = ex.Message;
                httpClient = null;
                callback(ex);
            }

        }

        /// <summary>
        /// Fire-and-forget upload of step logs with the user's credentials. The reply is only
        /// checked for being a bool, and its value is not passed on.
        /// </summary>
        public async void SendStepLogs(DaldaLia.LoginResult loginResult, int acctId, int siteID, List<LogEntry> logEntries)
        {
            if (httpClient == null)
            {
                httpClient = new HttpClient();

                httpClient.Timeout = new TimeSpan(0, 0, timeOut);   //Set our timeout
                httpClient.DefaultRequestHeaders.Add("Accept", "application/json");
            }

            try
            {
                // The list of entries is serialized whole as the fifth packed argument.
                var result = await httpClient.PostAsync(host + "sendStepLogs/1_0", httpRequestPackage(loginResult.User.LoginId, loginResult.AccessToken, acctId, siteID, logEntries));

                string strResult = result.Content.ReadAsStringAsync().Result;
                try
                {
                    Boolean retval = (bool)Newtonsoft.Json.JsonConvert.DeserializeObject(strResult, EnterpriseSetting.JsonSettings);
                }
                catch (Exception)
                {
                    throw new Exception(strResult);
                }

            }
            catch (Exception ex)
            {
                //Silently fail...likely due to not having an internet connection.
                connectionerror = ex.Message;
                // Failures still reset the client and update ConnectionError, so a failed log
                // upload also affects the next regular call.
                httpClient = null;
                Logging.Error("Error sending up logs: " + ex.Message);
            }
        }

        /// <summary>
        /// Overload for uploads without a LoginResult. It sends fixed system credentials and the
        /// site id, with no account id, to SendSystemStepLogs/1_0.
        /// </summary>
        public async void SendStepLogs(int siteID, List<LogEntry> logEntries)
        {
            if (httpClient == null)
            {
                httpClient = new HttpClient();

                httpClient.Timeout = new TimeSpan(0, 0, timeOut);   //Set our timeout
                httpClient.DefaultRequestHeaders.Add("Accept", "application/json");
            }

            try
            {
                var result = await httpClient.PostAsync(host + "SendSystemStepLogs/1_0", httpRequestPackage("robot@installer.example", "<SYSTEM_LOG_PASSWORD>", siteID, logEntries));

                string strResult = result.Content.ReadAsStringAsync().Result;
                try
                {
                    Boolean retval = (bool)Newtonsoft.Json.JsonConvert.DeserializeObject(strResult, EnterpriseSetting.JsonSettings);
                }
                catch (Exception)
                {
                    throw new Exception(strResult);
                }

            }
            catch (Exception ex)
            {
                //Silently fail...likely due to not having an internet connection.
                connectionerror = ex.Message;
                httpClient = null;
                Logging.Error("Error sending up logs: " + ex.Message);
            }
        }

        /*------------------------------*\
        |* Helper Functions             *|
        \*------------------------------*/
        private StringContent httpRequestPackage(params object[] args)
        {
            // Each argument is serialized to its own JSON string, and the array of those strings
            // is serialized again. For the arguments "a" and 5 the elements are the strings
            // "\"a\"" and "5". The result is a JSON array of JSON texts, which the service unpacks
            // by position.
            var serializedArgs = new string[args.Count()];
            for (int i = 0; i < args.Count(); i++)
            {
                serializedArgs[i] = JsonConvert.SerializeObject(args[i], EnterpriseSetting.JsonSettings);
            }
            // The body is UTF-8 and carries a text/xml media type, even though its content is
            // JSON.
            return new StringContent(JsonConvert.SerializeObject(serializedArgs, EnterpriseSetting.JsonSettings), Encoding.UTF8, "text/xml");
        }
        /// <summary>
        /// Registered process-wide by GetUser and GetEmployee, so it judges every TLS connection
        /// made after that point.
        /// </summary>
        private bool CertificateValidationCallback(
            object sender,
            X509Certificate certificate,
            X509Chain chain,
            SslPolicyErrors sslPolicyErrors)
        {
            // Any policy error, such as a name mismatch or an untrusted chain, is logged and the
            // connection is refused; it accepts only when there are no errors.
            if (sslPolicyErrors != SslPolicyErrors.None)
            {
                Logging.Error("WARNING: SSL Certificate Validation Error! : " + sslPolicyErrors.ToString());
                return false;
            }
            return true;
        }
    }
}
