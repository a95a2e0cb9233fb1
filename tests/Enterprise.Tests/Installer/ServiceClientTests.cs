using System;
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
        private static object replyTo(Action<ServiceClient.ServiceCallback> call)
        {
            var reply = new TaskCompletionSource<object>();
            call(result => reply.TrySetResult(result));
            Assert.True(reply.Task.Wait(TimeSpan.FromSeconds(20)), "the callback was not called");
            return reply.Task.Result;
        }

        private static string[] sentArguments(string body)
        {
            return (string[])JsonConvert.DeserializeObject(body, EnterpriseSetting.JsonSettings);
        }

        [Fact]
        public void GetUser_SendsTheCredentialsAndHandsOnTheLogin()
        {
            var login = new LoginResult { Status = LoginResult.Statuses.Granted };
            var account = new Account { Id = 12, Name = "Downtown Group" };
            account.Products.Add(new Product { URL = "pos.example.com" });
            login.Accounts.Add(account);

            using (var service = new FakeInstallerService(JsonConvert.SerializeObject(login, EnterpriseSetting.JsonSettings)))
            {
                var client = new ServiceClient { Host = service.Host };

                var result = Assert.IsType<LoginResult>(replyTo(callback => client.GetUser("manager@example.com", "secret", callback)));

                Assert.Equal(LoginResult.Statuses.Granted, result.Status);
                Assert.Equal("pos.example.com", Assert.Single(result.Accounts).Products[0].URL);
                Assert.Equal("/InstallerService.svc/getOrganizations/1_0", service.Request.Path);
                Assert.Equal(new[] { "\"manager@example.com\"", "\"secret\"" }, sentArguments(service.Request.Body));
            }
        }
    }
}
