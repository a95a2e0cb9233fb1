/*
 * Runs each ServiceClient call against a FakeInstallerService with a canned reply, then checks
 * both what the callback receives and the request the client sent. replyTo turns a call's callback
 * into a blocking result. sentArguments reads a POST body as an array of per-argument JSON texts,
 * so a string argument appears quoted and a number bare.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DaldaLia;
using FendeLin;
using Newtonsoft.Json;
using ValbeTia;
using Xunit;

namespace Enterprise.Tests.Installer
{
    /// <summary>
    /// The installer's calls to its service, through ServiceClient as MainWindow.Client holds it.
    /// The host is shared by every client, so these tests run one at a time.
    /// </summary>
    [Collection("Installer")]
    public class ServiceClientTests
    {
        /// <summary>
        /// The callback's result is captured with TrySetResult and waited on for up to 20 seconds,
        /// so a callback that never comes fails the test instead of hanging it.
        /// </summary>
        private static object replyTo(Action<ServiceClient.ServiceCallback> call)
        {
            var reply = new TaskCompletionSource<object>();
            call(result => reply.TrySetResult(result));
            Assert.True(reply.Task.Wait(TimeSpan.FromSeconds(20)), "the callback was not called");
            return reply.Task.Result;
        }

        private static string[] sentArguments(string body)
        {
            // Each element is itself JSON text, which is why the expectations below quote strings
            // such as "secret" but not numbers like 12.
            return (string[])JsonConvert.DeserializeObject(body, EnterpriseSetting.JsonSettings);
        }

        [Fact]
        public void GetUser_SendsTheCredentialsAndHandsOnTheLogin()
        {
            var login = new LoginResult { Status = LoginResult.Statuses.Granted };
            var account = new Account { Id = 12, Name = "Downtown Group" };
            account.Products.Add(new Product { URL = "pos.example.com" });
            login.Accounts.Add(account);

            // The reply is written with EnterpriseSetting.JsonSettings, and the client is expected
            // to read back both the status and the nested product URL from it.
            using (var service = new FakeInstallerService(JsonConvert.SerializeObject(login, EnterpriseSetting.JsonSettings)))
            {
                var client = new ServiceClient { Host = service.Host };

                var result = Assert.IsType<LoginResult>(replyTo(callback => client.GetUser("manager@example.com", "secret", callback)));

                Assert.Equal(LoginResult.Statuses.Granted, result.Status);
                Assert.Equal("pos.example.com", Assert.Single(result.Accounts).Products[0].URL);
                // Login goes to the versioned getOrganizations/1_0 action, with the email as the
                // first argument and the password as the second.
                Assert.Equal("/InstallerService.svc/getOrganizations/1_0", service.Request.Path);
                Assert.Equal(new[] { "\"manager@example.com\"", "\"secret\"" }, sentArguments(service.Request.Body));
            }
        }

        [Fact]
        public void GetEmployee_HandsOnAReplyThatIsNotJsonAsAnException()
        {
            var login = new LoginResult { AccessToken = "tok" };
            using (var service = new FakeInstallerService("Service Unavailable"))
            {
                var client = new ServiceClient { Host = service.Host };

                // The service answers with plain text. The callback is expected to receive an
                // Exception whose Message is that text, instead of a LoginResult.
                var result = replyTo(callback => client.GetEmployee(login, new Account { Id = 12 }, callback));

                Assert.Equal("Service Unavailable", Assert.IsAssignableFrom<Exception>(result).Message);
            }
        }

        [Fact]
        public void GetSites_SendsTheSessionAndIdsInOrderAndHandsOnTheSites()
        {
            var login = new LoginResult { AccessToken = "tok" };
            login.User.LoginId = "manager@example.com";
            var sites = new List<SimpleSite> { new SimpleSite { ID = 1000000042, Name = "Main Street" } };
            using (var service = new FakeInstallerService(JsonConvert.SerializeObject(sites, EnterpriseSetting.JsonSettings)))
            {
                var client = new ServiceClient { Host = service.Host };

                var result = Assert.IsType<List<SimpleSite>>(replyTo(callback => client.GetSites(login, 12, 7, 99, callback)));

                Assert.Equal("Main Street", Assert.Single(result).Name);
                Assert.Equal("/InstallerService.svc/getSites/1_0", service.Request.Path);
                // Order matters: the login id, then the access token, then the three numbers
                // exactly as they were passed to GetSites.
                Assert.Equal(new[] { "\"manager@example.com\"", "\"tok\"", "12", "7", "99" }, sentArguments(service.Request.Body));
            }
        }

        [Fact]
        public void GetDrivers_AsksForTheSiteNodeAndPasscodeAndHandsOnTheDrivers()
        {
            var drivers = new List<Drivers> { new Drivers { Id = 3, Driver = "receipt printer" } };
            using (var service = new FakeInstallerService(JsonConvert.SerializeObject(drivers, EnterpriseSetting.JsonSettings)))
            {
                var client = new ServiceClient { Host = service.Host };

                var result = Assert.IsType<List<Drivers>>(replyTo(callback => client.GetDrivers(42, "pass", 2, callback)));

                Assert.Equal("receipt printer", Assert.Single(result).Driver);
                // GetDrivers is expected to be a GET with site 42, the passcode and node 2 placed
                // in the path, so no body is checked.
                Assert.Equal("GET", service.Request.Method);
                Assert.Equal("/InstallerService.svc/GetDrivers/42/passcode/pass/node/2", service.Request.Path);
            }
        }

        [Fact]
        public void SendStepLogs_PostsTheEntriesForTheSite()
        {
            var entries = new List<LogEntry> { new LogEntry { LogType = LogEntry.EntryType.Error, Message = "download failed" } };
            using (var service = new FakeInstallerService("true"))
            {
                var client = new ServiceClient { Host = service.Host };

                // SendStepLogs takes no callback, so the test waits on service.Request instead,
                // which returns once the request has been answered.
                client.SendStepLogs(42, entries);

                Assert.Equal("/InstallerService.svc/SendSystemStepLogs/1_0", service.Request.Path);
                string[] sent = sentArguments(service.Request.Body);
                // The site id is the third argument. The fourth holds the entry list as its own
                // JSON text, so it is deserialized a second time.
                Assert.Equal("42", sent[2]);
                var sentEntries = (List<LogEntry>)JsonConvert.DeserializeObject(sent[3], EnterpriseSetting.JsonSettings);
                Assert.Equal("download failed", Assert.Single(sentEntries).Message);
                Assert.Equal(LogEntry.EntryType.Error, sentEntries[0].LogType);
            }
        }
    }
}
